/*
 * Lets an operator pick a device ID in a combo box and writes the pick into the hardware
 * provider's DeviceId. Assigning HardwareProvider seeds the box with the provider's current ID and
 * selects it. Any change on the provider is then re-raised as a change of HardwareProvider. A
 * mouse press syncs the items with the provider's connected devices, so HardwareProvider must be
 * set before the box is clicked.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using Flekosoft.Common;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    /// <summary>
    /// Interaction logic for ScannerHardwareProviderBrivenexUserControl.xaml
    /// </summary>
    public partial class ScannerHardwareProviderBrivenexUserControl : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        private ScannerHardwareProviderBrivenex _hardwareProvider;
        
        public ScannerHardwareProviderBrivenexUserControl()
        {
            InitializeComponent();
        }

        public ScannerHardwareProviderBrivenex HardwareProvider
        {            
            get => _hardwareProvider;
            set
            {
                if (_hardwareProvider != null)
                {
                    _hardwareProvider.PropertyChanged -= _hardwareProvider_PropertyChanged;
                }
                _hardwareProvider = value;
                // The value is used at once, so a null provider is not accepted here.
                _hardwareProvider.PropertyChanged += _hardwareProvider_PropertyChanged;
                
                if (!string.IsNullOrEmpty(_hardwareProvider.DeviceId))
                {                    
                    // Adding the stored ID first lets it show as selected even when that device is
                    // not currently listed as connected.
                    if (!TbIpAddress.Items.Contains(_hardwareProvider.DeviceId))
                    {
                        TbIpAddress.Items.Add(_hardwareProvider.DeviceId);
                    }
                    
                    // This raises SelectionChanged, which writes the same ID back to the provider.
                    TbIpAddress.SelectedItem = _hardwareProvider.DeviceId;
                }
                else
                {
                    TbIpAddress.SelectedItem = null;
                }
                
                OnPropertyChanged(nameof(HardwareProvider));
            }
        }  

        private void _hardwareProvider_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(HardwareProvider));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        private void TbIpAddress_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            UpdateCbItems();
        }
        
        private void UpdateCbItems()
        {
            // One snapshot serves both the add and remove passes.
            var connectedDevices = new List<string>(HardwareProvider.ConnectedDevices);
            
            foreach (var connectedDevice in connectedDevices)
            {
                if (!TbIpAddress.Items.Contains(connectedDevice))
                {
                    TbIpAddress.Items.Add(connectedDevice);
                }
            }
            
            // Removals are collected first because changing Items while enumerating it throws. For
            // example, items {A,B} with connected {B,C} become {A,B,C}, then {B,C}.
            var removeDevices = new List<string>();
            foreach (string deviceId in TbIpAddress.Items)
            {
                if (!connectedDevices.Contains(deviceId))
                {
                    removeDevices.Add(deviceId);
                }               
                
            }
            
            foreach (var removeDevice in removeDevices)
            {
                TbIpAddress.Items.Remove(removeDevice);
            }
        }

        private void TbIpAddress_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Removing the selected item leaves it null; that is ignored, so DeviceId keeps its
            // last value.
            if (TbIpAddress.SelectedItem != null)
            {
                HardwareProvider.DeviceId = (string)TbIpAddress.SelectedItem;                
            }            
        }
    }
}

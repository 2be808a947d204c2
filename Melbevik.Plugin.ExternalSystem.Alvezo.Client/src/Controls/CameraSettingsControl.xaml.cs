/*
 * Shows the camera settings of an ExternalSystemAlvezo as a list of editable rows. SetCollection
 * binds the control to a system, builds one CameraItem per AlvezoCameraSettings and subscribes to
 * the settings collection. SyncCollection later replays that collection's Add, Remove and Reset
 * notifications on the UI thread. Each CameraItem listens to its settings object and re-raises its
 * changes as its own bindable properties, so it must be disposed when its row is dropped. Numeric
 * text boxes accept only typed or pasted text that parses as an int.
 */
using Flekosoft.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client.Controls
{
    [SuppressMessage("ReSharper", "RedundantDelegateCreation")]
    [SuppressMessage("ReSharper", "PossibleNullReferenceException")]
    public partial class CameraSettingsControl : UserControl
    {
        /// <summary>
        /// Rows bound to ItemsList; each row holds a PropertyChanged subscription on its settings
        /// object until it is disposed.
        /// </summary>
        private readonly ObservableCollection<CameraItem> _items = new ObservableCollection<CameraItem>();

        /// <summary>
        /// Set by SetCollection; UpdateItems and SyncCollection read it without a null check, so
        /// SetCollection must run before the control becomes visible.
        /// </summary>
        private ExternalSystemAlvezo _externalSystemAlvezo;

        public CameraSettingsControl()
        {
            InitializeComponent();
            ItemsList.ItemsSource = _items;
        }

        /// <summary>
        /// Rebuilds every row whenever visibility flips, both on showing and on hiding, so the list
        /// matches the current settings collection. Off the UI thread the rebuild is queued with
        /// InvokeAsync because _items feeds ItemsList.
        /// </summary>
        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(() => { UpdateItems(); });
            }
            else
            {
                UpdateItems();
            }
        }

        /// <summary>
        /// Disposes the old rows before clearing so their settings subscriptions are released, then
        /// creates one row per entry of a read-only view of the current collection.
        /// </summary>
        private void UpdateItems()
        {
            foreach (var item in _items)
            {
                item.Dispose();
            }

            _items.Clear();

            foreach (var cameraSettings in _externalSystemAlvezo.CameraSettingsCollection.AsReadOnly())
            {
                var cameraItem = new CameraItem(cameraSettings, ItemsList, _externalSystemAlvezo);
                _items.Add(cameraItem);
            }
        }

        /// <summary>
        /// Unsubscribes from the previous system's collection first so its events stop reaching
        /// this control, then rebuilds the rows, and only afterwards subscribes to the new
        /// collection. Passing null throws, since the new system is dereferenced right away.
        /// </summary>
        public void SetCollection(ExternalSystemAlvezo externalSystemAlvezo)
        {
            if (_externalSystemAlvezo != null)
                _externalSystemAlvezo.CameraSettingsCollection.CollectionChanged -= CameraSettingsCollection_CollectionChanged;
            _externalSystemAlvezo = externalSystemAlvezo;
            foreach (var item in _items)
            {
                item.Dispose();
            }

            _items.Clear();

            foreach (var cameraSettings in _externalSystemAlvezo.CameraSettingsCollection.AsReadOnly())
            {
                _items.Add(new CameraItem(cameraSettings, ItemsList, _externalSystemAlvezo));
            }
            _externalSystemAlvezo.CameraSettingsCollection.CollectionChanged += CameraSettingsCollection_CollectionChanged;
        }

        /// <summary>
        /// Collection events may arrive on any thread; the event args are captured and handled on
        /// the dispatcher thread.
        /// </summary>
        private void CameraSettingsCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(() => { SyncCollection(e); });
            }
            else
            {
                SyncCollection(e);
            }
        }

        /// <summary>
        /// Mirrors the source change into _items; Replace and Move actions have no case and change
        /// nothing.
        /// </summary>
        private void SyncCollection(NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        foreach (AlvezoCameraSettings cameraSetting in e.NewItems)
                        {
                            _items.Add(new CameraItem(cameraSetting, ItemsList, _externalSystemAlvezo));
                        }
                        break;
                    }

                case NotifyCollectionChangedAction.Remove:
                    {
                        // Rows are matched by camera Guid rather than by settings reference; if
                        // several rows share the Guid, the last one found is removed.
                        foreach (AlvezoCameraSettings cameraSetting in e.OldItems)
                        {
                            CameraItem vmToRemove = null;

                            foreach (var camera in _items)
                            {
                                if (camera.Camera == cameraSetting.Camera)
                                {
                                    vmToRemove = camera;
                                }
                            }

                            // A removed setting with no matching row is ignored.
                            if (vmToRemove != null)
                            {
                                _items.Remove(vmToRemove);
                                vmToRemove.Dispose();
                            }
                        }
                        break;
                    }

                // Reset carries no item list, so all rows are disposed and dropped without being
                // rebuilt from the source.
                case NotifyCollectionChangedAction.Reset:
                    foreach (var item in _items)
                    {
                        item.Dispose();
                    }

                    _items.Clear();
                    break;
            }
        }

        /// <summary>
        /// Marks the input handled, which blocks it, when the typed text is not an int; a single
        /// keystroke "-" fails to parse while "7" passes.
        /// </summary>
        private void UIElement_OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !IsTextAllowed(e.Text);
        }

        /// <summary>
        /// A string paste goes through only when the whole string parses as an int: "123" passes,
        /// while "12a" or "3.5" is cancelled. Any paste without string data is cancelled.
        /// </summary>
        private void DataObject_OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof(string)))
            {
                if (!IsTextAllowed((string)e.DataObject.GetData(typeof(string))))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        /// <summary>
        /// Null or empty text is rejected; otherwise int.TryParse decides, so a value beyond the
        /// int range such as "3000000000" also fails.
        /// </summary>
        private static bool IsTextAllowed(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            return int.TryParse(text, out _);
        }
    }

    /// <summary>
    /// Bindable row for one AlvezoCameraSettings. Its setters write straight to the settings object
    /// and never raise PropertyChanged themselves; the UI learns of a change only when the settings
    /// object reports it to _cameraSettings_PropertyChanged.
    /// </summary>
    internal class CameraItem : PropertyChangedErrorNotifyDisposableBase
    {
        private readonly ListView _listView;
        private readonly ExternalSystemAlvezo _externalSystemAlvezo;
        private readonly AlvezoCameraSettings _cameraSettings;

        public CameraItem(AlvezoCameraSettings camera, ListView listView, ExternalSystemAlvezo externalSystemAlvezo)
        {
            _cameraSettings = camera;
            Camera = camera.Camera;
            // This subscription keeps the row reachable from the settings object until Dispose
            // removes it.
            _cameraSettings.PropertyChanged += _cameraSettings_PropertyChanged;
            _listView = listView;
            _externalSystemAlvezo = externalSystemAlvezo;
            UpdateLv();
        }

        private void _cameraSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ShowPtzSettings is derived from IsPtz, so both names are raised.
            if (e.PropertyName == nameof(AlvezoCameraSettings.IsPtz))
            {
                OnPropertyChanged(nameof(IsPtz));
                OnPropertyChanged(nameof(ShowPtzSettings));
            }

            if (e.PropertyName == nameof(AlvezoCameraSettings.CameraGlobalNum))
            {
                OnPropertyChanged(nameof(CameraGlobalNum));
            }

            if (e.PropertyName == nameof(AlvezoCameraSettings.PtzCameraPreposition))
            {
                OnPropertyChanged(nameof(PtzCameraPreposition));
            }

            UpdateLv();
        }

        /// <summary>
        /// Looks the camera up by Guid in the holder's camera collection; a camera not present
        /// there shows an empty name.
        /// </summary>
        public string Name =>
            _externalSystemAlvezo.CollectionsHolder.CameraCollection.ContainsKey(Camera)
                ? _externalSystemAlvezo.CollectionsHolder.CameraCollection[Camera].Name
                : string.Empty;

        public Guid Camera { get; }

        /// <summary>
        /// Hidden rather than Collapsed, so rows without PTZ still reserve the space of the PTZ
        /// fields.
        /// </summary>
        public Visibility ShowPtzSettings
        {
            get
            {
                if (IsPtz)
                {
                    return Visibility.Visible;
                }
                return Visibility.Hidden;
            }
        }

        public bool IsPtz
        {
            get => _cameraSettings.IsPtz;
            set
            {
                _cameraSettings.IsPtz = value;
            }
        }

        public int CameraGlobalNum
        {
            get => _cameraSettings.CameraGlobalNum;
            set
            {
                _cameraSettings.CameraGlobalNum = value;
            }
        }

        public int PtzCameraPreposition
        {
            get => _cameraSettings.PtzCameraPreposition;
            set
            {
                _cameraSettings.PtzCameraPreposition = value;
            }
        }

        private void UpdateLv()
        {
        }

        /// <summary>
        /// Detaches from the settings object so that object no longer references the row or
        /// triggers its notifications.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cameraSettings.PropertyChanged -= _cameraSettings_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}

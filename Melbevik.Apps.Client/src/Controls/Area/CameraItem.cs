/*
 * View model for one camera Guid in an area's camera list. The camera is looked up in the core
 * once, in the constructor. Value shows the camera's text when it was found and the raw Guid
 * otherwise. Brush is light grey for a known camera and red for a Guid missing from the
 * collection.
 */
using System.Windows.Media;
using Flekosoft.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Area
{
    internal class CameraItem : PropertyChangedErrorNotifyDisposableBase
    {
        private bool _removeButtonVisible;
        private readonly ICamera _camera;
        private Brush _brush;

        /// <summary>
        /// Reading Value also resets Brush, following the same rule as the constructor.
        /// </summary>
        public string Value
        {
            get
            {
                if (_camera != null)
                {
                    Brush = new SolidColorBrush(Color.FromRgb(192, 192, 192));
                    return _camera.ToString();
                }
                Brush = Brushes.Red;
                return Guid.ToString();
            }
        }

        public Brush Brush
        {
            get { return _brush; }
            set
            {
                // A newly created grey SolidColorBrush never equals the previous one, so each read
                // of Value raises a Brush change for a known camera. The shared Brushes.Red
                // instance compares equal, so a missing camera raises no change.
                if (!Equals(_brush, value))
                {
                    _brush = value;
                    OnPropertyChanged(nameof(Brush));
                }
            }
        }

        public bool RemoveButtonVisible
        {
            get { return _removeButtonVisible; }
            set
            {
                if (_removeButtonVisible != value)
                {
                    _removeButtonVisible = value;
                    OnPropertyChanged(nameof(RemoveButtonVisible));
                }
            }
        }

        public System.Guid Guid { get; }

        public CameraItem(System.Guid guid, IMelbevikCore melbevikCore)
        {
            Guid = guid;
            if (melbevikCore.CameraCollection.ContainsKey(Guid))
            {
                _camera = melbevikCore.CameraCollection[Guid];
            }

            if (_camera != null)
            {
                Brush = new SolidColorBrush(Color.FromRgb(192, 192, 192));
            }
            else
            {
                Brush = Brushes.Red;
            }
        }
    }
}

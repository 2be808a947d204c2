using System;
using System.Diagnostics;
using System.IO;
using Flekosoft.Common;
using Melbevik.Integration.Brivenex;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    /// <summary>
    /// Brivenex integration
    /// </summary>
    internal class BrivenexIntegration : PropertyChangedErrorNotifyDisposableBase
    {
        #region Singleton pattern 

        private static bool _isEnabled;
        private static BrivenexIntegration _instance;

        public static BrivenexIntegration Instance
        {
            get
            {
                _instance ??= new BrivenexIntegration();

                if (_instance.IsDisposed)
                {
                    _instance = new BrivenexIntegration();
                }

                return _instance;
            }
        }

        #endregion

        public BrivenexIntegration()
            : base(nameof(BrivenexIntegration))
        {
            var guid = Process.GetCurrentProcess().MainModule.FileName;
            var path = Path.GetDirectoryName(guid);

            if(path.ToLower().Contains("test") || path.ToLower().Contains("dotnet"))
            {
                path = Path.GetTempPath();
            }

            if (path[path.Length - 1] != Path.DirectorySeparatorChar)
            {
                path += Path.DirectorySeparatorChar;
            }
            path += @"Data" + Path.DirectorySeparatorChar + @"BrivenexIntegration" + Path.DirectorySeparatorChar;

            BrivenexIntegrationServer = new BrivenexIntegrationServer();
            IsEnabled = true;
            BrivenexIntegrationServer.PropertyChanged += BrivenexIntegrationServer_PropertyChanged;
            Serializers.Add(new BrivenexIntegrationSerializerXml(this, path));
        }

        private int _eventSyncTimeoutMs = 300;

        public int EventSyncTimeoutMs
        {
            get => _eventSyncTimeoutMs;
            set
            {
                if (_eventSyncTimeoutMs != value)
                {
                    AppendLogMessage(new Flekosoft.Common.Logging.LogRecord(
                        recordDate: DateTime.Now,
                        messages: new System.Collections.Generic.List<string>
                        {
                            $"{this}.{nameof(EventSyncTimeoutMs)} was changed from {_eventSyncTimeoutMs} to {value}",
                        },
                        logRecorderLevel: Flekosoft.Common.Logging.LogRecordLevel.Debug));

                    _eventSyncTimeoutMs = value;
                    OnPropertyChanged(nameof(EventSyncTimeoutMs));
                }
            }
        }

        private void BrivenexIntegrationServer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(BrivenexIntegrationServer.ControlProtocolAddress))
            {
                OnPropertyChanged($"{nameof(BrivenexIntegrationServer)}.{e.PropertyName}");
            }

            if (e.PropertyName == nameof(BrivenexIntegrationServer.ControlProtocolPort))
            {
                OnPropertyChanged($"{nameof(BrivenexIntegrationServer)}.{e.PropertyName}");
            }

            if (e.PropertyName == nameof(BrivenexIntegrationServer.MediaProtocolAddress))
            {
                OnPropertyChanged($"{nameof(BrivenexIntegrationServer)}.{e.PropertyName}");
            }

            if (e.PropertyName == nameof(BrivenexIntegrationServer.MediaProtocolPort))
            {
                OnPropertyChanged($"{nameof(BrivenexIntegrationServer)}.{e.PropertyName}");
            }
        }

        public BrivenexIntegrationServer BrivenexIntegrationServer { get; }

        /// <summary>
        /// Gets or sets a value that indicates is Brivenex enabled
        /// </summary>
        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BrivenexIntegrationServer.Stop();
                BrivenexIntegrationServer.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

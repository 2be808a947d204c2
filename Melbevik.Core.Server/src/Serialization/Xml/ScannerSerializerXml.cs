/*
 * Saves one scanner's entity properties, its Operator and Area references and, when present, its
 * hardware provider, stored as the Guid of the provider's parent plugin plus the provider's
 * IsEnabled flag. On load that Guid is looked up through PluginManager and a new provider instance
 * is created from the plugin, so the provider is rebuilt rather than read back. The constructor
 * loads, then writes a file only if none exists.
 */
using Flekosoft.Common.Serialization.Xml;
using JetBrains.Annotations;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using System;
using System.Collections.Generic;
using Flekosoft.Common.Logging;

namespace Melbevik.Core.Server.Serialization.Xml
{
    internal sealed class ScannerSerializerXml : SerializerXml<Scanner>
    {
        #region Properites
        /// <summary>
        /// Supplies both the plugin lookup by Guid and the DataTransferDriver handed to each new
        /// provider. It is assigned in the constructor before Deserialize runs.
        /// </summary>
        private PluginManager PluginManager { get; }
        #endregion

        #region Constructors
        public ScannerSerializerXml([NotNull] Scanner serializableObject, string path, [NotNull] PluginManager pluginManager) : 
            base(serializableObject, "Scanner", path, serializableObject.Guid.ToString())
        {
            PluginManager = pluginManager;
            Deserialize();
            if (!CheckFileExist())
            {
                Serialize();
            }
        }
        #endregion
        
        #region Public Functions
        public override void InternalSerialize()
        {
            SerializeHelper.SerializeEntityProperties(SerializableObject, XmlDocument, XmlRoot);
            
            SerializeHelper.SerializeDynamicEntityReferenceProperties(SerializableObject.Operator, XmlDocument, XmlRoot, "Operator");
            SerializeHelper.SerializeDynamicEntityReferenceProperties(SerializableObject.Area, XmlDocument, XmlRoot, "Area");

            // With no provider, no HardwareProvider element is written, and loading such a file
            // leaves the scanner's HardwareProvider as it was.
            if (SerializableObject.HardwareProvider != null)
            {
                var node = XmlDocument.CreateElement("HardwareProvider");
                XmlRoot.AppendChild(node);
                var subNode = XmlDocument.CreateElement("Guid");
                subNode.InnerText = SerializableObject.HardwareProvider.ParentPlugin.Guid.ToString();
                node.AppendChild(subNode);
                subNode = XmlDocument.CreateElement("IsEnabled");
                // bool.ToString writes "True" or "False", and bool.TryParse accepts both on load.
                subNode.InnerText = SerializableObject.HardwareProvider.IsEnabled.ToString();
                node.AppendChild(subNode);
            }
        }

        public override void InternalDeserialize()
        {
            var backupLevel = SerializableObject.LogLevel;
            SerializableObject.IsNotifyPropertyChangedEnabled = false;
            SerializableObject.LogLevel = LogRecordLevel.Critical;

            SerializeHelper.DeserializeEntityProperties(SerializableObject, XmlRoot);
            // The references are read before the loop, in the same Operator-then-Area order and
            // with the same names used by InternalSerialize.
            SerializeHelper.DeserializeDynamicEntityReferenceProperties(SerializableObject, SerializableObject.Operator, XmlRoot, "Operator");
            SerializeHelper.DeserializeDynamicEntityReferenceProperties(SerializableObject, SerializableObject.Area, XmlRoot, "Area");
            
            foreach (System.Xml.XmlNode node in XmlRoot.ChildNodes)
            {
                if (node.Name == "HardwareProvider")
                {
                    // Sub-elements are handled in document order, and InternalSerialize writes
                    // Guid before IsEnabled, so the provider exists before its flag is applied.
                    // IsEnabled is skipped while HardwareProvider is still null, for example when
                    // no plugin matched.
                    foreach (System.Xml.XmlElement subNode in node.ChildNodes)
                    {
                        if (subNode.Name == "Guid")
                        {
                            try
                            {
                                var guid = Guid.Parse(subNode.InnerText);
                                // GetInstance receives a read-only list holding the scanner and
                                // PluginManager.DataTransferDriver. A non-null result of another
                                // type fails the cast, and that exception is caught below and
                                // logged. When no plugin matches, only an error is logged.
                                var plugin = PluginManager.GetScannerHardwareProviderPlugin(guid);
                                if (plugin != null)
                                    SerializableObject.HardwareProvider = (IScannerHardwareProvider)plugin.GetInstance(new List<object>
                                    {
                                        SerializableObject,
                                        PluginManager.DataTransferDriver
                                    }.AsReadOnly());
                                else
                                    Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"{this}: Can't find {SerializableObject.HardwareProvider} for guid {guid}" }, LogRecordLevel.Error));
                            }
                            catch (Exception e)
                            {
                                AppendExceptionLogMessage(e);
                                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"{this}: Can't parse guid {subNode.InnerText}" }, LogRecordLevel.Error));
                            }
                        }
                        else if (subNode.Name == "IsEnabled" && SerializableObject.HardwareProvider != null)
                        {
                            bool isEnabled;
                            // A value such as "yes" fails TryParse, is logged, and leaves
                            // IsEnabled unchanged.
                            if (bool.TryParse(subNode.InnerText, out isEnabled))
                                SerializableObject.HardwareProvider.IsEnabled = isEnabled;
                            else
                                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"{this}: Can't parse IsEnabled {subNode.InnerText}" }, LogRecordLevel.Error));
                        }
                    }
                    
                }    
            }
            // Notification is switched on regardless of its earlier state, and the log level is
            // then restored.
            SerializableObject.IsNotifyPropertyChangedEnabled = true;

            SerializableObject.LogLevel = backupLevel;
        }
        #endregion
    }
}

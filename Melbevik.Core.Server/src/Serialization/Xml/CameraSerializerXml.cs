/*
 * Stores one camera's entity properties together with its single registration and unregistration
 * strings, each as one element under the root. The constructor loads existing data first and
 * writes a file only if none exists. During loading the camera's property-change notifications are
 * off and its log level is Critical.
 */
using Flekosoft.Common.Serialization.Xml;
using JetBrains.Annotations;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using System;
using Flekosoft.Common.Logging;

namespace Melbevik.Core.Server.Serialization.Xml
{
    internal sealed class CameraSerializerXml : SerializerXml<Camera>
    {
        #region Properites
        private PluginManager PluginManager { get; }
        #endregion

        #region Constructors
        public CameraSerializerXml([NotNull] Camera serializableObject, string path, PluginManager pluginManager) : 
            base(serializableObject, "Camera", path, serializableObject.Guid.ToString())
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

            // The two string elements sit beside the entity properties, for example
            // <RegistrationString>text</RegistrationString>.
            var registrationNode = XmlDocument.CreateElement("RegistrationString");
            registrationNode.InnerText = SerializableObject.RegistrationString;
            XmlRoot.AppendChild(registrationNode);

            registrationNode = XmlDocument.CreateElement("UnRegistrationString");
            registrationNode.InnerText = SerializableObject.UnRegistrationString;
            XmlRoot.AppendChild(registrationNode);
        }

        public override void InternalDeserialize()
        {
            var backupLevel = SerializableObject.LogLevel;
            SerializableObject.IsNotifyPropertyChangedEnabled = false;
            SerializableObject.LogLevel = LogRecordLevel.Critical;

            SerializeHelper.DeserializeEntityProperties(SerializableObject, XmlRoot);

            // Each root child is matched by name, so the entity-property elements read above are
            // passed over here. If a name appears twice, the later element wins because each match
            // overwrites the property.
            foreach (System.Xml.XmlNode node in XmlRoot.ChildNodes)
            {
                if (node.Name == "RegistrationString")
                {
                    SerializableObject.RegistrationString = node.InnerText;
                }

                if (node.Name == "UnRegistrationString")
                {
                    SerializableObject.UnRegistrationString = node.InnerText;
                }
            }
            // Notification is switched back on regardless of its earlier value, and the log level
            // is then restored from backupLevel.
            SerializableObject.IsNotifyPropertyChangedEnabled = true;

            SerializableObject.LogLevel = backupLevel;
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Xml;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Serialization.Xml;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    internal sealed class BrivenexIntegrationSerializerXml : SerializerXml<BrivenexIntegration>
    {
        public BrivenexIntegrationSerializerXml(BrivenexIntegration serializableObject, string path)
            : base(serializableObject, "BrivenexIntegration", path, "BrivenexIntegration")
        {
            Deserialize();

            if (!CheckFileExist())
            {
                Serialize();
            }
        }

        public override void InternalSerialize()
        {
            XmlElement xmlIsEnabled = XmlDocument.CreateElement("IsEnabled");
            xmlIsEnabled.InnerText = SerializableObject.IsEnabled.ToString();
            XmlRoot.AppendChild(xmlIsEnabled);
        }

        public override void InternalDeserialize()
        {
            var logRecLevel = SerializableObject.LogLevel;
            SerializableObject.IsNotifyPropertyChangedEnabled = false;
            SerializableObject.LogLevel = LogRecordLevel.Off;

            foreach (XmlNode xmlElement in XmlRoot.ChildNodes)
            {
                if (xmlElement.Name == "IsEnabled")
                {
                    if (bool.TryParse(xmlElement.InnerText, out var value))
                    {
                        SerializableObject.IsEnabled = value;
                    }
                    else
                    {
                        Logger.Instance.AppendLog(new LogRecord(
                            recordDate: DateTime.Now,
                            messages: new List<string> { $@"Can't load value of {SerializableObject}.IsEnabled" },
                            logRecorderLevel: LogRecordLevel.Warning));
                    }
                }
            }

            SerializableObject.IsNotifyPropertyChangedEnabled = true;
            SerializableObject.LogLevel = logRecLevel;
        }
    }
}

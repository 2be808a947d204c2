using System.Xml;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Serialization.Xml;
using System;
using System.Collections.Generic;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    internal sealed class ExternalSystemBrivenexSerializerXml : SerializerXml<ExternalSystemBrivenex>
    {
        public ExternalSystemBrivenexSerializerXml(ExternalSystemBrivenex serialisableObject, string path)
            : base(serialisableObject, "ExternalSystemBrivenex", path, "ExternalSystemBrivenex")
        {
            Deserialize();
            if (!CheckFileExist())
                Serialize();
        }

        public override void InternalSerialize()
        {
            XmlElement element = XmlDocument.CreateElement("IsEnabled");
            element.InnerText = SerializableObject.IsEnabled.ToString();
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("VideoServerAddress");
            element.InnerText = SerializableObject.VideoServerAddress;
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("VideoServerPort");
            element.InnerText = SerializableObject.VideoServerPort;
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("VideoServerPollWaitTimeoutMs");
            element.InnerText = SerializableObject.VideoServerPollWaitTimeoutMs.ToString();
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("VideoServerPollFailLimit");
            element.InnerText = SerializableObject.VideoServerPollFailLimit.ToString();
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("BrivenexControlProtocolAddress");
            element.InnerText = SerializableObject.BrivenexControlProtocolAddress;
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("ControlProtocolPort");
            element.InnerText = SerializableObject.ControlProtocolPort;
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("BrivenexMediaProtocolAddress");
            element.InnerText = SerializableObject.BrivenexMediaProtocolAddress;
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("MediaProtocolPort");
            element.InnerText = SerializableObject.MediaProtocolPort;
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("ControlProtocolPollWaitTimeoutMs");
            element.InnerText = SerializableObject.ControlProtocolPollWaitTimeoutMs.ToString();
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("MediaProtocolPollWaitTimeoutMs");
            element.InnerText = SerializableObject.MediaProtocolPollWaitTimeoutMs.ToString();
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("ControlProtocolPollFailLimit");
            element.InnerText = SerializableObject.ControlProtocolPollFailLimit.ToString();
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("MediaProtocolPollFailLimit");
            element.InnerText = SerializableObject.MediaProtocolPollFailLimit.ToString();
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("BrivenexUseControlAddressAsMediaAddress");
            element.InnerText = SerializableObject.BrivenexUseControlAddressAsMediaAddress.ToString();
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("EventSyncTimeoutMs");
            element.InnerText = SerializableObject.EventSyncTimeoutMs.ToString();
            XmlRoot.AppendChild(element);
        }

        public override void InternalDeserialize()
        {
            var oldLogLevel = SerializableObject.LogLevel;
            SerializableObject.IsNotifyPropertyChangedEnabled = false;
            SerializableObject.LogLevel = LogRecordLevel.TRACE_3;
            foreach (XmlNode element in XmlRoot.ChildNodes)
            {
                if (element.Name == "IsEnabled")
                {
                    bool isEnabled;
                    if (bool.TryParse(element.InnerText, out isEnabled))
                        SerializableObject.IsEnabled = isEnabled;
                    else
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>(new[] { string.Format("Can't load value of {0}.{1}", SerializableObject, "IsEnabled") }), LogRecordLevel.ERROR));
                }

                if (element.Name == "VideoServerAddress")
                    SerializableObject.VideoServerAddress = element.InnerText;

                if (element.Name == "VideoServerPort")
                    SerializableObject.VideoServerPort = element.InnerText;

                if (element.Name == "BrivenexControlProtocolAddress")
                    SerializableObject.BrivenexControlProtocolAddress = element.InnerText;

                if (element.Name == "ControlProtocolPort")
                    SerializableObject.ControlProtocolPort = element.InnerText;

                if (element.Name == "BrivenexMediaProtocolAddress")
                    SerializableObject.BrivenexMediaProtocolAddress = element.InnerText;

                if (element.Name == "MediaProtocolPort")
                    SerializableObject.MediaProtocolPort = element.InnerText;

                if (element.Name == "BrivenexUseControlAddressAsMediaAddress")
                {
                    bool brivenexUseControlAddressAsMediaAddress;
                    if (bool.TryParse(element.InnerText, out brivenexUseControlAddressAsMediaAddress))
                        SerializableObject.BrivenexUseControlAddressAsMediaAddress = brivenexUseControlAddressAsMediaAddress;
                    else
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>(new[] { string.Format("Can't load value of {0}.{1}", SerializableObject, "BrivenexUseControlAddressAsMediaAddress") }), LogRecordLevel.ERROR));
                }

                if (element.Name == "VideoServerPollWaitTimeoutMs")
                {
                    int val;
                    if (int.TryParse(element.InnerText, out val))
                        SerializableObject.VideoServerPollWaitTimeoutMs = val;
                    else
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>(new[] { string.Format("Can't load value of {0}.{1}", SerializableObject, "VideoServerPollWaitTimeoutMs") }), LogRecordLevel.ERROR));
                }

                if (element.Name == "VideoServerPollFailLimit")
                {
                    int val;
                    if (int.TryParse(element.InnerText, out val))
                        SerializableObject.VideoServerPollFailLimit = val;
                    else
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>(new[] { string.Format("Can't load value of {0}.{1}", SerializableObject, "VideoServerPollFailLimit") }), LogRecordLevel.ERROR));
                }

                if (element.Name == "ControlProtocolPollWaitTimeoutMs")
                {
                    int val;
                    if (int.TryParse(element.InnerText, out val))
                        SerializableObject.ControlProtocolPollWaitTimeoutMs = val;
                    else
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>(new[] { string.Format("Can't load value of {0}.{1}", SerializableObject, "ControlProtocolPollWaitTimeoutMs") }), LogRecordLevel.ERROR));
                }

                if (element.Name == "MediaProtocolPollWaitTimeoutMs")
                {
                    int val;
                    if (int.TryParse(element.InnerText, out val))
                        SerializableObject.MediaProtocolPollWaitTimeoutMs = val;
                    else
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>(new[] { string.Format("Can't load value of {0}.{1}", SerializableObject, "MediaProtocolPollWaitTimeoutMs") }), LogRecordLevel.ERROR));
                }

                if (element.Name == "ControlProtocolPollFailLimit")
                {
                    int val;
                    if (int.TryParse(element.InnerText, out val))
                        SerializableObject.ControlProtocolPollFailLimit = val;
                    else
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>(new[] { string.Format("Can't load value of {0}.{1}", SerializableObject, "ControlProtocolPollFailLimit") }), LogRecordLevel.ERROR));
                }

                if (element.Name == "MediaProtocolPollFailLimit")
                {
                    int val;
                    if (int.TryParse(element.InnerText, out val))
                        SerializableObject.MediaProtocolPollFailLimit = val;
                    else
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>(new[] { string.Format("Can't load value of {0}.{1}", SerializableObject, "MediaProtocolPollFailLimit") }), LogRecordLevel.ERROR));
                }

                if (element.Name == "EventSyncTimeoutMs")
                {
                    int val;
                    if (int.TryParse(element.InnerText, out val))
                        SerializableObject.EventSyncTimeoutMs = val;
                    else
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>(new[] { string.Format("Can't load value of {0}.{1}", SerializableObject, "EventSyncTimeoutMs") }), LogRecordLevel.ERROR));
                }
            }
            SerializableObject.IsNotifyPropertyChangedEnabled = true;
            SerializableObject.LogLevel = oldLogLevel;
        }
    }
}

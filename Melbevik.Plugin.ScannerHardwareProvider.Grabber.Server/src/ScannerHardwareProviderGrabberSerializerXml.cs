/*
 * Saves a grabber provider's IsEnabled, Address, Port and Timeout as XML elements and loads them
 * back. The file is named after the parent scanner's Guid, and if it is missing when the object is
 * built, the current values are written to create it.
 */
using System;
using System.Collections.Generic;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Serialization.Xml;
using System.Xml;
using Melbevik.Common;

namespace Melbevik.Plugin.ScannerHardwareProvider.Grabber.Server
{
    internal sealed class ScannerHardwareProviderGrabberSerializerXml : SerializerXml<ScannerHardwareProviderGrabber>
    {
        public ScannerHardwareProviderGrabberSerializerXml(ScannerHardwareProviderGrabber serializableObject, string path) : base(serializableObject, "ScannerHardwareProviderGrabber", path, serializableObject.ParentScanner.Guid.ToString())
        {

            // Loading runs first, so the file is written only after any saved values have been
            // applied.
            Deserialize();

            if (!CheckFileExist())
            {
                Serialize();
            }
        }

        public override void InternalSerialize()
        {
            var node = XmlDocument.CreateElement("IsEnabled");
            node.InnerText = SerializableObject.IsEnabled.ToString();
            XmlRoot.AppendChild(node);

            node = XmlDocument.CreateElement("Address");
            node.InnerText = SerializableObject.Address;
            XmlRoot.AppendChild(node);

            node = XmlDocument.CreateElement("Port");
            node.InnerText = SerializableObject.Port;
            XmlRoot.AppendChild(node);

            node = XmlDocument.CreateElement("Timeout");
            node.InnerText = SerializableObject.Timeout;
            XmlRoot.AppendChild(node);
        }

        /// <summary>
        /// Change notifications and logging on the provider are turned off while loading and
        /// restored afterwards. Elements with other names are skipped.
        /// </summary>
        public override void InternalDeserialize()
        {
            var oldLogFlags = SerializableObject.LogLevel;
            SerializableObject.IsNotifyPropertyChangedEnabled = false;
            SerializableObject.LogLevel = LogRecordLevel.Off;
            foreach (XmlNode node in XmlRoot.ChildNodes)
            {
                if (node.Name == "IsEnabled")
                {
                    if (bool.TryParse(node.InnerText, out var t))
                    {
                        SerializableObject.IsEnabled = t;
                    }
                    else
                    {
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { string.Format("Can't load value of {0}.{1}", SerializableObject, "IsEnabled") }, LogRecordLevel.Error));
                    }
                }
                if (node.Name == "Address")
                {
                    // Address and Port are stored as they are, without checks. Start checks them
                    // later.
                    SerializableObject.Address = node.InnerText;
                }
                if (node.Name == "Port")
                {
                    SerializableObject.Port = node.InnerText;
                }
                if (node.Name == "Timeout")
                {
                    // Timeout is accepted if it parses as an int; bad text is logged and the old
                    // value kept.
                    if (int.TryParse(node.InnerText, out _))
                    {
                        SerializableObject.Timeout = node.InnerText;
                    }
                    else
                    {
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { string.Format("Can't load value of {0}.{1}", SerializableObject, "Timeout") }, LogRecordLevel.Error));
                    }
                }
            }

            SerializableObject.IsNotifyPropertyChangedEnabled = true;
            SerializableObject.LogLevel = oldLogFlags;
        }

    }
}

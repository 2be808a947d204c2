/*
 * Reads and writes the three camera settings as child elements of an XML root, one file per camera
 * named after its Guid. Construction loads first and writes the current values only when
 * CheckFileExist reports no file. Loading suppresses the settings object's notifications and
 * logging, so restoring values does not look like user edits, and then restores both.
 */
using System;
using System.Collections.Generic;
using Flekosoft.Common.Serialization.Xml;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Server
{
    /// <summary>
    ///     Serializer Xml class for <see cref="AlvezoCameraSettings" />
    /// </summary>
    internal sealed class AlvezoCameraSettingsSerializerXml : SerializerXml<AlvezoCameraSettings>
    {
        #region Constructors

        /// <summary>
        /// The fourth base argument is the file name, so two settings objects for the same camera
        /// Guid share one file.
        /// </summary>
        public AlvezoCameraSettingsSerializerXml(AlvezoCameraSettings serialisableObject, String path) : base(serialisableObject, typeof(AlvezoCameraSettings).Name, path, serialisableObject.Camera.ToString())
        {
            Deserialize();
            if (!CheckFileExist())
            {
                this.Serialize();
            }
        }

        #endregion
        #region InternalMethods
        public override void InternalSerialize()
        {
            // Values are written with ToString, e.g. IsPtz true becomes "True" and CameraGlobalNum
            // 12 becomes "12", which are the forms the TryParse calls below read back.
            var node = XmlDocument.CreateElement("CameraGlobalNum");
            node.InnerText = SerializableObject.CameraGlobalNum.ToString();
            XmlRoot.AppendChild(node);

            node = XmlDocument.CreateElement("PtzCameraPreposition");
            node.InnerText = SerializableObject.PtzCameraPreposition.ToString();
            XmlRoot.AppendChild(node);

            node = XmlDocument.CreateElement("IsPtz");
            node.InnerText = SerializableObject.IsPtz.ToString();
            XmlRoot.AppendChild(node);
        }

        public override void InternalDeserialize()
        {
            // Saves the current log level so it can be restored after loading; with level None the
            // setters' debug messages stay silent.
            var logLevel = SerializableObject.LogLevel;
            SerializableObject.IsNotifyPropertyChangedEnabled = false;
            SerializableObject.LogLevel = Flekosoft.Common.Logging.LogRecordLevel.None;
            // Elements are matched by name, so their order does not matter and unknown ones are
            // ignored; if a name repeats, the last value that parses wins.
            foreach (System.Xml.XmlNode element in XmlRoot.ChildNodes)
            {
                if (element.Name == "IsPtz")
                {
                    bool o;

                    if (Boolean.TryParse(element.InnerText, out o))
                    {
                        SerializableObject.IsPtz = o;
                    }
                    else
                    {
                        // A value that fails to parse is reported as an error and the property
                        // keeps its current value; for example "yes" for IsPtz leaves it
                        // unchanged.
                        Flekosoft.Common.Logging.Logger.Instance.AppendLog(new Flekosoft.Common.Logging.LogRecord(DateTime.Now, new List<string> { $"Can't load value of {SerializableObject}.{"IsPtz"}" }, Flekosoft.Common.Logging.LogRecordLevel.Error));
                    }
                }
                if (element.Name == "CameraGlobalNum")
                {
                    int o;

                    if (Int32.TryParse(element.InnerText, out o))
                    {
                        SerializableObject.CameraGlobalNum = o;
                    }
                    else
                    {
                        Flekosoft.Common.Logging.Logger.Instance.AppendLog(new Flekosoft.Common.Logging.LogRecord(DateTime.Now, new List<string> { $"Can't load value of {SerializableObject}.{"CameraGlobalNum"}" }, Flekosoft.Common.Logging.LogRecordLevel.Error));
                    }
                }
                if (element.Name == "PtzCameraPreposition")
                {
                    int o;

                    if (Int32.TryParse(element.InnerText, out o))
                    {
                        SerializableObject.PtzCameraPreposition = o;
                    }
                    else
                    {
                        Flekosoft.Common.Logging.Logger.Instance.AppendLog(new Flekosoft.Common.Logging.LogRecord(DateTime.Now, new List<string> { $"Can't load value of {SerializableObject}.{"PtzCameraPreposition"}" }, Flekosoft.Common.Logging.LogRecordLevel.Error));
                    }
                }
            }
            // Notifications are re-enabled only after all elements are applied, so listeners
            // receive no events for values loaded here.
            SerializableObject.IsNotifyPropertyChangedEnabled = true;
            SerializableObject.LogLevel = logLevel;
        }
        #endregion
    }
}

/*
 * Persists the enabled flag of the Alvezo external system as a single IsEnabled element in an XML
 * file named after the type. Construction loads the saved value and writes a file only when none
 * exists yet. Loading suppresses notifications and logging, and a try/finally restores both even
 * if reading the XML throws.
 */
using System;
using System.Collections.Generic;
using Flekosoft.Common.Serialization.Xml;
using Melbevik.Common;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Server
{
    /// <summary>
    ///     Serializer Xml class for <see cref="ExternalSystemAlvezo" />
    /// </summary>
    internal sealed class ExternalSystemAlvezoSerializerXml : SerializerXml<ExternalSystemAlvezo>
    {
        #region Constructors

        /// <summary>
        /// The file name is the type name rather than an instance id, so all instances saving to
        /// the same path share one file.
        /// </summary>
        public ExternalSystemAlvezoSerializerXml(ExternalSystemAlvezo serializableObject, String path) : base(serializableObject, typeof(ExternalSystemAlvezo).Name, path, typeof(ExternalSystemAlvezo).Name)
        {
            Deserialize();
            if (!CheckFileExist())
            {
                Serialize();
            }
        }

        #endregion
        #region InternalMethods
        public override void InternalSerialize()
        {
            var node = XmlDocument.CreateElement("IsEnabled");
            node.InnerText = SerializableObject.IsEnabled.ToString();
            XmlRoot.AppendChild(node);
        }

        public override void InternalDeserialize()
        {
            var logLevel = SerializableObject.LogLevel;
            SerializableObject.IsNotifyPropertyChangedEnabled = false;
            SerializableObject.LogLevel = Flekosoft.Common.Logging.LogRecordLevel.None;
            try
            {
                foreach (System.Xml.XmlNode element in XmlRoot.ChildNodes)
                {
                    // A missing element leaves IsEnabled at its current value. An unparsable one,
                    // such as "on", is logged as an error and also left unchanged.
                    if (element.Name == "IsEnabled")
                    {
                        bool o;

                        if (Boolean.TryParse(element.InnerText, out o))
                        {
                            SerializableObject.IsEnabled = o;
                        }
                        else
                        {
                            Flekosoft.Common.Logging.Logger.Instance.AppendLog(new Flekosoft.Common.Logging.LogRecord(DateTime.Now, new List<string> { $"Can't load value of {SerializableObject}.{"IsEnabled"}" }, Flekosoft.Common.Logging.LogRecordLevel.Error));
                        }
                    }
                }
            }
            finally
            {
                // Runs in finally so the object is not left silenced after a failed load.
                SerializableObject.IsNotifyPropertyChangedEnabled = true;
                SerializableObject.LogLevel = logLevel;
            }
        }
        #endregion
    }
}

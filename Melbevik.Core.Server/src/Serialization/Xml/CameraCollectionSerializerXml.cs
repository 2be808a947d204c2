/*
 * Keeps only the membership of a camera collection, writing one Camera element with its Guid text
 * per camera. Loading parses each element, creates a Camera whose parent is the collection, and
 * adds it under that Guid. Each camera's own settings are handled per camera by
 * CameraSerializerXml.
 */
using System;
using System.Collections.Generic;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Serialization.Xml;
using JetBrains.Annotations;
using Melbevik.Common.Interfaces;

namespace Melbevik.Core.Server.Serialization.Xml
{
    internal class CameraCollectionSerializerXml : CollectionSerializerXml<CameraCollection>
    {
        #region Constructors
        public CameraCollectionSerializerXml([NotNull] CameraCollection serializableObject, string path) : 
            base(serializableObject, "CameraCollection", path, "CameraCollection")
        {
        }
        #endregion

        #region Public Functions
        public override void InternalSerialize()
        {
            foreach (ICamera camera in SerializableObject.AsReadOnly())
            {
                var node = XmlDocument.CreateElement("Camera");
                node.InnerText = camera.Guid.ToString();
                XmlRoot.AppendChild(node);
            }
        }

        public override void InternalDeserialize()
        {
            var backupLevel = SerializableObject.LogLevel;
            SerializableObject.LogLevel = LogRecordLevel.Critical;
            // Elements with any name other than Camera are ignored. A bad Guid or a failing Add is
            // caught for each element, so one bad entry is logged and skipped while EndUpdate and
            // the log-level restore still run.
            SerializableObject.BeginUpdate();
            foreach (System.Xml.XmlNode node in XmlRoot.ChildNodes)
            {
                if (node.Name == "Camera")
                {
                    try
                    {
                        var guid = Guid.Parse(node.InnerText);
                        SerializableObject.Add(guid, new Camera(guid, SerializableObject));
                    }
                    catch (Exception e)
                    {
                        AppendExceptionLogMessage(e);
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"{this}: Can't parse guid {node.InnerText}" }, LogRecordLevel.Error));
                    }
                }
            }
            SerializableObject.EndUpdate();
            SerializableObject.LogLevel = backupLevel;
        }
        #endregion
    }
}

/*
 * Writes an operator collection as one Operator element per operator, each holding only that
 * operator's Guid text, and rebuilds it on load. Each parsed Guid becomes a new Operator whose
 * parent is the collection, added under that Guid. Each operator's own fields are left to
 * OperatorSerializerXml.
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
    internal class OperatorCollectionSerializerXml : CollectionSerializerXml<OperatorCollection>
    {
        #region Constructors
        public OperatorCollectionSerializerXml([NotNull] OperatorCollection serializableObject, string path) : 
            base(serializableObject, "OperatorCollection", path, "OperatorCollection")
        {
        }
        #endregion

        #region Public Functions
        public override void InternalSerialize()
        {
            foreach (IOperator oPerator in SerializableObject.AsReadOnly())
            {
                var node = XmlDocument.CreateElement("Operator");
                node.InnerText = oPerator.Guid.ToString();
                XmlRoot.AppendChild(node);
            }
        }

        public override void InternalDeserialize()
        {
            var backupLevel = SerializableObject.LogLevel;
            SerializableObject.LogLevel = LogRecordLevel.Critical;
            // The collection's log level is Critical during the loop and the additions sit between
            // BeginUpdate and EndUpdate. A bad Guid or a failing Add is caught per element and
            // logged, so the rest still load and both settings are restored.
            SerializableObject.BeginUpdate();
            foreach (System.Xml.XmlNode node in XmlRoot.ChildNodes)
            {
                if (node.Name == "Operator")
                {
                    try
                    {
                        var guid = Guid.Parse(node.InnerText);
                        SerializableObject.Add(guid, new Operator(guid, SerializableObject));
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

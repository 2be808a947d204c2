/*
 * Writes an entity's Guid, Name, Comment and enabled flag, and the four settings of a switchable
 * reference to another entity, as child elements under an XML element the caller supplies, and
 * reads them back. The caller owns the XmlDocument and the parent element, and these methods only
 * append children to it, so the caller decides nesting and order. Each Deserialize method scans
 * the children of the element its Serialize counterpart filled and matches them by element name,
 * so element order does not matter on load. A value that fails to parse is logged as an error and
 * leaves that property unchanged, and the remaining elements still load.
 */
using Flekosoft.Common.Logging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Melbevik.Common;
using Melbevik.Common.Interfaces;


namespace Melbevik.Core.Server.Serialization.Xml
{
    internal static class SerializeHelper
    {
        /// <summary>
        /// Appends four sibling elements directly under root, with no wrapper element; the element
        /// names must stay identical to the strings DeserializeEntityProperties compares against.
        /// </summary>
        internal static void SerializeEntityProperties(Entity entity, XmlDocument document, XmlElement root)
        {
            var nodeGuid = document.CreateElement("Guid");
            nodeGuid.InnerText = entity.Guid.ToString();
            root.AppendChild(nodeGuid);

            var nodeName = document.CreateElement("Name");
            nodeName.InnerText = entity.Name;
            root.AppendChild(nodeName);

            var nodeComment = document.CreateElement("Comment");
            nodeComment.InnerText = entity.Comment;
            root.AppendChild(nodeComment);

            var nodeEnabled = document.CreateElement("IsEnabled");
            // With the invariant culture the text is "True" or "False", which Boolean.TryParse
            // accepts on load regardless of case.
            nodeEnabled.InnerText = entity.IsEnabled.ToString(CultureInfo.InvariantCulture);
            root.AppendChild(nodeEnabled);
        }

        /// <summary>
        /// Unlike SerializeEntityProperties, this wraps the values in one child element named
        /// nodeName, so a single parent can hold several references saved under distinct names; the
        /// same nodeName must be passed when loading.
        /// </summary>
        internal static void SerializeDynamicEntityReferenceProperties(IDynamicEntityReference entityReference, XmlDocument document, XmlElement root, string nodeName)
        {
            var nodeReference = document.CreateElement(nodeName);
            root.AppendChild(nodeReference);

            var nodeStreamEntity = document.CreateElement("CurrentEntity");
            // Guid.ToString gives the hyphenated 32-digit form, which Guid.TryParse accepts on
            // load.
            nodeStreamEntity.InnerText = entityReference.CurrentEntity.ToString();
            nodeReference.AppendChild(nodeStreamEntity);

            nodeStreamEntity = document.CreateElement("DefaultEntity");
            nodeStreamEntity.InnerText = entityReference.DefaultEntity.ToString();
            nodeReference.AppendChild(nodeStreamEntity);

            nodeStreamEntity = document.CreateElement("IsStatic");
            nodeStreamEntity.InnerText = entityReference.IsStatic.ToString();
            nodeReference.AppendChild(nodeStreamEntity);

            nodeStreamEntity = document.CreateElement("ResetTimeoutMs");
            nodeStreamEntity.InnerText = entityReference.ResetTimeoutMs.ToString();
            nodeReference.AppendChild(nodeStreamEntity);
        }

        /// <summary>
        /// Only Name, Comment and IsEnabled are read; the Guid element is passed over like any
        /// other unmatched name. A missing element leaves the entity's current value in place, and
        /// if an element repeats, the last one wins.
        /// </summary>
        internal static void DeserializeEntityProperties(Entity entity, XmlElement root)
        {
            foreach (XmlNode child in root.ChildNodes)
            {
                if (child.Name == "Name")
                {
                    entity.Name = child.InnerText;
                }
                if (child.Name == "Comment")
                {
                    entity.Comment = child.InnerText;
                }
                if (child.Name == "IsEnabled")
                {
                    Boolean isEnabled;
                    if (Boolean.TryParse(child.InnerText, out isEnabled))
                    {
                        entity.IsEnabled = isEnabled;
                    }
                    else
                    {
                        Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"Can't load value of {entity}.IsEnabled" }, LogRecordLevel.Error));
                    }
                }
            }
        }

        /// <summary>
        /// The entity argument only names the owner in log messages; parsed values go into
        /// entityReference. Every child of root named nodeName is processed, so if that name
        /// appears twice, the later element's values overwrite the earlier ones.
        /// </summary>
        internal static void DeserializeDynamicEntityReferenceProperties(Entity entity, IDynamicEntityReference entityReference, XmlElement root, string nodeName)
        {
            foreach (XmlNode child in root.ChildNodes)
            {
                if (child.Name != nodeName)
                {
                    continue;
                }

                foreach (XmlElement childChild in child.ChildNodes)
                {
                    if (childChild.Name == "CurrentEntity")
                    {
                        Guid currentEntity;
                        if (Guid.TryParse(childChild.InnerText, out currentEntity))
                        {
                            entityReference.CurrentEntity = currentEntity;
                        }
                        else
                        {
                            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"Can't load value of {entity}.{nodeName}.CurrentEntity" }, LogRecordLevel.Error));
                        }
                    }

                    if (childChild.Name == "DefaultEntity")
                    {
                        Guid defaultEntity;
                        if (Guid.TryParse(childChild.InnerText, out defaultEntity))
                        {
                            entityReference.DefaultEntity = defaultEntity;
                        }
                        else
                        {
                            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"Can't load value of {entity}.{nodeName}.DefaultEntity" }, LogRecordLevel.Error));
                        }
                    }

                    if (childChild.Name == "IsStatic")
                    {
                        Boolean isStaticStream;
                        if (Boolean.TryParse(childChild.InnerText, out isStaticStream))
                        {
                            entityReference.IsStatic = isStaticStream;
                        }
                        else
                        {
                            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"Can't load value of {entity}.{nodeName}.IsStatic" }, LogRecordLevel.Error));
                        }
                    }

                    if (childChild.Name == "ResetTimeoutMs")
                    {
                        Int32 resetTimeoutMs;
                        // A value outside the Int32 range, such as 3000000000, fails to parse, is
                        // logged, and the previous timeout stays in place.
                        if (Int32.TryParse(childChild.InnerText, out resetTimeoutMs))
                        {
                            entityReference.ResetTimeoutMs = resetTimeoutMs;
                        }
                        else
                        {
                            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"Can't load value of {entity}.{nodeName}.ResetTimeoutMs" }, LogRecordLevel.Error));
                        }
                    }
                }
            }
        }
    }
}

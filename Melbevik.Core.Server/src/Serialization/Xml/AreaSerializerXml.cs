/*
 * Persists one area's entity properties plus three lists (registration strings, unregistration
 * strings and camera Guids), each as a wrapper element with one child per entry. The constructor
 * loads first and writes a file only when none exists, so an existing area is filled from disk and
 * a new one gets its current state saved. While loading, property-change notification is off and
 * the area and each list have their log level set to Critical.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Serialization.Xml;
using JetBrains.Annotations;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;

namespace Melbevik.Core.Server.Serialization.Xml
{
    internal sealed class AreaSerializerXml : SerializerXml<Area>
    {
        #region Properites
        private PluginManager PluginManager { get; }
        #endregion

        #region Constructors
        internal AreaSerializerXml([NotNull] Area serializableObject, string path, [NotNull] PluginManager pluginManager) : 
            base(serializableObject, "Area", path, serializableObject.Guid.ToString())
        {
            PluginManager = pluginManager;
            // Order matters: Deserialize runs before the existence check, so stored values replace
            // the in-memory ones, and Serialize runs only for an area with no file yet, writing
            // whatever state the caller built.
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
            // Shared entity properties are written first, directly under the root, and the list
            // wrappers follow as their siblings.
            SerializeHelper.SerializeEntityProperties(SerializableObject, XmlDocument, XmlRoot);

            // Each list becomes, for example,
            // <RegistrationStrings><String>first</String><String>second</String></RegistrationStrings>.
            // The wrapper is appended before the loop, so an empty list still writes an empty
            // wrapper.
            var registrationNode = XmlDocument.CreateElement("RegistrationStrings");
            XmlRoot.AppendChild(registrationNode);
            foreach (string registrationString in SerializableObject.RegistrationStrings.AsReadOnly())
            {
                var node = XmlDocument.CreateElement("String");
                node.InnerText = registrationString;
                registrationNode.AppendChild(node);
            }
            
            registrationNode = XmlDocument.CreateElement("UnRegistrationStrings");
            XmlRoot.AppendChild(registrationNode);
            foreach (string unRegistrationString in SerializableObject.UnRegistrationStrings.AsReadOnly())
            {
                var node = XmlDocument.CreateElement("String");
                node.InnerText = unRegistrationString;
                registrationNode.AppendChild(node);
            }
            
            // Cameras are stored by Guid only, one Camera element per entry in CameraList.
            registrationNode = XmlDocument.CreateElement("CameraList");
            XmlRoot.AppendChild(registrationNode);
            foreach (Guid guid in SerializableObject.CameraList.AsReadOnly())
            {
                var node = XmlDocument.CreateElement("Camera");
                node.InnerText = guid.ToString();
                registrationNode.AppendChild(node);
            }
        }

        public override void InternalDeserialize()
        {
            var backupLevel = SerializableObject.LogLevel;
            // Notification stays off and the log level stays at Critical for the whole load. At
            // the end notification is switched on regardless of its earlier value, and the log
            // level is put back from backupLevel.
            SerializableObject.IsNotifyPropertyChangedEnabled = false;
            SerializableObject.LogLevel = LogRecordLevel.Critical;

            // Entity properties are read before the lists. The loop then matches every root child
            // by name, so unknown elements are ignored and the wrappers may appear in any order.
            SerializeHelper.DeserializeEntityProperties(SerializableObject, XmlRoot);

            foreach (XmlNode node in XmlRoot.ChildNodes)
            {
                if (node.Name == "RegistrationStrings")
                {
                    // Each list is loaded with its own log level at Critical between BeginUpdate
                    // and EndUpdate. Afterward the list's level is set to the value saved from the
                    // area, not to the list's previous level.
                    SerializableObject.RegistrationStrings.LogLevel = LogRecordLevel.Critical;
                    SerializableObject.RegistrationStrings.BeginUpdate();
                    foreach (XmlElement childNode in node.ChildNodes)
                    {
                        if (childNode.Name == "String")
                        {
                            try
                            {
                                // Add sits inside the try, so a rejected entry is logged and the
                                // remaining strings still load.
                                SerializableObject.RegistrationStrings.Add(childNode.InnerText);
                            }
                            catch (Exception e)
                            {
                                AppendExceptionLogMessage(e);
                                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"{this}: Can't parse guid {childNode.InnerText}" }, LogRecordLevel.Error));
                            }
                        }
                    }
                    SerializableObject.RegistrationStrings.EndUpdate();
                    SerializableObject.RegistrationStrings.LogLevel = backupLevel;
                }
                
                if (node.Name == "UnRegistrationStrings")
                {
                    SerializableObject.UnRegistrationStrings.LogLevel = LogRecordLevel.Critical;
                    SerializableObject.UnRegistrationStrings.BeginUpdate();
                    foreach (XmlElement childNode in node.ChildNodes)
                    {
                        if (childNode.Name == "String")
                        {
                            try
                            {
                                SerializableObject.UnRegistrationStrings.Add(childNode.InnerText);
                            }
                            catch (Exception e)
                            {
                                AppendExceptionLogMessage(e);
                                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"{this}: Can't parse guid {childNode.InnerText}" }, LogRecordLevel.Error));
                            }
                        }
                    }
                    SerializableObject.UnRegistrationStrings.EndUpdate();
                    SerializableObject.UnRegistrationStrings.LogLevel = backupLevel;
                }
                
                if (node.Name == "CameraList")
                {
                    SerializableObject.CameraList.LogLevel = LogRecordLevel.Critical;
                    SerializableObject.CameraList.BeginUpdate();
                    foreach (XmlElement childNode in node.ChildNodes)
                    {
                        if (childNode.Name == "Camera")
                        {
                            try
                            {
                                // Text that is not a Guid, such as "abc", makes Guid.Parse throw
                                // FormatException. That camera is skipped with an error log and
                                // loading continues.
                                var guid = Guid.Parse(childNode.InnerText); 
                                SerializableObject.CameraList.Add(guid);
                            }
                            catch (Exception e)
                            {
                                AppendExceptionLogMessage(e);
                                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"{this}: Can't parse guid {childNode.InnerText}" }, LogRecordLevel.Error));
                            }
                        }
                    }
                    SerializableObject.CameraList.EndUpdate();
                    SerializableObject.CameraList.LogLevel = backupLevel;
                }
            }
            SerializableObject.IsNotifyPropertyChangedEnabled = true;

            SerializableObject.LogLevel = backupLevel;
        }
        #endregion
    }
}

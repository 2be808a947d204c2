/*
 * Saves and loads one operator's settings as XML: login, password, an admin flag, a barcode
 * string, seven button states and an optional tree of menus whose leaves can be events. The
 * overrides InternalSerialize and InternalDeserialize build and read child elements of the base
 * class's XmlRoot. Each write method emits exactly the element names its matching read method
 * looks for, so the two must change together. Menus are written and read recursively, and Event
 * nodes are told apart from plain Menu nodes by element name. Values that fail to parse are logged
 * as errors and leave the existing property value untouched.
 */
using System.Collections.Generic;
using System.Xml;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Serialization.Xml;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    internal sealed class BrivenexOperatorSettingsSerializerXml : SerializerXml<BrivenexOperatorSettings>
    {
        /// <summary>
        /// Deserialize is called before the existence check, and Serialize runs only when
        /// CheckFileExist reports no file, so an existing file is read here but not rewritten.
        /// </summary>
        public BrivenexOperatorSettingsSerializerXml(BrivenexOperatorSettings serialisableObject, string path)
            : base(serialisableObject, "BrivenexOperatorSettings", path, serialisableObject.Operator.ToString())
        {
            Deserialize();
            if (!CheckFileExist())
                Serialize();
        }

        /// <summary>
        /// Elements are written in the order Login, Password, IsAdmin, BarcodeString, Buttons, then
        /// Menu; the reader matches by name, so this order does not matter for loading.
        /// </summary>
        public override void InternalSerialize()
        {
            XmlElement element = XmlDocument.CreateElement("Login");
            element.InnerText = SerializableObject.Login;
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("Password");
            element.InnerText = SerializableObject.Password;
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("IsAdmin");
            // bool.ToString writes "True" or "False", which bool.TryParse in InternalDeserialize
            // accepts back.
            element.InnerText = SerializableObject.IsAdmin.ToString();
            XmlRoot.AppendChild(element);

            element = XmlDocument.CreateElement("BarcodeString");
            element.InnerText = SerializableObject.BarcodeString;
            XmlRoot.AppendChild(element);
            // Buttons is always written, while Menu is left out when null; on load, a missing Menu
            // element leaves the property as it was.
            SerializeButtonsSettings(XmlRoot, SerializableObject.Buttons);
            if (SerializableObject.Menu != null)
                SerializeMenuNode(XmlRoot, SerializableObject.Menu);
        }

        private void SerializeButtonsSettings(XmlElement root, Buttons buttons)
        {
            XmlElement buttonsElement  = XmlDocument.CreateElement("Buttons");
            root.AppendChild(buttonsElement);

            XmlElement element = XmlDocument.CreateElement("Binding");
            element.InnerText = buttons.Binding.ToString();
            buttonsElement.AppendChild(element);

            element = XmlDocument.CreateElement("Cameras");
            element.InnerText = buttons.Cameras.ToString();
            buttonsElement.AppendChild(element);

            element = XmlDocument.CreateElement("Events");
            element.InnerText = buttons.Events.ToString();
            buttonsElement.AppendChild(element);

            element = XmlDocument.CreateElement("Exit");
            element.InnerText = buttons.Exit.ToString();
            buttonsElement.AppendChild(element);

            element = XmlDocument.CreateElement("Flash");
            element.InnerText = buttons.Flash.ToString();
            buttonsElement.AppendChild(element);

            element = XmlDocument.CreateElement("Scanner");
            element.InnerText = buttons.Scanner.ToString();
            buttonsElement.AppendChild(element);

            element = XmlDocument.CreateElement("Disconnect");
            element.InnerText = buttons.Disconnect.ToString();
            buttonsElement.AppendChild(element);
        }

        /// <summary>
        /// Recurses through Nodes, so a nested menu becomes a Menu element inside its parent's
        /// Nodes element, with the same Name, Id and Nodes layout at every level.
        /// </summary>
        private void SerializeMenuNode(XmlElement root, Menu menu)
        {
            XmlElement menuElement = XmlDocument.CreateElement("Menu");
            root.AppendChild(menuElement);

            XmlElement element = XmlDocument.CreateElement("Name");
            element.InnerText = menu.Name;
            menuElement.AppendChild(element);

            element = XmlDocument.CreateElement("Id");
            element.InnerText = menu.Id.ToString();
            menuElement.AppendChild(element);

            XmlElement nodesElement = XmlDocument.CreateElement("Nodes");
            foreach (Menu node in menu.Nodes)
            {
                // Event is tested before the plain Menu case because every node is typed as Menu;
                // an Event sent to SerializeMenuNode would lose its Type and ChoiceList.
                if (node is Event eventNode)
                    SerializeEventNode(nodesElement, eventNode);
                else
                    SerializeMenuNode(nodesElement, node);
            }

            // Nodes is appended even when the menu has no children, so every Menu element carries
            // a Nodes child.
            menuElement.AppendChild(nodesElement);
        }

        private void SerializeEventNode(XmlElement root, Event ev)
        {
            XmlElement eventElement = XmlDocument.CreateElement("Event");
            root.AppendChild(eventElement);

            XmlElement element = XmlDocument.CreateElement("Name");
            element.InnerText = ev.Name;
            eventElement.AppendChild(element);

            element = XmlDocument.CreateElement("Id");
            element.InnerText = ev.Id.ToString();
            eventElement.AppendChild(element);

            element = XmlDocument.CreateElement("Type");
            element.InnerText = ev.Type.ToString();
            eventElement.AppendChild(element);

            // Each choice becomes its own Item element in list order, so a list of "Yes" and "No"
            // yields two Item children.
            element = XmlDocument.CreateElement("ChoiceList");
            foreach (string choiceValue in ev.ChoiceList.AsReadOnly())
            {
                XmlElement item = XmlDocument.CreateElement("Item");
                item.InnerText = choiceValue;
                element.AppendChild(item);
            }
            eventElement.AppendChild(element);
        }

        /// <summary>
        /// The setters below run with property-change notification off and only Critical log
        /// records allowed; the log level captured first is restored after the loop.
        /// </summary>
        public override void InternalDeserialize()
        {
            var previousLogLevel = SerializableObject.LogLevel;
            SerializableObject.IsNotifyPropertyChangedEnabled = false;
            SerializableObject.LogLevel = LogRecordLevel.Critical;
            // Names are checked with independent ifs: unknown names are skipped, and a repeated
            // name is applied again, so its last occurrence wins.
            foreach (XmlNode element in XmlRoot.ChildNodes)
            {
                if (element.Name == "IsAdmin")
                {
                    // Parsing ignores case, so "true" and "False" both load; anything else, such
                    // as "1", is logged as an error and IsAdmin keeps its value.
                    if (bool.TryParse(element.InnerText, out bool isAdmin))
                        SerializableObject.IsAdmin = isAdmin;
                    else Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now, new List<string> { $"Can't load value of {SerializableObject}.{nameof(BrivenexOperatorSettings.IsAdmin)}" },LogRecordLevel.Error));
                }
                if (element.Name == "Login")
                    SerializableObject.Login = element.InnerText;
                if (element.Name == "Password")
                    SerializableObject.Password = element.InnerText;
                if (element.Name == "BarcodeString")
                    SerializableObject.BarcodeString = element.InnerText;
                if (element.Name == "Buttons")
                    DeserializeButtonSettings(element, SerializableObject.Buttons);
                // The tree is rebuilt as a fresh Menu whose parent is the settings object itself,
                // replacing the previous Menu instance rather than merging into it.
                if (element.Name == "Menu")
                    SerializableObject.Menu = DeserializeMenu(element, SerializableObject, SerializableObject);

            }
            SerializableObject.IsNotifyPropertyChangedEnabled = true;
            SerializableObject.LogLevel = previousLogLevel;
        }

        /// <summary>
        /// Updates the existing Buttons object in place; a button that is absent or fails to parse
        /// keeps its current state.
        /// </summary>
        private void DeserializeButtonSettings(XmlNode root, Buttons buttons)
        {
            foreach (XmlElement element in root.ChildNodes)
            {
                if (element.Name == "Binding")
                {
                    // ButtonState.TryParse resolves to Enum.TryParse, which is case-sensitive here
                    // and also accepts numbers: "ScreenAndMenu" and "3" both give ScreenAndMenu,
                    // while "screen" fails and is logged. The value is then parsed again with
                    // Enum.Parse.
                    if (ButtonState.TryParse(element.InnerText, out ButtonState _))
                        buttons.Binding = (ButtonState) System.Enum.Parse(typeof(ButtonState), element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of Buttons.Binding"},
                            LogRecordLevel.Error));
                }
                if (element.Name == "Cameras")
                {
                    if (ButtonState.TryParse(element.InnerText, out ButtonState _))
                        buttons.Cameras = (ButtonState) System.Enum.Parse(typeof(ButtonState), element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of Buttons.Cameras"},
                            LogRecordLevel.Error));
                }
                if (element.Name == "Events")
                {
                    if (ButtonState.TryParse(element.InnerText, out ButtonState _))
                        buttons.Events = (ButtonState) System.Enum.Parse(typeof(ButtonState), element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of Buttons.Events"},
                            LogRecordLevel.Error));
                }
                if (element.Name == "Exit")
                {
                    if (ButtonState.TryParse(element.InnerText, out ButtonState _))
                        buttons.Exit = (ButtonState) System.Enum.Parse(typeof(ButtonState), element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of Buttons.Exit"},
                            LogRecordLevel.Error));
                }
                if (element.Name == "Flash")
                {
                    if (ButtonState.TryParse(element.InnerText, out ButtonState _))
                        buttons.Flash = (ButtonState) System.Enum.Parse(typeof(ButtonState), element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of Buttons.Flash"},
                            LogRecordLevel.Error));
                }
                if (element.Name == "Scanner")
                {
                    if (ButtonState.TryParse(element.InnerText, out ButtonState _))
                        buttons.Scanner = (ButtonState) System.Enum.Parse(typeof(ButtonState), element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of Buttons.Scanner"},
                            LogRecordLevel.Error));
                }
                if (element.Name == "Disconnect")
                {
                    if (ButtonState.TryParse(element.InnerText, out ButtonState _))
                        buttons.Disconnect = (ButtonState) System.Enum.Parse(typeof(ButtonState), element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of Buttons.Disconnect"},
                            LogRecordLevel.Error));
                }
            }
        }

        /// <summary>
        /// parent is the settings object for the top-level menu and the enclosing Menu for nested
        /// ones, while operatorSettings is passed unchanged down every level; recursion depth
        /// follows the nesting of Nodes elements in the file.
        /// </summary>
        private Menu DeserializeMenu(XmlNode root, object parent, BrivenexOperatorSettings operatorSettings)
        {
            Menu menu = new Menu(parent, operatorSettings);
            foreach (XmlElement element in root.ChildNodes)
            {
                if (element.Name == "Name")
                    menu.Name = element.InnerText;
                if (element.Name == "Id")
                {
                    // A non-numeric Id such as "abc" is logged, and Id keeps whatever value the
                    // new Menu was created with.
                    if (int.TryParse(element.InnerText, out int _))
                        menu.Id = int.Parse(element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of {menu}.{nameof(Menu.Id)}"},
                            LogRecordLevel.Error));
                }

                // Children are added in document order; elements inside Nodes other than Menu and
                // Event are ignored.
                if (element.Name == "Nodes")
                    foreach (XmlElement node in element.ChildNodes)
                    {
                        if (node.Name == "Menu")
                            menu.Nodes.Add(DeserializeMenu(node, menu, operatorSettings));
                        if (node.Name == "Event")
                            menu.Nodes.Add(DeserializeEvent(node, menu, operatorSettings)); 
                    }
            }

            return menu;
        }

        /// <summary>
        /// Mirrors SerializeEventNode: Name, Id, Type and ChoiceList are read by element name, and
        /// the event's parent is the Menu whose Nodes contained it.
        /// </summary>
        private Event DeserializeEvent(XmlElement root, object parent, BrivenexOperatorSettings operatorSettings)
        {
            Event ev = new Event(parent, operatorSettings);
            foreach (XmlElement element in root.ChildNodes)
            {
                if (element.Name == "Name")
                    ev.Name = element.InnerText;
                if (element.Name == "Id")
                {
                    if (int.TryParse(element.InnerText, out int _))
                        ev.Id = int.Parse(element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of {ev}.{nameof(Menu.Id)}"},
                            LogRecordLevel.Error));
                }
                if (element.Name == "Type")
                {
                    // Same name-or-number rule as for ButtonState: "Choice" or "2" both yield
                    // Choice.
                    if (EventType.TryParse(element.InnerText, out EventType _))
                        ev.Type = (EventType) System.Enum.Parse(typeof(EventType), element.InnerText);
                    else
                        Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now,
                            new List<string> {$"Can't load value of {ev}.{nameof(Event.Type)}"},
                            LogRecordLevel.Error));
                }
                if (element.Name == "ChoiceList")
                {
                    foreach (XmlElement item in element.ChildNodes)
                    {
                        // Items are appended in file order, so the choice order written by
                        // SerializeEventNode survives a round trip.
                        if (item.Name == "Item")
                            ev.ChoiceList.Add(item.InnerText);
                    }
                }
            }
            return ev;
        }
    }
}

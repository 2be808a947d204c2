/*
 * Holds one operator's settings (admin flag, login, password, barcode string, button flags and a
 * tree of menus and events) and mirrors them to and from JSON. On the outgoing side,
 * ProcessPropertyChangedInternal turns a changed property name into a JSON entry; the Menu entry
 * serializes the whole tree through AddMenuToSend. On the incoming side,
 * ProcessPluginChangedInternal copies scalar and button values and then merges the menu tree
 * through UpdateMenu and UpdateEvent, which reuse nodes with matching Ids, create new ones and
 * drop absent ones. The menu merge runs on the dispatcher given to SetDispatcher, when one is set.
 * The Send methods post add and remove commands, and GenerateIdForEvent picks the smallest free Id
 * in the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Threading;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Serializing.Json;
using Flekosoft.Common.Threading;
using Melbevik.Plugin.ExternalSystem.Brivenex.Client.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Formatting = Newtonsoft.Json.Formatting;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class BrivenexOperatorSettings : CollectionItem
    {
        #region Private and internal elements

        private bool _isAdmin;
        private string _login;
        private string _password;
        private string _barcodeString;
        private Menu _menu;
        /// <summary>
        /// Dispatcher used for incoming menu updates; while it is null (before SetDispatcher),
        /// updates run on the calling thread.
        /// </summary>
        private Dispatcher _dispatcher;

        /// <summary>
        /// operatorGuid must be a string Guid.Parse accepts, otherwise construction throws
        /// FormatException. Subscribing to Buttons here makes each button flag change re-raised on
        /// this item.
        /// </summary>
        internal BrivenexOperatorSettings(string operatorGuid, Guid parentPluginGuid) : base(operatorGuid, parentPluginGuid,
            nameof(BrivenexOperatorSettings))
        {
            LogLevel = LogRecordLevel.Debug;
            Operator = Guid.Parse(operatorGuid);
            Buttons.PropertyChangedInternal += Buttons_PropertyChangedInternal;
        }

        private void Buttons_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            // Forwarded under the button's own property name, so those names appear at the top
            // level of the JSON built in ProcessPropertyChangedInternal; a null name becomes an
            // empty string, which matches no case there.
            OnPropertyChangedInternal(e.PropertyName ?? "");
        }

        internal void SetDispatcher(Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        /// <summary>
        /// Adds the JSON value for one changed property to jObject. Scalar properties are read by
        /// reflection from this object, button flags from Buttons, and Menu is serialized as a
        /// whole tree; a name matching no case adds nothing.
        /// </summary>
        protected override void ProcessPropertyChangedInternal(string propertyName, JObject jObject)
        {
            JToken jToken = null;
            switch (propertyName)
            {
                case nameof(IsAdmin):
                case nameof(Login):
                case nameof(Password):
                case nameof(BarcodeString):
                    // If the property lookup fails, the null-conditional yields null and JValue
                    // wraps it, so the key is still added, with a JSON null value.
                    jToken = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
                    break;
                case nameof(Buttons.Binding):
                case nameof(Buttons.Flash):
                case nameof(Buttons.Events):
                case nameof(Buttons.Scanner):
                case nameof(Buttons.Exit):
                case nameof(Buttons.Cameras):
                case nameof(Buttons.Disconnect):
                    jToken =
                        new JValue(Buttons.GetType().GetProperty(propertyName)?.GetValue(Buttons));
                    break;
                case nameof(Menu):
                    jToken = AddMenuToSend(Menu);
                    // A null Menu is written as an explicit null entry, which UpdateMenu on the
                    // receiving side treats as clearing the tree; jToken stays null, so the key is
                    // not added a second time below.
                    if (jToken == null)
                    {
                        jObject.Add(propertyName, null);
                    }

                    break;
            }

            if (jToken != null)
            {
                jObject.Add(propertyName, jToken);
            }
        }

        /// <summary>
        /// Recursively serializes a menu as an object with MenuType "Menu", Name, Id and Nodes.
        /// Simple and Comment events become plain event objects, Choice events also carry their
        /// ChoiceList, and events of any other type are dropped. Nodes is omitted when the array
        /// ends up empty.
        /// </summary>
        private JToken AddMenuToSend(Menu menu)
        {
            if (menu == null)
            {
                return null;
            }

            var jObject = new JObject
                {{"MenuType", "Menu"}, {"Name", new JValue(menu.Name)}, {"Id", new JValue(menu.Id)}};
            JArray nodes = new JArray();

            foreach (var node in menu.Nodes)
            {
                if (node is Event ev)
                {
                    switch (ev.Type)
                    {
                        case (EventType.Simple):
                        case (EventType.Comment):
                            var jTokenSimple = AddEventSimpleToSend(ev);
                            if (jTokenSimple != null)
                            {
                                nodes.Add(jTokenSimple);
                            }

                            break;
                        case (EventType.Choice):
                            var jTokenChoice = AddEventChoiceToSend(ev);
                            if (jTokenChoice != null)
                            {
                                nodes.Add(jTokenChoice);
                            }

                            break;
                    }
                }
                else if (node is Menu nmenu)
                {
                    // Nested menus recurse; the result is never null here because nmenu is
                    // non-null.
                    nodes.Add(AddMenuToSend(nmenu));
                }
            }

            if (nodes.Count > 0)
            {
                jObject.Add("Nodes", nodes);
            }

            return jObject;
        }

        private JToken AddEventSimpleToSend(Event menu)
        {
            if (menu is Event simple)
            {
                return new JObject
                {
                    {"MenuType", "Event"},
                    {"Name", new JValue(simple.Name)},
                    {"Id", new JValue(simple.Id)},
                    {"Type", new JValue(simple.Type)},
                };
            }

            return null;
        }

        /// <summary>
        /// Same shape as a simple event, plus ChoiceList as a JSON array of the event's choice
        /// strings.
        /// </summary>
        private JToken AddEventChoiceToSend(Event menu)
        {
            if (menu is Event choice)
            {
                return new JObject
                {
                    {"MenuType", "Event"},
                    {"Name", new JValue(choice.Name)},
                    {"Id", new JValue(choice.Id)},
                    {"Type", new JValue(choice.Type)},
                    {"ChoiceList", new JArray(choice.ChoiceList)}
                };
            }

            return null;
        }

        /// <summary>
        /// Applies an incoming change object. Scalar and button properties go through
        /// CheckAndUpdateProperty first, then the menu tree is merged. The menu step is marshalled
        /// onto _dispatcher when one is set and the caller is on another thread; Invoke blocks
        /// until it finishes, so the method returns only after the tree is updated.
        /// </summary>
        protected override void ProcessPluginChangedInternal(JObject jObject)
        {
            CheckAndUpdateProperty(jObject, nameof(IsAdmin));
            CheckAndUpdateProperty(jObject, nameof(Login));
            CheckAndUpdateProperty(jObject, nameof(Password));
            CheckAndUpdateProperty(jObject, nameof(BarcodeString));
            Buttons.CheckAndUpdateProperty(jObject, nameof(Buttons.Binding));
            Buttons.CheckAndUpdateProperty(jObject, nameof(Buttons.Flash));
            Buttons.CheckAndUpdateProperty(jObject, nameof(Buttons.Events));
            Buttons.CheckAndUpdateProperty(jObject, nameof(Buttons.Scanner));
            Buttons.CheckAndUpdateProperty(jObject, nameof(Buttons.Exit));
            Buttons.CheckAndUpdateProperty(jObject, nameof(Buttons.Cameras));
            Buttons.CheckAndUpdateProperty(jObject, nameof(Buttons.Disconnect));

            if (_dispatcher == null)
            {
                // Menu is touched only when the key is present; a present key whose value is not
                // an object, such as JSON null, gives json == null, which clears the tree in
                // UpdateMenu.
                if (jObject.ContainsKey(nameof(Menu)))
                {
                    var json = jObject.GetValue(nameof(Menu)) as JObject;
                    UpdateMenu(json, this, this);
                }
            }
            else
            {
                if (!_dispatcher.CheckAccess())
                {
                    _dispatcher.Invoke(() =>
                    {
                        if (jObject.ContainsKey(nameof(Menu)))
                        {
                            var json = jObject.GetValue(nameof(Menu)) as
                                JObject;
                            UpdateMenu(json, this, this);
                        }
                    });
                    return;
                }

                if (jObject.ContainsKey(nameof(Menu)))
                {
                    var json = jObject.GetValue(nameof(Menu)) as
                        JObject;
                    UpdateMenu(json, this, this);
                }
            }
        }

        /// <summary>
        /// Merges a JSON menu into the tree under parent, which is either this settings object (the
        /// root) or a Menu. Nodes are matched by Id: matches are updated in place, unknown Ids
        /// create new nodes, and existing children whose Id is absent from the JSON are removed.
        /// Child menus recurse here and events go to UpdateEvent; an object missing MenuType, Name
        /// or Id is ignored.
        /// </summary>
        internal void UpdateMenu(JObject menuJo, object parent, BrivenexOperatorSettings operatorSettings)
        {
            Menu menu = null;
            if (parent is BrivenexOperatorSettings so)
            {
                // Null at root level clears the whole tree; the Menu setter unsubscribes from the
                // old tree.
                if (menuJo == null)
                {
                    so.Menu = null;
                    base.OnPropertyChanged(nameof(so.Menu));
                    return;
                }

                if (!menuJo.ContainsKey("MenuType"))
                {
                    return;
                }

                if (!menuJo.ContainsKey("Name"))
                {
                    return;
                }

                if (!menuJo.ContainsKey("Id"))
                {
                    return;
                }

                var id = (int) menuJo.GetValue("Id");
                var name = (string) menuJo.GetValue("Name");
                // The root object is kept when its Id is unchanged, so its subscription and
                // children survive; a different Id starts a fresh tree. SetMenuInternal swaps it
                // without the OnPropertyChangedInternal call the Menu setter makes.
                if (so.Menu != null && so.Menu.Id == id)
                {
                    menu = so.Menu;
                }
                else
                {
                    menu = new Menu(parent, operatorSettings, id);
                    so.SetMenuInternal(menu);
                }
            }

            if (parent is Menu p)
            {
                if (!menuJo.ContainsKey("MenuType"))
                {
                    return;
                }

                if (!menuJo.ContainsKey("Name"))
                {
                    return;
                }

                if (!menuJo.ContainsKey("Id"))
                {
                    return;
                }

                var id = (int) menuJo.GetValue("Id");
                var name = (string) menuJo.GetValue("Name");
                bool foundIt = false;
                // Looks for an existing child with this Id; only the first match is used.
                foreach (var node in p.Nodes)
                {
                    if (node.Id == id)
                    {
                        foundIt = true;
                        menu = node;
                        break;
                    }
                }

                if (!foundIt)
                {
                    // New child menus get their name at once and are appended to the end of the
                    // parent's Nodes.
                    menu = new Menu(parent, operatorSettings, id) {Name = name};
                    p.Nodes.Add(menu);
                }
            }

            // Reached when parent is neither a settings object nor a Menu.
            if (menu == null)
            {
                return;
            }

            if (!menuJo.ContainsKey("Name"))
            {
                return;
            }

            var newName = (string) menuJo.GetValue("Name");
            menu.SetNameLoud(newName);

            List<int> parsedNodes = new List<int>();
            if (menuJo.ContainsKey("Nodes"))
            {
                JArray nodes = menuJo.GetValue("Nodes") as JArray;
                if (nodes != null)
                {
                    // A child missing MenuType, Name or Id ends the whole call, so later siblings,
                    // the removal pass and the Menu notification are skipped for this level.
                    foreach (JObject nodeJo in nodes)
                    {
                        if (nodeJo != null)
                        {
                            if (!nodeJo.ContainsKey("MenuType"))
                            {
                                return;
                            }

                            if (!nodeJo.ContainsKey("Name"))
                            {
                                return;
                            }

                            if (!nodeJo.ContainsKey("Id"))
                            {
                                return;
                            }

                            var menuType = (string) nodeJo.GetValue("MenuType");
                            var id = (int) nodeJo.GetValue("Id");
                            // The Id is recorded before dispatching on MenuType, so a child with
                            // an unrecognized MenuType still keeps a matching existing node from
                            // removal below, without updating it.
                            parsedNodes.Add(id);
                            if (menuType == "Menu")
                            {
                                UpdateMenu(nodeJo, menu, operatorSettings);
                            }
                            else if (menuType == "Event")
                            {
                                UpdateEvent(nodeJo, menu, operatorSettings);
                            }
                        }
                    }
                }
            }

            // Example: existing children with Ids 1, 2, 3 and JSON children 1, 3, 4 leave 1 and 3
            // updated, add 4 and remove 2. Removals are collected first so menu.Nodes is not
            // modified while it is enumerated.
            List<Menu> forRemove = new List<Menu>();
            foreach (var node in menu.Nodes)
            {
                if (!parsedNodes.Contains(node.Id))
                {
                    forRemove.Add(node);
                }
            }

            foreach (var removeIt in forRemove)
            {
                menu.Nodes.Remove(removeIt);
            }

            // Raised once per menu level, after its children are synchronized.
            OnPropertyChanged(nameof(Menu));
        }

        /// <summary>
        /// Posts an AddMenu command that names the parent menu by Id, wrapped in the Guid, ItemName
        /// and Key envelope identifying this item; the JSON goes to DataTransferDriver as an
        /// indented string.
        /// </summary>
        internal void SendAddMenu(int parentId, int newId, string newName)
        {
            var json = new JObject
            {
                {"Guid", new JValue(ParentPluginGuid)},
                {"ItemName", new JValue(ItemName)},
                {"Key", new JValue(Key)},
                {
                    "AddMenu", new JObject
                    {
                        {"parentId", new JValue(parentId)},
                        {"newId", new JValue(newId)},
                        {"newName", new JValue(newName)}
                    }
                }
            }.ToString(Formatting.Indented);
            DataTransferDriver.SendPluginChanges(json);
        }

        /// <summary>
        /// Same envelope with an AddEvent command; parentId is the Id of the menu that receives the
        /// event.
        /// </summary>
        internal void SendAddEvent(int parentId, int newId, string newName)
        {
            var json = new JObject
            {
                {"Guid", new JValue(ParentPluginGuid)},
                {"ItemName", new JValue(ItemName)},
                {"Key", new JValue(Key)},
                {
                    "AddEvent", new JObject
                    {
                        {"parentId", new JValue(parentId)},
                        {"newId", new JValue(newId)},
                        {"newName", new JValue(newName)}
                    }
                }
            }.ToString(Formatting.Indented);
            DataTransferDriver.SendPluginChanges(json);
        }

        /// <summary>
        /// Overload that addresses the target by operator Guid instead of a parent menu Id.
        /// </summary>
        internal void SendAddMenu(Guid operatorGuid, int newId, string newName)
        {
            var json = new JObject
            {
                {"Guid", new JValue(ParentPluginGuid)},
                {"ItemName", new JValue(ItemName)},
                {"Key", new JValue(Key)},
                {
                    "AddMenu", new JObject
                    {
                        {"operatorGuid", new JValue(operatorGuid)},
                        {"newId", new JValue(newId)},
                        {"newName", new JValue(newName)}
                    }
                }
            }.ToString(Formatting.Indented);
            DataTransferDriver.SendPluginChanges(json);
        }


        /// <summary>
        /// RemoveMenu command for the child id under parentId.
        /// </summary>
        internal void SendRemoveMenu(int parentId, int id)
        {
            var json = new JObject
            {
                {"Guid", new JValue(ParentPluginGuid)},
                {"ItemName", new JValue(ItemName)},
                {"Key", new JValue(Key)},
                {
                    "RemoveMenu", new JObject
                    {
                        {"parentId", new JValue(parentId)},
                        {"id", new JValue(id)}
                    }
                }
            }.ToString(Formatting.Indented);
            DataTransferDriver.SendPluginChanges(json);
        }

        /// <summary>
        /// RemoveMenu addressed only by operator Guid, carrying no menu Id.
        /// </summary>
        internal void SendRemoveMenu(Guid operatorGuid)
        {
            var json = new JObject
            {
                {"Guid", new JValue(ParentPluginGuid)},
                {"ItemName", new JValue(ItemName)},
                {"Key", new JValue(Key)},
                {
                    "RemoveMenu", new JObject
                    {
                        {"operatorGuid", new JValue(operatorGuid)}
                    }
                }
            }.ToString(Formatting.Indented);
            DataTransferDriver.SendPluginChanges(json);
        }

        /// <summary>
        /// Creates or updates one event under parent, matching by Id among the parent's Event
        /// children only. Missing Name, Id or Type makes it return without changes. Type is cast
        /// straight to EventType, so an integer outside the defined members is stored as it is.
        /// </summary>
        private void UpdateEvent(JObject eventJo, Menu parent, BrivenexOperatorSettings operatorSettings)
        {
            Event even = null;
            if (!eventJo.ContainsKey("Name"))
            {
                return;
            }

            if (!eventJo.ContainsKey("Id"))
            {
                return;
            }

            if (!eventJo.ContainsKey("Type"))
            {
                return;
            }

            var id = (int) eventJo.GetValue("Id");
            var name = (string) eventJo.GetValue("Name");
            var type = (int) eventJo.GetValue("Type");
            bool foundIt = false;
            foreach (var node in parent.Nodes)
            {
                if (node is Event ev && ev.Id == id)
                {
                    foundIt = true;
                    even = ev;
                    break;
                }
            }

            if (!foundIt)
            {
                even = new Event(parent, operatorSettings, id);
                parent.Nodes.Add(even);
            }

            even.SetNameLoud(name);
            even.SetTypeLoud((EventType) type);

            // Choice lists are synchronized rather than replaced: existing [A, B] and incoming [B,
            // C] add C and remove A, leaving [B, C]. The Values sequence is enumerated again for
            // each Contains check.
            if (type == (int) EventType.Choice)
            {
                var json = eventJo.GetValue("ChoiceList").Values<string>();
                foreach (var choice in json)
                {
                    if (!even.ChoiceList.Contains(choice))
                    {
                        even.AddChoiceInternal(choice);
                    }
                }

                // Removals are gathered first so ChoiceList is not changed while it is enumerated.
                List<string> forRemove = new List<string>();
                foreach (var choice in even.ChoiceList.AsReadOnly())
                {
                    if (!json.Contains(choice))
                    {
                        forRemove.Add(choice);
                    }
                }

                foreach (string choice in forRemove)
                {
                    even.RemoveChoiceInternal(choice);
                }
            }

            OnPropertyChanged(nameof(Menu));
        }

        /// <summary>
        /// Returns the smallest positive Id not used by the root menu or by any menu or event below
        /// it; used Ids 1, 2 and 4 give 3. With no Menu the result is 1. Each candidate rescans the
        /// whole tree.
        /// </summary>
        internal int GenerateIdForEvent()
        {
            bool tryMore = true;
            int i = 0;
            while (tryMore)
            {
                i++;
                tryMore = FoundIdInMenu(Menu, i);
            }

            return i;
        }

        /// <summary>
        /// Depth-first search for id: checks this menu's own Id, then recurses into child menus and
        /// compares child events.
        /// </summary>
        private bool FoundIdInMenu(Menu menu, int id)
        {
            if (menu == null)
            {
                return false;
            }

            if (id == menu.Id)
            {
                return true;
            }

            foreach (var node in menu.Nodes)
            {
                if (node is Menu nm)
                {
                    if (FoundIdInMenu(nm, id))
                    {
                        return true;
                    }
                }

                if (node is Event ev && id == ev.Id)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region IsAdmin

        public bool IsAdmin
        {
            get => _isAdmin;
            set
            {
                // Notification is raised only on an actual change, so assigning the same value
                // raises nothing.
                if (!Equals(_isAdmin, value))
                {
                    _isAdmin = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        #endregion

        #region Login

        public string Login
        {
            get => _login;
            set
            {
                if (!Equals(_login, value))
                {
                    _login = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        #endregion

        #region Password

        public string Password
        {
            get => _password;
            set
            {
                if (!Equals(_password, value))
                {
                    _password = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        #endregion

        #region Operator

        /// <summary>
        /// Set from the constructor argument; unlike the other properties, a change raises no
        /// notification and has no case in ProcessPropertyChangedInternal.
        /// </summary>
        public Guid Operator { get; set; }

        #endregion

        #region BarcodeString

        public string BarcodeString
        {
            get => _barcodeString;
            set
            {
                if (!Equals(_barcodeString, value))
                {
                    _barcodeString = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Owned by this item: created with it, its changes forwarded from the constructor, and
        /// disposed in Dispose.
        /// </summary>
        public Buttons Buttons { get; } = new Buttons();

        #endregion

        #region Menu

        /// <summary>
        /// The setter moves the PropertyChangedInternal subscription from the old tree to the new
        /// one, so changes inside the current tree are re-raised as a Menu change and the old tree
        /// stops reporting.
        /// </summary>
        public Menu Menu
        {
            get => _menu;
            set
            {
                if (_menu != value)
                {
                    if (_menu != null)
                    {
                        _menu.PropertyChangedInternal -= Menu_PropertyChangedInternal;
                    }

                    _menu = value;
                    if (_menu != null)
                    {
                        _menu.PropertyChangedInternal += Menu_PropertyChangedInternal;
                    }

                    OnPropertyChangedInternal();
                }
            }
        }

        /// <summary>
        /// Same subscription swap as the setter but without raising OnPropertyChangedInternal;
        /// UpdateMenu uses it when a received root replaces the current one.
        /// </summary>
        private void SetMenuInternal(Menu menu)
        {
            if (_menu != menu)
            {
                if (_menu != null)
                {
                    _menu.PropertyChangedInternal -= Menu_PropertyChangedInternal;
                }

                _menu = menu;
                if (_menu != null)
                {
                    _menu.PropertyChangedInternal += Menu_PropertyChangedInternal;
                }
            }
        }

        /// <summary>
        /// Any change inside the tree is reported under the name Menu, whose case in
        /// ProcessPropertyChangedInternal serializes the whole tree.
        /// </summary>
        private void Menu_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChangedInternal(nameof(Menu));
        }

        #endregion
        
        #region Dispose

        /// <summary>
        /// When disposing, disposes the owned Buttons and the current menu tree before the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Buttons.Dispose();
                if (Menu != null)
                {
                    Menu.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

    }
}

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Flekosoft.Common;
using Flekosoft.Common.Serialization;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Integration.Brivenex;
using Menu = Melbevik.Plugin.ExternalSystem.Brivenex.Server.Menu;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    /// <summary>
    /// Represents Brivenex operator settings
    /// </summary>
    public class BrivenexOperatorSettings : PropertyChangedErrorNotifyDisposableBase
    {
        private bool _isAdmin;
        private string _login;
        private string _password;
        private string _barcodeString;
        private Menu _menu;
        private IOperator _oper;

        #region Properties

        public Buttons Buttons { get; } = new();

        #endregion

        public BrivenexOperatorSettings(IOperator oper)
            : base(string.Format("SmartphoneConnect operator settings of {0}", oper))
        {
            _oper = oper;
            oper.PropertyChanged += _oper_PropertyChanged;

            AccountData = new AccountData(oper.Guid, Login, Password, IsAdmin, oper.IsEnabled);

            Operator = oper.Guid;
            Login = oper.Name;
            Password = oper.Name + "pass";

            PropertyChanged += BrivenexOperatorSettings_PropertyChanged;

            var guid = Process.GetCurrentProcess().MainModule.FileName;
            var path = Path.GetDirectoryName(guid);

            if (path.ToLower().Contains("test") || path.ToLower().Contains("dotnet"))
            {
                path = Path.GetTempPath();
            }

            if (path[path.Length - 1] != Path.DirectorySeparatorChar)
            {
                path += Path.DirectorySeparatorChar;
            }
            path += @"Data" + Path.DirectorySeparatorChar + @"BrivenexIntegration" + Path.DirectorySeparatorChar + @"Operators" + Path.DirectorySeparatorChar;

            Serializers.Add(new BrivenexOperatorSettingsSerializerXml(this, path));

            UpdateEvents();

            AccountData.ButtonsState.binding = (int)Buttons.Binding;
            AccountData.ButtonsState.flash = (int)Buttons.Flash;
            AccountData.ButtonsState.cameras = (int)Buttons.Cameras;
            AccountData.ButtonsState.events = (int)Buttons.Events;
            AccountData.ButtonsState.exit = (int)Buttons.Exit;
            AccountData.ButtonsState.scanner = (int)Buttons.Scanner;
            AccountData.ButtonsState.disconnect = (int)Buttons.Disconnect;
            Buttons.PropertyChanged += Buttons_PropertyChanged;
        }

        private void _oper_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IOperator.IsEnabled))
            {
                AccountData.IsEnabled = _oper.IsEnabled;
            }
        }

        private void Buttons_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            AccountData.ButtonsState.binding = (int)Buttons.Binding;
            AccountData.ButtonsState.flash = (int)Buttons.Flash;
            AccountData.ButtonsState.cameras = (int)Buttons.Cameras;
            AccountData.ButtonsState.events = (int)Buttons.Events;
            AccountData.ButtonsState.exit = (int)Buttons.Exit;
            AccountData.ButtonsState.scanner = (int)Buttons.Scanner;
            AccountData.ButtonsState.disconnect = (int)Buttons.Disconnect;

            OnPropertyChanged($"{nameof(Buttons)}.{e.PropertyName}");
        }

        /// <summary>
        /// Finds menu by id
        /// </summary>
        /// <param name="menu">Menu</param>
        /// <param name="id">Id of target menu</param>
        /// <returns>Target menu if found and null if can't found</returns>
        internal Menu FindMenuById(Menu menu, int id)
        {
            Menu ret = null;

            if (menu.Id == id)
            {
                ret = menu;
            }
            else
            {
                foreach (var subMenu in menu.Nodes)
                {
                    ret = FindMenuById(subMenu, id);

                    if (ret is not null)
                    {
                        break;
                    }
                }
            }

            return ret;
        }

        private void BrivenexOperatorSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Menu))
            {
                UpdateEvents();
            }
        }

        /// <summary>
        /// Updates events
        /// </summary>
        private void UpdateEvents()
        {
            if (Menu == null)
            {
                AccountData.Menu = null;
                return;
            }

            AccountData.Menu = new Melbevik.Integration.Brivenex.Json.Menu();
            UpdateMenu(AccountData.Menu, Menu);
        }

        private void UpdateMenu(Melbevik.Integration.Brivenex.Json.Menu me, Menu menu)
        {
            me.name = menu.Name;
            me.list = new List<object>();
            foreach (var subMenu in menu.Nodes)
            {
                if (subMenu is Event ev)
                {
                    switch (ev.Type)
                    {
                        case EventType.Simple:
                        case EventType.Comment:
                            Melbevik.Integration.Brivenex.Json.EventSimple eventSimple = new Melbevik.Integration.Brivenex.Json.EventSimple();
                            UpdateEventSimple(eventSimple, ev);
                            me.list.Add(eventSimple);
                            break;

                        case EventType.Choice:
                            Melbevik.Integration.Brivenex.Json.EventChoice eventChoice = new Melbevik.Integration.Brivenex.Json.EventChoice();
                            UpdateEventChoice(eventChoice, ev);
                            me.list.Add(eventChoice);
                            break;
                    }
                }
                else if (subMenu is Menu me_)
                {
                    Melbevik.Integration.Brivenex.Json.Menu menu_ = new Melbevik.Integration.Brivenex.Json.Menu();
                    UpdateMenu(menu_, me_);
                    me.list.Add(menu_);
                }
            }
        }

        private void UpdateEventSimple(Melbevik.Integration.Brivenex.Json.EventSimple ev, Event menu)
        {
            ev.name = menu.Name;
            ev.type = string.Empty;
            ev.id = -1;

            if (menu != null)
            {
                Event em = menu as Event;

                switch (em.Type)
                {
                    case EventType.Simple:
                        ev.type = "simple";
                        break;

                    case EventType.Choice:
                        ev.type = "choice";
                        break;

                    case EventType.Comment:
                        ev.type = "comment";
                        break;
                }

                ev.id = em.Id;
            }
        }

        private void UpdateEventChoice(Melbevik.Integration.Brivenex.Json.EventChoice ev, Event menu)
        {
            ev.name = menu.Name;
            ev.type = string.Empty;
            ev.id = -1;
            ev.choice = new List<string>();

            if (menu != null)
            {
                Event em = menu as Event;

                switch (em.Type)
                {
                    case EventType.Simple:
                        ev.type = "simple";
                        break;

                    case EventType.Choice:
                        ev.type = "choice";
                        break;

                    case EventType.Comment:
                        ev.type = "comment";
                        break;
                }

                ev.id = em.Id;

                foreach (string choice in em.ChoiceList)
                {
                    ev.choice.Add(choice);
                }
            }
        }

        internal int GenerateIdForEvent()
        {
            bool bfind = true;
            int id = 0;
            while (bfind)
            {
                ++id;
                bfind = FoundIdInMenu(Menu, id);
            }

            return id;
        }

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

            foreach (var subMenu in menu.Nodes)
            {
                if (subMenu is Menu m)
                {      
                    if (FoundIdInMenu(m, id))
                    {
                        return true;
                    }
                }

                if (subMenu is Event ev)
                {
                    if (id == ev.Id)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets operator
        /// </summary>
        public Guid Operator { get; set; }

        /// <summary>
        /// Gets or sets menu
        /// </summary>
        public Menu Menu
        {
            get => _menu;
            set
            {
                if(_menu != value)
                {
                    if(_menu != null)
                    {
                        _menu.PropertyChanged -= _menu_PropertyChanged;
                    }

                    _menu = value;

                    if(_menu != null)
                    {
                        _menu.PropertyChanged += _menu_PropertyChanged;
                    }

                    OnPropertyChanged(nameof(Menu));
                }
            }
        }

        private void _menu_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Menu));
        }

        /// <summary>
        /// Gets or sets value that is operator administrator
        /// </summary>
        public bool IsAdmin
        {
            get => _isAdmin;
            set
            {
                if (!Equals(_isAdmin, value))
                {
                    AppendDebugLogMessage($"{this}.{nameof(IsAdmin)} was changed from {_isAdmin} to {value}");
                    _isAdmin = value;
                    AccountData.IsAdmin = _isAdmin;
                    OnPropertyChanged(nameof(IsAdmin));
                }
            }
        }

        /// <summary>
        /// Gets or sets login
        /// </summary>
        public string Login
        {
            get => _login;
            set
            {
                if (!Equals(_login, value))
                {
                    AppendDebugLogMessage($"{this}.{nameof(Login)} was changed from {_login} to {value}");
                    _login = value;
                    AccountData.Login = _login;
                    OnPropertyChanged(nameof(Login));
                }
            }
        }

        /// <summary>
        /// Gets or sets password
        /// </summary>
        public string Password
        {
            get => _password;
            set
            {
                if (!Equals(_password, value))
                {
                    AppendDebugLogMessage($"{this}.{nameof(Password)} was changed");
                    _password = value;
                    AccountData.Password = _password;
                    OnPropertyChanged(nameof(Password));
                }
            }
        }

        /// <summary>
        /// Gets or sets barcode string
        /// </summary>
        public string BarcodeString
        {
            get => _barcodeString;
            set 
            {
                if (!Equals(_barcodeString, value))
                {
                    AppendDebugLogMessage($"{this}.{nameof(BarcodeString)} was changed from {_barcodeString} to {value}");
                    _barcodeString = value;
                    AccountData.BarcodeString = _barcodeString;
                    OnPropertyChanged(nameof(BarcodeString));
                }
            }
        }

        public AccountData AccountData { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Buttons.Dispose();
                Menu?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

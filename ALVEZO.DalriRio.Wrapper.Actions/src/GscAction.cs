using System;
using System.Collections.Generic;
using System.Reflection;

using ALVEZO.DalriRio.Wrapper.GscPLC;

namespace ALVEZO.DalriRio.Wrapper.Actions
{
    /// <summary>
    /// Base of every DalriRio action: its code and its typed parameters. Each action class holds
    /// its parameters in its a… properties (aCamera is the parameter "Camera"); a parameter left
    /// null is not part of the action. The text form ("Name(Param: value, …)") and the binary form
    /// are made and read by the SDK's action engine.
    /// </summary>
    public class GscAction : IDisposable
    {
        private static Dictionary<string, Type> _ActionClasses;

        public GscActionCode ActionCode { get; set; }

        public string ActionName
        {
            get { return ActionCode.ToString(); }
        }

        /// <summary>
        /// The parameters that are set, by name, in the order of the action's constructor.
        /// </summary>
        public IList<KeyValuePair<string, object>> Properties
        {
            get
            {
                List<KeyValuePair<string, object>> result = new List<KeyValuePair<string, object>>();
                foreach (PropertyInfo property in ParameterProperties(GetType()))
                {
                    object value = property.GetValue(this, null);
                    if (value != null)
                        result.Add(new KeyValuePair<string, object>(property.Name.Substring(1), value));
                }
                return result;
            }
            set
            {
                List<PropertyInfo> properties = ParameterProperties(GetType());
                for (int i = 0; i < value.Count; i++)
                {
                    // A parameter without a name is taken by its position.
                    PropertyInfo property = value[i].Key == null
                        ? (i < properties.Count ? properties[i] : null)
                        : properties.Find(p => string.Equals(p.Name.Substring(1), value[i].Key, StringComparison.OrdinalIgnoreCase));
                    if (property == null)
                        throw new ArgumentException("Action " + ActionName + " has no parameter " + (value[i].Key ?? i.ToString()));
                    property.SetValue(this, GscActionEngine.ToParameterType(value[i].Value, property.PropertyType), null);
                }
            }
        }

        /// <summary>
        /// The action in its text form.
        /// </summary>
        public string Encode()
        {
            return GscActionEngine.ToText(this);
        }

        public override string ToString()
        {
            return Encode();
        }

        /// <summary>
        /// Reads an action from its text form; null when the text is no known action.
        /// </summary>
        public static GscAction Decode(string text)
        {
            return GscActionEngine.FromText(text);
        }

        /// <summary>
        /// The action in its binary form.
        /// </summary>
        public byte[] ToBytes()
        {
            return GscActionEngine.ToBinary(this);
        }

        /// <summary>
        /// Reads an action from its binary form; null when the buffer holds no known action.
        /// </summary>
        public static GscAction FromBytes(byte[] buffer)
        {
            return GscActionEngine.FromBinary(buffer);
        }

        /// <summary>
        /// Creates the action class of a code with its parameters unset; null when no class
        /// stands for the code.
        /// </summary>
        public static GscAction Create(GscActionCode actionCode)
        {
            if (_ActionClasses == null)
            {
                Dictionary<string, Type> classes = new Dictionary<string, Type>();
                foreach (Type type in typeof(GscAction).Assembly.GetTypes())
                    if (type.IsSubclassOf(typeof(GscAction)) && type.Name.StartsWith("GscAct_"))
                        classes[type.Name.Substring(7)] = type;
                _ActionClasses = classes;
            }
            Type actionClass;
            if (!_ActionClasses.TryGetValue(actionCode.ToString(), out actionClass))
                return null;
            ConstructorInfo constructor = FullestConstructor(actionClass);
            ParameterInfo[] parameters = constructor.GetParameters();
            object[] arguments = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
                if (parameters[i].ParameterType.IsValueType && Nullable.GetUnderlyingType(parameters[i].ParameterType) == null)
                    arguments[i] = Activator.CreateInstance(parameters[i].ParameterType);
            GscAction action = (GscAction)constructor.Invoke(arguments);
            action.ActionCode = actionCode;
            return action;
        }

        internal static List<PropertyInfo> ParameterProperties(Type actionClass)
        {
            List<PropertyInfo> result = new List<PropertyInfo>();
            ParameterInfo[] order = actionClass == typeof(GscAction) ? new ParameterInfo[0] : FullestConstructor(actionClass).GetParameters();
            foreach (ParameterInfo parameter in order)
            {
                PropertyInfo property = actionClass.GetProperty("a" + parameter.Name.Substring(4));
                if (property != null && property.CanWrite)
                    result.Add(property);
            }
            foreach (PropertyInfo property in actionClass.GetProperties())
                if (property.Name.Length > 1 && property.Name[0] == 'a' && char.IsUpper(property.Name[1]) && property.CanWrite && !result.Contains(property))
                    result.Add(property);
            return result;
        }

        private static ConstructorInfo FullestConstructor(Type actionClass)
        {
            ConstructorInfo result = null;
            foreach (ConstructorInfo constructor in actionClass.GetConstructors())
                if (result == null || constructor.GetParameters().Length > result.GetParameters().Length)
                    result = constructor;
            return result;
        }

        internal unsafe IList<KeyValuePair<string, object>> GetPropertiesFromNativeAction(CGscAction* nativeAction)
        {
            byte[] buffer = new byte[nativeAction->BufferSize];
            System.Runtime.InteropServices.Marshal.Copy((IntPtr)nativeAction->Buffer, buffer, 0, buffer.Length);
            return GscAction.FromBytes(buffer).Properties;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

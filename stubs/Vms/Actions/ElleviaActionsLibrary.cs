// Stand-in for the entry points of the video-server SDK's native action library "ElleviaActions"
// (GCore_Action_CreateIElleviaActionPointer{ByName,ByCode,FromTextBuffer,FromBinBuffer}) that the
// action wrapper (030) calls where the native library is absent. Not the product. The wrapper hands
// in its catalogue of action names and codes; the servers of the VMS stand-in read the actions'
// binary form through the codec registered here.
using System;
using System.Linq;
using System.Reflection;
using ALVEZO.Ellevia.PLC;
using Vms.Servers;

namespace Vms.Actions
{
    public static class ElleviaActionsLibrary
    {
        /// <summary>Result of a call that made no action (malformed text or bytes, unknown name or code).</summary>
        public const int Failed = 1;

        public static readonly VmsActionCatalogue Catalogue = new VmsActionCatalogue();

        /// <summary>
        /// Takes the catalogue from the wrapper's class of code constants (name = code): each action's
        /// positional parameters are those of the fullest constructor of the class of that name in the
        /// same assembly.
        /// </summary>
        public static void Register(Type codeConstants)
        {
            var classes = codeConstants.Assembly.GetTypes().Where(t => t.IsClass && t.IsPublic).GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (FieldInfo field in codeConstants.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral && f.FieldType == typeof(int)))
            {
                Type type;
                string[] positional = null;
                if (classes.TryGetValue(field.Name, out type))
                    positional = type.GetConstructors().Select(c => c.GetParameters()).Where(p => p.All(q => q.ParameterType != typeof(IGCoreAction)))
                        .OrderByDescending(p => p.Length).Select(p => p.Select(q => q.Name).ToArray()).FirstOrDefault();
                Catalogue.Add(field.Name, (int)field.GetRawConstantValue(), positional);
            }
            VmsHost.RegisterCodec("Ellevia", new Codec());
        }

        public static int CreateIElleviaActionByName(out IGCoreAction Action, string Name)
        {
            int code;
            return Result(Catalogue.TryGetCode(Name ?? "", out code) ? Create(code) : null, out Action);
        }

        public static int CreateIElleviaActionByCode(out IGCoreAction Action, int ActionCode)
        {
            return Result(Create(ActionCode), out Action);
        }

        public static int CreateIElleviaActionFromTextBuffer(out IGCoreAction Action, string Buffer, int BufferSize)
        {
            return Result(VmsAction.Parse(Buffer.Substring(0, Math.Min(BufferSize, Buffer.Length)), Catalogue), out Action);
        }

        public static int CreateIElleviaActionFromBinBuffer(out IGCoreAction Action, byte[] Buffer, int BufferSize)
        {
            return Result(VmsAction.FromBytes(Buffer, BufferSize), out Action);
        }

        static VmsAction Create(int code)
        {
            string name;
            return Catalogue.TryGetName(code, out name) ? new VmsAction(code, name) : null;
        }

        static int Result(VmsAction action, out IGCoreAction Action)
        {
            Action = action == null ? null : new GCoreAction(action);
            return action == null ? Failed : 0;
        }

        /// <summary>The binary form is what the wrapper sends (ElleviaAction to byte[]) and receives.</summary>
        sealed class Codec : IVmsActionCodec
        {
            public string ToText(object payload)
            {
                byte[] bytes = payload as byte[];
                VmsAction action = bytes == null ? null : VmsAction.FromBytes(bytes, bytes.Length);
                return action == null ? null : action.ToText();
            }

            public object FromText(string text)
            {
                VmsAction action = VmsAction.Parse(text, Catalogue);
                return action == null ? null : action.ToBytes();
            }

            public int CodeOf(object payload)
            {
                byte[] bytes = payload as byte[];
                VmsAction action = bytes == null ? null : VmsAction.FromBytes(bytes, bytes.Length);
                return action == null ? 0 : action.Code;
            }
        }
    }
}

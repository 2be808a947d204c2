using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Melbevik.Integration.Brivenex.Interaction
{
    /// <summary>
    ///     Payload = [u8 command code] + the fields each command writes. Every command reads itself back through an internal (BinaryReader) constructor.
    /// </summary>
    public abstract class CommandBase
    {
        protected CommandBase(CommandCode code)
        {
            Code = code;
        }

        public CommandCode Code { get; }

        public byte[] AsArray()
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new BinaryWriter(stream, Encoding.UTF8))
                {
                    writer.Write((byte)Code);
                    Write(writer);
                }
                return stream.ToArray();
            }
        }

        protected virtual void Write(BinaryWriter writer)
        {
        }

        public static CommandCode GetCommandCode(byte[] payload)
        {
            return (CommandCode)payload[0];
        }

        public static T FromArray<T>(byte[] payload) where T : CommandBase
        {
            using (var reader = new BinaryReader(new MemoryStream(payload, 1, payload.Length - 1), Encoding.UTF8))
            {
                try
                {
                    return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { reader }, null);
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException ?? ex;
                }
            }
        }
    }
}

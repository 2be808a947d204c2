using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    /// <summary>
    ///     A respond carries the code of the command it answers and its result.
    /// </summary>
    public abstract class RespondBase : CommandBase
    {
        protected RespondBase(CommandCode code, ResultCode result) : base(code)
        {
            Result = result;
        }

        public ResultCode Result { get; }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write((byte)Result);
        }
    }
}

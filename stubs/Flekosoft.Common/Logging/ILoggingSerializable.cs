// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
namespace Flekosoft.Common.Logging
{
    public interface ILoggingSerializable
    {
        string Name { get; }
    }
}

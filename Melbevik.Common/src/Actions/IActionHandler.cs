/*
 * Implemented by anything subscribed to ActionDispatcher; HandleAction runs on the dispatcher's
 * thread.
 */
namespace Melbevik.Common.Actions
{
    public interface IActionHandler
    {
        void HandleAction(IAction action);
    }
}

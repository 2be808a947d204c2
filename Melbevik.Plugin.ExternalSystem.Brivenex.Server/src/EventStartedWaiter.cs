using System;
using System.Collections.ObjectModel;
using System.Threading;
using Melbevik.Common.Actions;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    internal class EventStartedWaiter : IActionHandler
    {
        private DateTime _checkStartTime;
        private uint _eventId;

        private readonly object _syncObject = new object();
        private string _deviceId = string.Empty;

        public EventStartedWaiter()
        {
            ActionDispatcher.Instance.Subscribe(this, new ReadOnlyCollection<ActionType>(new[] { ActionType.ActionEventStart }));
        }

        public void HandleAction(IAction action)
        {
            var actionEventStart = action as ActionEventStart;
            if (actionEventStart != null)
                CheckEvent(actionEventStart.DeviceId, actionEventStart.Id);
        }

        public void WaitForEvent(string deviceId, uint eventId, int timeoutMs)
        {
            lock (_syncObject)
            {
                _deviceId = deviceId;
                _eventId = eventId;
                _checkStartTime = DateTime.Now;
            }

            var timeSpan = DateTime.Now - _checkStartTime;
            while (timeSpan.TotalMilliseconds < timeoutMs)
            {
                Thread.Sleep(1);
                timeSpan = DateTime.Now - _checkStartTime;
                lock (_syncObject)
                {
                    if (_deviceId == string.Empty)
                        return;
                }
            }

            lock (_syncObject)
            {
                _deviceId = string.Empty;
                _eventId = 0;
                _checkStartTime = new DateTime();
                ActionDispatcher.Instance.Unsubscribe(this);
            }
        }

        private void CheckEvent(string deviceId, uint eventId)
        {
            lock (_syncObject)
            {
                if (_deviceId == string.Empty)
                    return;

                if (_deviceId != deviceId)
                    return;
                if (_eventId != eventId)
                    return;

                _deviceId = string.Empty;
                _eventId = 0;
                _checkStartTime = new DateTime();
                ActionDispatcher.Instance.Unsubscribe(this);
            }
        }
    }
}

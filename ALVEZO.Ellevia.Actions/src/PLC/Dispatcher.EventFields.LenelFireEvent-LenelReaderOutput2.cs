/*
 * Declares the public events a Dispatcher exposes, one field-like event per delegate type;
 * subscribers attach handlers with += and detach with -=, and nothing in this part raises them.
 */
using OnGuardDotNet;
using log4net;
using log4net.Config;

namespace ALVEZO.Ellevia.PLC
{
    public partial class Dispatcher
    {

        #region events
        /// <summary>
        /// Each event's delegate stays null until a handler is attached, so raising one without a
        /// null check or ?.Invoke throws when nobody has subscribed.
        /// </summary>
        public event LenelFireEventEventHandler LenelFireEvent;
        public event LenelGenericEventEventHandler LenelGenericEvent;
        public event LenelIntercomEventEventHandler LenelIntercomEvent;
        public event LenelIntrusionAreaEventHandler LenelIntrusionArea;
        /// <summary>
        /// Several event names come paired with a Response event of a separate delegate type, and
        /// each needs its own subscription.
        /// </summary>
        public event LenelIntrusionAreaResponseEventHandler LenelIntrusionAreaResponse;
        public event LenelIntrusionDoorEventHandler LenelIntrusionDoor;
        public event LenelIntrusionDoorResponseEventHandler LenelIntrusionDoorResponse;
        public event LenelIntrusionZoneEventHandler LenelIntrusionZone;
        public event LenelIntrusionZoneOutputEventHandler LenelIntrusionZoneOutput;
        public event LenelIntrusionZoneOutputResponseEventHandler LenelIntrusionZoneOutputResponse;
        public event LenelIntrusionZoneResponseEventHandler LenelIntrusionZoneResponse;
        public event LenelOffBoardRelayOutputEventHandler LenelOffBoardRelayOutput;
        public event LenelOffBoardRelayOutputResponseEventHandler LenelOffBoardRelayOutputResponse;
        public event LenelOnBoardRelayOutputEventHandler LenelOnBoardRelayOutput;
        public event LenelOnBoardRelayOutputResponseEventHandler LenelOnBoardRelayOutputResponse;
        public event LenelRawDataEventHandler LenelRawData;
        public event LenelReaderEventHandler LenelReader;
        public event LenelReaderInput1EventHandler LenelReaderInput1;
        public event LenelReaderInput1ResponseEventHandler LenelReaderInput1Response;
        public event LenelReaderInput2EventHandler LenelReaderInput2;
        public event LenelReaderInput2ResponseEventHandler LenelReaderInput2Response;
        public event LenelReaderOutput1EventHandler LenelReaderOutput1;
        public event LenelReaderOutput1ResponseEventHandler LenelReaderOutput1Response;
        /// <summary>
        /// Unlike ReaderOutput1, this event has no Response counterpart declared here.
        /// </summary>
        public event LenelReaderOutput2EventHandler LenelReaderOutput2;

        #endregion
    }
}

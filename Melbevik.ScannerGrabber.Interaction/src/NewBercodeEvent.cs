/*
 * Event message for a new barcode; the constructor fills in the Event command and NewBercodeEvent
 * type.
 */
namespace Melbevik.ScannerGrabber.Interaction
{
    public class NewBercodeEvent: EventBase
    {
        public NewBercodeEvent(string barcode)
        {
            this.Command = CommandCode.Event;
            this.EventType = EventCode.NewBercodeEvent;
            this.Barcode = barcode;
        }
        public string Barcode { get; set; }
    }
}

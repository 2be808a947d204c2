/*
 * Event arguments carrying a single barcode string, fixed at construction and read-only after.
 */
using System;

namespace Melbevik.ScannerGrabber.Interaction
{
    public class NewBarcodeDataEventArgs : EventArgs
    {
        public NewBarcodeDataEventArgs(string barcode)
        {
            this.Barcode = barcode;
        }
        public string Barcode { get; }
    }
}

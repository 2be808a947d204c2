/*
 * Declares PLC callback signatures, one taking only the event args and one also taking the sender.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public delegate void PLCCallbackDelegate(PLCCallbackEventArgs e);
    public delegate void PLCCallbackEventHandler(Object sender, PLCCallbackEventArgs e);
}

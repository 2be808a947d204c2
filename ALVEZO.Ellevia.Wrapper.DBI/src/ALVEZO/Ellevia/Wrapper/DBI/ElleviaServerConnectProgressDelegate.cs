/*
 * Declares two callback signatures for connect progress: one takes only the event args, the other
 * also takes the sender.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public delegate void ElleviaServerConnectProgressDelegate(ElleviaServerConnectProgressEventArgs e);
    public delegate void ElleviaServerConnectProgressEventHandler(Object sender,
        ElleviaServerConnectProgressEventArgs e);
}

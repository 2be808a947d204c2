/*
 * Arguments of the events a GServer raises for what its video server reports: an event started
 * (with the event's database rows), a connection attempt that failed, a custom action and a
 * logistic barcode action received.
 */
using System;
using System.Collections.ObjectModel;

namespace LanviRio.Integration.Velrodex.Common.Event
{
    public class EventStartedEventArgs : EventArgs
    {
        public EventStartedEventArgs(ReadOnlyCollection<GDataBaseData> data)
        {
            Data = data;
        }

        /// <summary>
        /// Rows read from the server's database for the started event.
        /// </summary>
        public ReadOnlyCollection<GDataBaseData> Data { get; }
    }

    public class ConnectionFailEventArgs : EventArgs
    {
        public ConnectionFailEventArgs(GConnectResult result)
        {
            Result = result;
        }

        public GConnectResult Result { get; }
    }

    public class CustomActionReceivedEventArgs : EventArgs
    {
        public CustomActionReceivedEventArgs(string text, long number)
        {
            Text = text;
            Number = number;
        }

        public string Text { get; }

        public long Number { get; }
    }

    public class LogBarcodeDataReceivedEventArgs : EventArgs
    {
        public LogBarcodeDataReceivedEventArgs(long areaId, string areaName, string barcode, GMediaChannel channel, long hash, string item, string order, string scanner, string shipment, DateTimeOffset timeStamp)
        {
            AreaId = areaId;
            AreaName = areaName;
            Barcode = barcode;
            Channel = channel;
            Hash = hash;
            Item = item;
            Order = order;
            Scanner = scanner;
            Shipment = shipment;
            TimeStamp = timeStamp;
        }

        public long AreaId { get; }
        public string AreaName { get; }
        public string Barcode { get; }
        /// <summary>
        /// The server's channel named in the action, or null when it has none.
        /// </summary>
        public GMediaChannel Channel { get; }
        public long Hash { get; }
        public string Item { get; }
        public string Order { get; }
        public string Scanner { get; }
        public string Shipment { get; }
        public DateTimeOffset TimeStamp { get; }
    }
}

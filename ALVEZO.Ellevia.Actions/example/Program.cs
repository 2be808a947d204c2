// Example: a barcode-logging action of each video-server family is made from its parameters, turned
// into text and into bytes and back, and dispatched to a subscribed handler that prints its fields;
// a malformed action text is refused. Runs on the SDK stand-in (stubs/Vms).
using System;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.PLC;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher;
using ALVEZO.DalriRio.Wrapper.Actions.LogisticActions;

static class Program
{
    static void Main()
    {
        Ellevia();
        DalriRio();
    }

    static void Ellevia()
    {
        Console.WriteLine("== Ellevia");
        var action = new LogBarcodeData("4006381333931")
        {
            Scanner = "Scanner 1",
            AreaID = 7,
            AreaName = "Dock",
            Order = "3 42",
            Channel = new TPlcMediaChannelID(101, 1, "Gate"),
            TimeStamp = new DateTimeOffset(2026, 12, 18, 12, 0, 0, 250, TimeSpan.FromHours(1))
        };
        string text = action.ActionText;
        byte[] bytes = action;
        Console.WriteLine("text:  " + text);
        Console.WriteLine("bytes: " + bytes.Length);

        var dispatcher = new Dispatcher();
        dispatcher.LogBarcodeData += (sender, a) => Console.WriteLine(
            $"LogBarcodeData: Barcode={a.Barcode} Scanner={a.Scanner} AreaID={a.AreaID} AreaName={a.AreaName} " +
            $"Channel={{{a.Channel.ChannelID}, {a.Channel.GlobalNo}, \"{a.Channel.ChannelName}\"}} TimeStamp={a.TimeStamp:yyyy-MM-dd HH:mm:ss.fff zzz} Order={a.Order}");
        using (var fromText = ElleviaAction.Create(text))
            dispatcher.Dispatch(fromText);
        using (var fromBytes = ElleviaAction.Create(bytes))
            dispatcher.Dispatch(fromBytes);
        action.Dispose();

        string malformed = "LogBarcodeData (Barcode: \"4006381333931\", Scanner: )";
        Console.WriteLine("malformed text " + malformed + " -> " + (ElleviaAction.Create(malformed) == null ? "refused (null)" : "accepted"));
    }

    static void DalriRio()
    {
        Console.WriteLine("== DalriRio");
        var action = new GscAct_LogBarcodeData("4006381333931", null, "Scanner 1", 7, "Dock", new GscMediaChannelID(101, 1, "Gate"),
            new DateTimeOffset(2026, 12, 18, 12, 0, 0, 250, TimeSpan.FromHours(1)), "3 42", null, null);
        string text = action.Encode();
        byte[] bytes = action.ToBytes();
        Console.WriteLine("text:  " + text);
        Console.WriteLine("bytes: " + bytes.Length);

        var dispatcher = new GscActionDispatcher();
        dispatcher.OnLogBarcodeData += (sender, a) => Console.WriteLine(
            $"LogBarcodeData: Barcode={a.aBarcode} Scanner={a.aScanner} AreaID={a.aAreaID} AreaName={a.aAreaName} " +
            $"Channel={{{a.aChannel.ChannelID}, {a.aChannel.GlobalNo}, \"{a.aChannel.Name}\"}} TimeStamp={a.aTimeStamp:yyyy-MM-dd HH:mm:ss.fff zzz} Order={a.aOrder}");
        using (var fromText = GscAction.Decode(text))
            dispatcher.Dispatch(fromText);
        using (var fromBytes = GscAction.FromBytes(bytes))
            dispatcher.Dispatch(fromBytes);
        action.Dispose();

        string malformed = "LogBarcodeData (Barcode: \"4006381333931\", Scanner: )";
        Console.WriteLine("malformed text " + malformed + " -> " + (GscAction.Decode(malformed) == null ? "refused (null)" : "accepted"));
    }
}

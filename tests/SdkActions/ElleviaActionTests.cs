using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.Video;
using ALVEZO.Ellevia.PLC;
using Vms.Actions;
using Xunit;
using CustomAction = ALVEZO.Ellevia.Actions.System.CustomAction;
using SetupChanged = ALVEZO.Ellevia.Actions.System.SetupChanged;

namespace Melbevik.Tests.SdkActions
{
    public class ElleviaActionTests
    {
        private static readonly DateTimeOffset Time = new DateTimeOffset(2026, 12, 18, 9, 30, 15, 250, TimeSpan.FromHours(2));

        private static LogBarcodeData Barcode()
        {
            return new LogBarcodeData("4006381333931")
            {
                Hash = 77,
                Scanner = "Scanner 1",
                AreaID = 5,
                AreaName = "Gate \"A\", left",
                Channel = new TPlcMediaChannelID(12, 3, "Dock"),
                TimeStamp = Time,
                Order = "7 42"
            };
        }

        private static void AssertSameBarcode(LogBarcodeData actual)
        {
            Assert.Equal(ActionCode.Code.LogBarcodeData, actual.ActionCode);
            Assert.Equal("LogBarcodeData", actual.ActionName);
            Assert.Equal("4006381333931", actual.Barcode);
            Assert.Equal(77, actual.Hash);
            Assert.Equal("Scanner 1", actual.Scanner);
            Assert.Equal(5, actual.AreaID);
            Assert.Equal("Gate \"A\", left", actual.AreaName);
            Assert.Equal(12, actual.Channel.ChannelID);
            Assert.Equal(3, actual.Channel.GlobalNo);
            Assert.Equal("Dock", actual.Channel.ChannelName);
            Assert.Equal(Time, actual.TimeStamp);
            Assert.Equal("7 42", actual.Order);
            Assert.False(actual.hasShipment);
        }

        [Fact]
        public void BarcodeAction_FromParameters_HoldsThem()
        {
            using (LogBarcodeData action = Barcode())
                AssertSameBarcode(action);
        }

        [Fact]
        public void BarcodeAction_ToTextAndBack_KeepsItsParameters()
        {
            using (LogBarcodeData action = Barcode())
            using (ElleviaAction read = ElleviaAction.Create(action.ActionText))
                AssertSameBarcode(new LogBarcodeData(read.Action));
        }

        [Fact]
        public void BarcodeAction_ToBytesAndBack_KeepsItsParameters()
        {
            using (LogBarcodeData action = Barcode())
            using (ElleviaAction read = ElleviaAction.Create((byte[])action))
            {
                AssertSameBarcode(new LogBarcodeData(read.Action));
                Assert.Equal(action.Parameters["TimeStamp"].ParameterType, read.Parameters["TimeStamp"].ParameterType);
            }
        }

        [Fact]
        public void BarcodeAction_Dispatched_ReachesTheSubscribedHandler()
        {
            var received = new List<LogBarcodeData>();
            var dispatcher = new Dispatcher();
            dispatcher.LogBarcodeData += (sender, e) => received.Add(e);
            using (LogBarcodeData action = Barcode())
            using (ElleviaAction read = ElleviaAction.Create((byte[])action))
                dispatcher.Dispatch(read);
            AssertSameBarcode(Assert.Single(received));
        }

        [Theory]
        [InlineData("NoSuchAction (Barcode: \"1\")")]
        [InlineData("LogBarcodeData (Barcode: \"1)")]
        [InlineData("LogBarcodeData (Barcode: \"1\", Scanner: )")]
        [InlineData("LogBarcodeData (Barcode: \"1\") trailing")]
        [InlineData("LogBarcodeData (Barcode: \"1\", \"positional after named\")")]
        [InlineData("LogBarcodeData (Channel: {1, 2, \"a\", 4, 5})")]
        public void MalformedText_IsRefused(string text)
        {
            Assert.Null(ElleviaAction.Create(text));
        }

        [Fact]
        public void MalformedBytes_AreRefused()
        {
            byte[] bytes;
            using (LogBarcodeData action = Barcode())
                bytes = action;
            Assert.Null(ElleviaAction.Create(new byte[] { 1, 2, 3, 4, 5 }));
            Assert.Null(ElleviaAction.Create(bytes.AsSpan(0, bytes.Length - 3).ToArray()));
        }

        [Fact]
        public void PositionalText_NamesItsValuesAfterTheActionsConstructor()
        {
            // as the WinForms kit's test button sends it
            using (ElleviaAction read = ElleviaAction.Create("CustomAction ( 0, \"Hallo\" )"))
            {
                var action = new CustomAction(read.Action);
                Assert.Equal(0, action.Int);
                Assert.Equal("Hallo", action.String);
            }
        }

        [Fact]
        public void TextAsTheAlvezoPluginSendsIt_IsRead()
        {
            string text = "LogBarcodeData (Barcode: \"4711\", Scanner: \"S1\", AreaID: -12, AreaName: \"Hall\", Channel: {0, 5, \"virtual\"}, " +
                          "TimeStamp: \"2026/12/18 09:30:15,250 GMT+02:00\", Item: \" - 1\", Shipment: \"b1\", Order: \"3 9\")";
            using (ElleviaAction read = ElleviaAction.Create(text))
            {
                var action = new LogBarcodeData(read.Action);
                Assert.Equal(-12, action.AreaID);
                Assert.Equal(5, action.Channel.GlobalNo);
                Assert.Equal("virtual", action.Channel.ChannelName);
                Assert.Equal(Time, action.TimeStamp);
                Assert.Equal(Time.Offset, action.TimeStamp.Offset);
                Assert.Equal(" - 1", action.Item);
                Assert.Equal("3 9", action.Order);
            }
        }

        [Fact]
        public void TypedParameters_SurviveTextAndBytes()
        {
            var id = Guid.NewGuid();
            using (var action = new ElleviaAction("CustomAction"))
            {
                action.Parameters["Rect"].SetAsRect(new TPlcRect { Left = 1, Top = -2, Right = 32767, Bottom = 4 });
                action.Parameters["Type"].SetAsEventType(new TPlcEventTypeID(9, "Door"));
                action.Parameters["Range"].SetAsRessource(new TPlcResourceID(id, "Night"));
                action.Parameters["Id"].SetAsGuid(id);
                action.Parameters["On"].SetAsBoolean(true);
                action.Parameters["Ratio"].SetAsNumericFloat(0.25);
                action.Parameters["Mode"].SetAsEnum(3, ParameterFlag.pf_EnumPlcViewerPlayMode);
                action.Parameters["Big"].SetAsNumeric64Bit(long.MinValue);
                foreach (ElleviaAction read in new[] { ElleviaAction.Create(action.ActionText), ElleviaAction.Create((byte[])action) })
                {
                    TPlcRect rect = read.Parameters["Rect"].AsRect();
                    Assert.Equal(new short[] { 1, -2, 32767, 4 }, new[] { rect.Left, rect.Top, rect.Right, rect.Bottom });
                    Assert.Equal(9, read.Parameters["Type"].AsEventType().EventTypeID);
                    Assert.Equal("Door", read.Parameters["Type"].AsEventType().EventName);
                    Assert.Equal(id, read.Parameters["Range"].AsRessource().ResourceID);
                    Assert.Equal("Night", read.Parameters["Range"].AsRessource().ResourceName);
                    Assert.Equal(id, read.Parameters["Id"].AsGuid());
                    Assert.True(read.Parameters["On"].AsBoolean());
                    Assert.Equal(0.25, read.Parameters["Ratio"].AsNumericFloat());
                    Assert.Equal(3, read.Parameters["Mode"].AsEnum());
                    Assert.Equal(long.MinValue, read.Parameters["Big"].AsNumeric64Bit());
                    Assert.Equal(8, read.Parameters.Length);
                }
                Assert.Equal(ParameterFlag.pf_EnumPlcViewerPlayMode, ElleviaAction.Create((byte[])action).Parameters["Mode"].ParameterFlags);
            }
        }

        [Fact]
        public void AbsentParameter_ReadsAsDefault_AndErasedParameterIsGone()
        {
            using (var action = new SensorVideoAlarm(new TPlcMediaChannelID(4, 0, ""), 3))
            {
                Assert.False(action.hasAlarmArea);
                Assert.Equal(0, action.AlarmArea.Right);
                Assert.Equal(0, action.VMDZone);
                action.Parameters["SensorType"].Erase();
                Assert.False(action.hasSensorType);
                Assert.Equal(1, action.Parameters.Length);
            }
        }

        [Fact]
        public void Dispatcher_RoutesByCode()
        {
            var seen = new List<string>();
            var dispatcher = new Dispatcher();
            dispatcher.CustomAction += (sender, e) => seen.Add("CustomAction " + e.String);
            dispatcher.LogBarcodeData += (sender, e) => seen.Add("LogBarcodeData");
            dispatcher.OnAction += (sender, e) => seen.Add("OnAction " + e.ActionCode);

            using (var custom = new CustomAction(1, "x"))
                dispatcher.Dispatch(custom);
            using (var unsubscribed = new SetupChanged())
                dispatcher.Dispatch(unsubscribed);
            using (ElleviaAction unknown = ElleviaAction.Create(new VmsAction(4242, "FromANewerServer").ToBytes()))
                dispatcher.Dispatch(unknown);

            Assert.Equal(new[] { "CustomAction x", "OnAction 4242" }, seen);
        }

        [Fact]
        public void Action_FinalizedOrDisposed_DoesNotThrow()
        {
            var action = Barcode();
            action.Dispose();
            Assert.False(action.Valid);
            Barcode();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}

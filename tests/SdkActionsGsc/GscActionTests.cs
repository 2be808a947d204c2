using System;
using System.Linq;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher;
using ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions;
using ALVEZO.DalriRio.Wrapper.Actions.LogisticActions;
using ALVEZO.DalriRio.Wrapper.Actions.SystemActions;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;
using Xunit;

namespace Melbevik.Tests.SdkActionsGsc
{
    public class GscActionTests
    {
        private static GscAct_LogBarcodeData Barcode()
        {
            return new GscAct_LogBarcodeData("4006381333931", 77, "Scanner 1", 5, "Gate \"A\", left", new GscMediaChannelID(12, 3, "Dock"),
                new DateTimeOffset(2026, 12, 18, 9, 30, 15, TimeSpan.Zero), "7 42", null, "Box");
        }

        private static void AssertSameBarcode(GscAct_LogBarcodeData expected, GscAction read)
        {
            GscAct_LogBarcodeData actual = Assert.IsType<GscAct_LogBarcodeData>(read);
            Assert.Equal(expected.aBarcode, actual.aBarcode);
            Assert.Equal(expected.aHash, actual.aHash);
            Assert.Equal(expected.aAreaID, actual.aAreaID);
            Assert.Equal(expected.aAreaName, actual.aAreaName);
            Assert.Equal(expected.aChannel.ChannelID, actual.aChannel.ChannelID);
            Assert.Equal(expected.aChannel.GlobalNo, actual.aChannel.GlobalNo);
            Assert.Equal(expected.aChannel.Name, actual.aChannel.Name);
            Assert.Equal(expected.aTimeStamp, actual.aTimeStamp);
            Assert.Equal(expected.aOrder, actual.aOrder);
            Assert.Null(actual.aShipment);
            Assert.Equal(expected.aItem, actual.aItem);
        }

        [Fact]
        public void BarcodeAction_FromParameters_HasItsCodeAndParameters()
        {
            GscAct_LogBarcodeData action = Barcode();

            Assert.Equal(GscActionCode.LogBarcodeData, action.ActionCode);
            Assert.Equal(1465, (int)action.ActionCode);
            Assert.Equal(new[] { "Barcode", "Hash", "Scanner", "AreaID", "AreaName", "Channel", "TimeStamp", "Order", "Item" },
                action.Properties.Select(p => p.Key).ToArray());
        }

        [Fact]
        public void BarcodeAction_TextRoundTrip()
        {
            GscAct_LogBarcodeData action = Barcode();

            string text = action.Encode();

            Assert.StartsWith("LogBarcodeData", text);
            AssertSameBarcode(action, GscAction.Decode(text));
        }

        [Fact]
        public void BarcodeAction_BytesRoundTrip()
        {
            GscAct_LogBarcodeData action = Barcode();

            AssertSameBarcode(action, GscAction.FromBytes(action.ToBytes()));
        }

        [Fact]
        public void Dispatch_RaisesTheSubscribedHandlerWithTheFields()
        {
            GscActionDispatcher dispatcher = new GscActionDispatcher();
            GscAct_LogBarcodeDataEventArgs received = null;
            dispatcher.OnLogBarcodeData += (sender, e) => received = e;

            Assert.True(dispatcher.Dispatch(GscAction.Decode(Barcode().Encode())));

            Assert.Equal("4006381333931", received.aBarcode);
            Assert.Equal(12, received.aChannel.ChannelID);
            Assert.Equal("7 42", received.aOrder);
        }

        [Theory]
        [InlineData("LogBarcodeData(Barcode: \"4006381333931\"")]
        [InlineData("LogBarcodeData(Barcode: \"4006381333931)")]
        [InlineData("LogBarcodeData(Hash: \"not a number\")")]
        [InlineData("LogBarcodeData(Colour: \"red\")")]
        [InlineData("NoSuchAction(Barcode: \"4006381333931\")")]
        [InlineData("")]
        public void MalformedText_IsRefused(string text)
        {
            Assert.Null(GscAction.Decode(text));
        }

        [Fact]
        public void ParameterTypes_SurviveTextAndBytes()
        {
            GscRect area = new GscRect { Left = 1, Top = 2, Right = 300, Bottom = 400 };
            GscAct_SensorVideoAlarmEx alarm = new GscAct_SensorVideoAlarmEx(new GscMediaChannelID(4), GscVideoSensorKind.vskVMD, null, 7,
                GscVMDGroup.vmgGroup2, 3, null, area, GscPlcObtrackObjectClass.oocPerson);
            GscAct_SetupChanged setup = new GscAct_SetupChanged("admin", "host", new DateTimeOffset(2026, 1, 2, 3, 4, 5, TimeSpan.FromHours(1)),
                GscPlcResourceKind.prkVideoInput, new GscEventTypeID(9, "Alarm"), GscPlcResourceChangeKind.rckModified, null, null, GscPlcClientType.pctGscSetup, null);

            foreach (GscAction read in new[] { GscAction.Decode(alarm.Encode()), GscAction.FromBytes(alarm.ToBytes()) })
            {
                GscAct_SensorVideoAlarmEx copy = Assert.IsType<GscAct_SensorVideoAlarmEx>(read);
                Assert.Equal(GscVideoSensorKind.vskVMD, copy.aSensorType);
                Assert.Null(copy.aADArea);
                Assert.Equal(GscVMDGroup.vmgGroup2, copy.aVMDGroup);
                Assert.Equal(new[] { 1, 2, 300, 400 }, new[] { copy.aAlarmArea.Left, copy.aAlarmArea.Top, copy.aAlarmArea.Right, copy.aAlarmArea.Bottom });
                Assert.Equal(GscPlcObtrackObjectClass.oocPerson, copy.aObjectClass);
            }
            foreach (GscAction read in new[] { GscAction.Decode(setup.Encode()), GscAction.FromBytes(setup.ToBytes()) })
            {
                GscAct_SetupChanged copy = Assert.IsType<GscAct_SetupChanged>(read);
                Assert.Equal(setup.aDate, copy.aDate);
                Assert.Equal(9, copy.aResourceID.EventTypeID);
                Assert.Equal("Alarm", copy.aResourceID.Name);
                Assert.Equal(GscPlcClientType.pctGscSetup, copy.aClientType);
            }
        }

        [Fact]
        public void PositionalText_TakesTheParametersInOrder()
        {
            GscAct_CustomAction action = Assert.IsType<GscAct_CustomAction>(GscAction.Decode("CustomAction ( 0, \"Hallo\" )"));

            Assert.Equal(0, action.aInt);
            Assert.Equal("Hallo", action.aString);
        }

        [Fact]
        public void Dispatch_RoutesEachCodeToItsOwnEvent()
        {
            GscActionDispatcher dispatcher = new GscActionDispatcher();
            string raised = "";
            dispatcher.OnCustomAction += (s, e) => raised += "custom " + e.aString + ";";
            dispatcher.OnEventStartedEx += (s, e) => raised += "event " + e.aEventID + ";";
            dispatcher.OnSetupChanged += (s, e) => raised += "setup;";
            dispatcher.OnZoomIn += (s, e) => raised += "zoom " + e.aSpeed + ";";

            Assert.True(dispatcher.Dispatch(new GscAct_CustomAction(1, "x")));
            Assert.True(dispatcher.Dispatch(new GscAct_EventStartedEx(42, new GscEventTypeID(1, "E"), null)));
            Assert.True(dispatcher.Dispatch(new GscAct_ZoomIn(new GscMediaChannelID(1), 5)));
            Assert.False(dispatcher.Dispatch(new GscAct_PanLeft(new GscMediaChannelID(1), 3)));
            dispatcher.raise_OnPanLeft(dispatcher, null);

            Assert.Equal("custom x;event 42;zoom 5;", raised);
        }
    }
}

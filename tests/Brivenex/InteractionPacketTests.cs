using System;
using System.Linq;
using Melbevik.Integration.Brivenex.Interaction;
using Melbevik.Integration.Brivenex.Interaction.Frames;
using Xunit;

namespace Melbevik.Tests.Brivenex
{
    public class InteractionPacketTests
    {
        [Fact]
        public void Packet_header_carries_the_total_length_and_type_and_an_event_frame_survives_the_round_trip()
        {
            var time = new DateTime(2026, 12, 18, 10, 0, 0);
            var frame = new EventFrame(time, TimeSpan.FromHours(3), 12, "dev", Array.AsReadOnly(new byte[] { 0xFF, 0xD8 }), "choice", "Damage", "pallet", "Operator 1");

            var packet = PacketFabric.CreatePacket(new CameraFrameEvent("dev", frame).AsArray(), PacketType.Event);

            Assert.Equal(packet.Length, PacketFabric.GetPacketLength(packet.Take(PacketFabric.HeaderLength).ToArray()));
            var payload = PacketFabric.GetPacketPayload(packet, out var type);
            Assert.Equal(PacketType.Event, type);
            Assert.Equal(CommandCode.CameraFrame, CommandBase.GetCommandCode(payload));
            var back = Assert.IsType<EventFrame>(CommandBase.FromArray<CameraFrameEvent>(payload).Frame);
            Assert.Equal((time, TimeSpan.FromHours(3), 12u, "dev", "choice", "Damage", "pallet", "Operator 1"),
                (back.TimeGmt0, back.GmtOffset, back.Id, back.DeviceId, back.EventType, back.EventName, back.EventValue, back.OperatorName));
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, back.PayloadData);
        }

        [Fact]
        public void Responds_carry_their_commands_code_and_value()
        {
            var respond = CommandBase.FromArray<GetIsCameraConnectedRespond>(new GetIsCameraConnectedRespond(true, ResultCode.Ok).AsArray());

            Assert.Equal(CommandCode.GetIsCameraConnected, respond.Code);
            Assert.True(respond.Value);
            Assert.Equal(ResultCode.Ok, respond.Result);
            Assert.Equal("cam", CommandBase.FromArray<StartFrameStreamCommand>(new StartFrameStreamCommand("cam").AsArray()).CameraId);
        }
    }
}

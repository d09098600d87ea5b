/*
 * Checks that Command fills its command templates and parses device replies, including replies
 * that are short, garbled or null. Each test gets a new Session.DataPath folder, because the
 * parsers write what they cannot read there, and the folder is deleted afterwards.
 */
using System;
using System.IO;
using welrizo.Protocol;
using Xunit;

namespace welrizo.Tests
{
    /// <summary>The parsers log what they cannot read into Session.DataPath.</summary>
    public class CommandTests : IDisposable
    {
        public CommandTests()
        {
            Session.DataPath = DatamodulTests.NewFolder();
        }

        public void Dispose()
        {
            Directory.Delete(Session.DataPath, true);
        }

        [Fact]
        public void Get_fills_the_template_in_order()
        {
            // Arguments replace the template's placeholders from left to right.
            Assert.Equal("SETVALUATION(1,2,3,4)", Command.Get(Command.X_SET_VALUATION, "1", "2", "3", "4"));
            Assert.Equal("SETDEVICENAME(2,Gate)", Command.Get(Command.X_SET_DEVICE_NAME, "2", "Gate"));
            // an empty argument leaves its placeholder, an unknown key gives null
            Assert.Equal("PING(a)", Command.Get(Command.X_PING));
            Assert.Null(Command.Get(999));
        }

        [Fact]
        public void Reply_parsers_read_the_fields()
        {
            // The leading space and the trailing ";" are dropped, so " 3:12;" gives [3, 12].
            Assert.Equal(new[] { 3, 12 }, Command.GetCanGateway(" 3:12;"));
            Assert.Equal(42, Command.GetDeviceState("42;"));
            Assert.Equal("5.5.1", Command.ShowVersion(" 5.5.1;"));
            Assert.Equal(1200, Command.GetDeviceRuntime("RUNTIME:1200;"));
            // Five colon-separated values give five relays, numbered from 1 in Order, each holding
            // its value as ThresholdValue; the fifth gets 50.
            var relays = Command.GetB10DWert("10:20:30:40:50");
            Assert.Equal(5, relays.Count);
            Assert.Equal(1, relays[0].Order);
            Assert.Equal(50, relays[4].ThresholdValue);
        }

        [Fact]
        public void Short_or_garbled_replies_give_defaults()
        {
            // Missing fields become 0: GetCanGateway always gives two values, and GetDiagData
            // gives five.
            Assert.Equal(new[] { 3, 0 }, Command.GetCanGateway("3"));
            Assert.Equal(new[] { 1, 2, 0, 0, 0 }, Command.GetDiagData("1:2"));
            Assert.Equal(0, Command.GetDeviceState("x#?"));
            Assert.Equal(0, Command.GetGateState(null));
            // A reply with no numbers gives no relays. Two values give exactly two relays, with no
            // padding to five.
            Assert.Empty(Command.GetB10DWert("Failed!!"));
            Assert.Equal(2, Command.GetB10DWert("7:8").Count);
        }
    }
}

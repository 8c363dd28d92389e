// Job 13: device errors and the argument checks.
using System;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace RFmxBTMXTests
{
    /// <summary>
    /// Each theory runs once for every entry of Device.Paths. The tests check two things: failures
    /// reported by the device come back as RFmxException carrying the device's own text and code,
    /// and bad arguments are rejected with the .NET argument exceptions before any device call is
    /// made.
    /// </summary>
    public class ErrorTests
    {
        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void DeviceErrorsRaiseTheDevicesTextAndCode(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration("errors");
            int id = (int)RFmxBTMXPropertyId.SelectedPorts;
            // The property is written as a string and then read back as a double on the next line;
            // the test relies on that read failing on the device side.
            bt.SetAttributeString("", id, "port0");

            RFmxException error = Assert.Throws<RFmxException>(() => bt.GetAttributeDouble("", id, out _));

            // Once the exception has been thrown, GetError still returns status 0 and yields the
            // same negative code and non-empty description that the exception carried. The
            // assertion after it pins the message format: the description, then
            // Environment.NewLine, then "Error code: " followed by the code.
            Assert.Equal(0, bt.GetError(out int code, out string description));
            Assert.True(code < 0);
            Assert.False(string.IsNullOrEmpty(description));
            Assert.Equal(description + Environment.NewLine + "Error code: " + code, error.Message);
            // GetWarning is expected to report exactly the same code and description pair as
            // GetError. It is not separate warning state that would stay empty here.
            Assert.Equal(0, bt.GetWarning(out int warningCode, out string warningDescription));
            Assert.Equal((code, description), (warningCode, warningDescription));
            // GetErrorString turns the bare code back into non-empty text with no other context.
            Assert.Equal(0, bt.GetErrorString(code, out string text));
            Assert.False(string.IsNullOrEmpty(text));
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void CallsOnAClosedSessionRaiseTheInvalidSessionError(string path)
        {
            RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration();
            // The session is closed, but bt is kept, so bt now outlives the session it came from.
            session.Close();

            RFmxException error = Assert.Throws<RFmxException>(() => bt.SetReferenceLevel("", 0));
            // Only the code, -50100, is pinned. The description part only has to be non-empty,
            // which the ".+" pattern enforces, and the "$" anchor makes the code the last thing in
            // the message.
            Assert.Matches(".+" + Environment.NewLine + "Error code: -50100$", error.Message);
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void ArgumentsAreCheckedBeforeTheDevice(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration();

            // Each call here must throw an argument exception, not RFmxException. The cases are a
            // null selector, a selector naming another signal, a null result name, a null, empty
            // or prefix-only signal name, and a null clone name.
            Assert.Throws<ArgumentNullException>(() => bt.SetReferenceLevel(null, 0));
            Assert.Throws<ArgumentException>(() => bt.SetReferenceLevel("Signal::other", 0));
            Assert.Throws<ArgumentNullException>(() => bt.AnalyzeIQ1Waveform("", null, Device.Waveform(0, 1, 1f, 1f), true, 0));
            Assert.Throws<ArgumentNullException>(() => session.GetBTSignalConfiguration(null));
            Assert.Throws<ArgumentException>(() => session.GetBTSignalConfiguration(""));
            Assert.Throws<ArgumentException>(() => session.GetBTSignalConfiguration("signal::"));
            Assert.Throws<ArgumentNullException>(() => bt.CloneSignalConfiguration(null, out _));
        }
    }
}

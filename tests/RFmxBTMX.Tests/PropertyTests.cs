// Job 2: typed and generic property access through the device.
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace RFmxBTMXTests
{
    /// <summary>
    /// Values are written and read through the typed setters and the generic attribute calls,
    /// scoped by signal and selector.
    /// </summary>
    public class PropertyTests
    {
        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void TypedPropertiesRoundTripThroughTheDevice(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration("props");
            // An empty prefix covers the signal-level properties; each measurement configuration
            // uses its own name as the prefix.
            Checks.PropertiesRoundTrip(bt, bt, "");
            Checks.PropertiesRoundTrip(bt, bt.Txp.Configuration, "Txp");
            Checks.PropertiesRoundTrip(bt, bt.ModAcc.Configuration, "ModAcc");
            Checks.PropertiesRoundTrip(bt, bt.TwentydBBandwidth.Configuration, "TwentydBBandwidth");
            Checks.PropertiesRoundTrip(bt, bt.FrequencyRange.Configuration, "FrequencyRange");
            Checks.PropertiesRoundTrip(bt, bt.Acp.Configuration, "Acp");
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void AttributesAreKeptPerSignalAndSelectorAndReset(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration("attributes");
            // A second signal on the same session shows that values are kept per signal.
            RFmxBTMX defaultSignal = session.GetBTSignalConfiguration();
            int offsetFrequency = (int)RFmxBTMXPropertyId.AcpOffsetFrequency;
            string offset2 = RFmxBTMX.BuildOffsetString("", 2);

            // The offset value is set before the signal-level value. The offset2 value still reads
            // 2e6 afterwards, so a signal-level set does not overwrite a value stored under a
            // narrower selector. The default signal reads 0 because nothing was set on it.
            Assert.Equal(0, bt.SetAttributeDouble(offset2, offsetFrequency, 2e6));
            Assert.Equal(0, bt.SetAttributeDouble("", offsetFrequency, 1e6));
            bt.GetAttributeDouble(offset2, offsetFrequency, out double atOffset2);
            defaultSignal.GetAttributeDouble(offset2, offsetFrequency, out double onDefault);
            Assert.Equal(2e6, atOffset2);
            Assert.Equal(0, onDefault);

            // After the reset, the offset2 selector reads 0, not the signal-level 1e6, and the
            // signal-level value itself is untouched.
            Assert.Equal(0, bt.ResetAttribute(offset2, RFmxBTMXPropertyId.AcpOffsetFrequency));
            bt.GetAttributeDouble(offset2, offsetFrequency, out atOffset2);
            bt.GetAttributeDouble("", offsetFrequency, out double atSignal);
            Assert.Equal(0, atOffset2);
            Assert.Equal(1e6, atSignal);

            // The bool and int accessors reach the same stored value: true reads back as 1, and an
            // int of 7 reads back as true.
            Assert.Equal(0, bt.SetAttributeBool("", (int)RFmxBTMXPropertyId.AcpAllTracesEnabled, true));
            bt.GetAttributeInt("", (int)RFmxBTMXPropertyId.AcpAllTracesEnabled, out int asInt);
            Assert.Equal(1, asInt);
            Assert.Equal(0, bt.SetAttributeInt("", (int)RFmxBTMXPropertyId.AcpAllTracesEnabled, 7));
            bt.GetAttributeBool("", (int)RFmxBTMXPropertyId.AcpAllTracesEnabled, out bool asBool);
            Assert.True(asBool);
        }
    }
}

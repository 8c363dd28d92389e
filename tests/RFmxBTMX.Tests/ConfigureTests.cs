// Job 3: the configure and trigger calls of a signal configuration and of each measurement; each value they
// configure reads back through its property getter.
using System;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace RFmxBTMXTests
{
    /// <summary>
    /// Each test runs once on the local path and once on the remote path.
    /// </summary>
    public class ConfigureTests
    {
        /// <summary>
        /// Matches the shape Get(selector, out value), so method groups such as
        /// bt.GetCenterFrequency convert to it directly.
        /// </summary>
        private delegate int Getter<T>(string selectorString, out T value);

        /// <summary>
        /// Reads with the empty selector and fails the test on a nonzero status.
        /// </summary>
        private static T Read<T>(Getter<T> getter)
        {
            Assert.Equal(0, getter("", out T value));
            return value;
        }

        /// <summary>
        /// MemberData supplies one run for each entry of Device.Paths.
        /// </summary>
        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void ConfigureCallsSetWhatTheGettersRead(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            // A fresh session per run, so values set by other tests cannot leak into these
            // read-backs.
            RFmxBTMX bt = session.GetBTSignalConfiguration("configure");

            Assert.Equal(0, bt.ConfigureRF("", 2.404e9, -5, 1.5));
            // One ConfigureRF call must set all three values; -5.0 is written as a double because
            // the tuples compare element types, and an int -5 would not equal the double read
            // back.
            Assert.Equal((2.404e9, -5.0, 1.5), (Read<double>(bt.GetCenterFrequency), Read<double>(bt.GetReferenceLevel), Read<double>(bt.GetExternalAttenuation)));
            Assert.Equal(0, bt.ConfigureFrequency("", 2.44e9));
            Assert.Equal(0, bt.ConfigureReferenceLevel("", -7));
            Assert.Equal(0, bt.ConfigureExternalAttenuation("", 2.5));
            // Each single-value call must overwrite only its own value, as the read-back changes
            // 2.404e9, -5 and 1.5 to 2.44e9, -7 and 2.5.
            Assert.Equal((2.44e9, -7.0, 2.5), (Read<double>(bt.GetCenterFrequency), Read<double>(bt.GetReferenceLevel), Read<double>(bt.GetExternalAttenuation)));

            Assert.Equal(0, bt.ConfigureFrequencyChannelNumber("", RFmxBTMXStandard.LE, 39));
            Assert.Equal(39, Read<int>(bt.GetChannelNumber));
#pragma warning disable CS0618 // the obsolete call is part of the surface
            Assert.Equal(0, bt.ConfigureFrequencyChannelNumber("", 1, 17));
#pragma warning restore CS0618
            Assert.Equal(17, Read<int>(bt.GetChannelNumber));
            Assert.Equal(0, bt.ConfigureChannelNumber("", 12));
            // Three different channel numbers (39, 17, 12) show that each call writes, not that a
            // value was already there.
            Assert.Equal(12, Read<int>(bt.GetChannelNumber));

            Assert.Equal(0, bt.ConfigurePacketType("", RFmxBTMXPacketType.LECoded));
            Assert.Equal(0, bt.ConfigureDataRate("", 2));
            Assert.Equal(0, bt.ConfigurePayloadBitPattern("", RFmxBTMXPayloadBitPattern.Prbs9));
            Assert.Equal(0, bt.ConfigurePayloadLength("", RFmxBTMXPayloadLengthMode.Specification, 37));
            Assert.Equal(0, bt.ConfigureReferenceLevelUnits("", RFmxBTMXReferenceLevelUnits.dBm));
            // Five separate configure calls, checked together; the int arguments 2 and 37 read
            // back through int getters.
            Assert.Equal((RFmxBTMXPacketType.LECoded, 2, RFmxBTMXPayloadBitPattern.Prbs9, RFmxBTMXPayloadLengthMode.Specification, 37),
                (Read<RFmxBTMXPacketType>(bt.GetPacketType), Read<int>(bt.GetDataRate), Read<RFmxBTMXPayloadBitPattern>(bt.GetPayloadBitPattern),
                 Read<RFmxBTMXPayloadLengthMode>(bt.GetPayloadLengthMode), Read<int>(bt.GetPayloadLength)));

            // The LE call sets the mode, the CTE length and the slot duration together.
            Assert.Equal(0, bt.ConfigureLEDirectionFinding("", RFmxBTMXDirectionFindingMode.AntennaSwitching, 160e-6, 2e-6));
            Assert.Equal((RFmxBTMXDirectionFindingMode.AntennaSwitching, 160e-6, 2e-6),
                (Read<RFmxBTMXDirectionFindingMode>(bt.GetDirectionFindingMode), Read<double>(bt.GetCteLength), Read<double>(bt.GetCteSlotDuration)));
            Assert.Equal(0, bt.ConfigureDirectionFinding("", RFmxBTMXDirectionFindingMode.ChannelSounding, 80e-6));
            // This call takes no slot duration, so only the mode and the length are read back.
            Assert.Equal((RFmxBTMXDirectionFindingMode.ChannelSounding, 80e-6), (Read<RFmxBTMXDirectionFindingMode>(bt.GetDirectionFindingMode), Read<double>(bt.GetCteLength)));

            Assert.Equal(0, bt.ConfigureDigitalEdgeTrigger("", "PFI0", RFmxBTMXDigitalEdgeTriggerEdge.Falling, 1e-6, false));
            // With its last argument false, the trigger type reads None, yet the source, edge and
            // delay are still stored.
            Assert.Equal((RFmxBTMXTriggerType.None, "PFI0", RFmxBTMXDigitalEdgeTriggerEdge.Falling, 1e-6),
                (Read<RFmxBTMXTriggerType>(bt.GetTriggerType), Read<string>(bt.GetDigitalEdgeTriggerSource), Read<RFmxBTMXDigitalEdgeTriggerEdge>(bt.GetDigitalEdgeTriggerEdge), Read<double>(bt.GetTriggerDelay)));
            Assert.Equal(0, bt.ConfigureIQPowerEdgeTrigger("", "0", RFmxBTMXIQPowerEdgeTriggerSlope.Falling, -20, 2e-6, RFmxBTMXTriggerMinimumQuietTimeMode.Manual, 3e-6, RFmxBTMXIQPowerEdgeTriggerLevelType.Relative, true));
            // With its last argument true, the trigger type becomes IQPowerEdge; -20.0 must be a
            // double for the tuple comparison.
            Assert.Equal((RFmxBTMXTriggerType.IQPowerEdge, "0", RFmxBTMXIQPowerEdgeTriggerSlope.Falling, -20.0, 2e-6),
                (Read<RFmxBTMXTriggerType>(bt.GetTriggerType), Read<string>(bt.GetIQPowerEdgeTriggerSource), Read<RFmxBTMXIQPowerEdgeTriggerSlope>(bt.GetIQPowerEdgeTriggerSlope), Read<double>(bt.GetIQPowerEdgeTriggerLevel), Read<double>(bt.GetTriggerDelay)));
            // The remaining values of the same IQ power edge call are checked in a second tuple.
            Assert.Equal((RFmxBTMXTriggerMinimumQuietTimeMode.Manual, 3e-6, RFmxBTMXIQPowerEdgeTriggerLevelType.Relative),
                (Read<RFmxBTMXTriggerMinimumQuietTimeMode>(bt.GetTriggerMinimumQuietTimeMode), Read<double>(bt.GetTriggerMinimumQuietTimeDuration), Read<RFmxBTMXIQPowerEdgeTriggerLevelType>(bt.GetIQPowerEdgeTriggerLevelType)));
            Assert.Equal(0, bt.ConfigureSoftwareEdgeTrigger("", 4e-6, true));
            // A software edge trigger replaces the IQ power edge type and sets its own delay.
            Assert.Equal((RFmxBTMXTriggerType.SoftwareEdge, 4e-6), (Read<RFmxBTMXTriggerType>(bt.GetTriggerType), Read<double>(bt.GetTriggerDelay)));
            Assert.Equal(0, bt.DisableTrigger(""));
            // After DisableTrigger, the type reads None.
            Assert.Equal(RFmxBTMXTriggerType.None, Read<RFmxBTMXTriggerType>(bt.GetTriggerType));

            // The averaging counts 5 to 10 differ between measurements, so a count that lands in
            // the wrong measurement fails.
            Assert.Equal(0, bt.Txp.Configuration.ConfigureAveraging("", RFmxBTMXTxpAveragingEnabled.True, 5));
            Assert.Equal(0, bt.Txp.Configuration.ConfigureBurstSynchronizationType("", RFmxBTMXTxpBurstSynchronizationType.SyncWord));
            Assert.Equal((RFmxBTMXTxpAveragingEnabled.True, 5, RFmxBTMXTxpBurstSynchronizationType.SyncWord),
                (Read<RFmxBTMXTxpAveragingEnabled>(bt.Txp.Configuration.GetAveragingEnabled), Read<int>(bt.Txp.Configuration.GetAveragingCount), Read<RFmxBTMXTxpBurstSynchronizationType>(bt.Txp.Configuration.GetBurstSynchronizationType)));
            Assert.Equal(0, bt.ModAcc.Configuration.ConfigureAveraging("", RFmxBTMXModAccAveragingEnabled.True, 6));
            Assert.Equal(0, bt.ModAcc.Configuration.ConfigureBurstSynchronizationType("", RFmxBTMXModAccBurstSynchronizationType.SyncWord));
            Assert.Equal((RFmxBTMXModAccAveragingEnabled.True, 6, RFmxBTMXModAccBurstSynchronizationType.SyncWord),
                (Read<RFmxBTMXModAccAveragingEnabled>(bt.ModAcc.Configuration.GetAveragingEnabled), Read<int>(bt.ModAcc.Configuration.GetAveragingCount), Read<RFmxBTMXModAccBurstSynchronizationType>(bt.ModAcc.Configuration.GetBurstSynchronizationType)));
            Assert.Equal(0, bt.TwentydBBandwidth.Configuration.ConfigureAveraging("", RFmxBTMXTwentydBBandwidthAveragingEnabled.True, 7));
            Assert.Equal((RFmxBTMXTwentydBBandwidthAveragingEnabled.True, 7),
                (Read<RFmxBTMXTwentydBBandwidthAveragingEnabled>(bt.TwentydBBandwidth.Configuration.GetAveragingEnabled), Read<int>(bt.TwentydBBandwidth.Configuration.GetAveragingCount)));
            // The frequency range measurement gets a span instead of a burst synchronization type.
            Assert.Equal(0, bt.FrequencyRange.Configuration.ConfigureAveraging("", RFmxBTMXFrequencyRangeAveragingEnabled.True, 8));
            Assert.Equal(0, bt.FrequencyRange.Configuration.ConfigureSpan("", 6e6));
            Assert.Equal((RFmxBTMXFrequencyRangeAveragingEnabled.True, 8, 6e6),
                (Read<RFmxBTMXFrequencyRangeAveragingEnabled>(bt.FrequencyRange.Configuration.GetAveragingEnabled), Read<int>(bt.FrequencyRange.Configuration.GetAveragingCount), Read<double>(bt.FrequencyRange.Configuration.GetSpan)));
            Assert.Equal(0, bt.Acp.Configuration.ConfigureAveraging("", RFmxBTMXAcpAveragingEnabled.True, 9));
            Assert.Equal(0, bt.Acp.Configuration.ConfigureBurstSynchronizationType("", RFmxBTMXAcpBurstSynchronizationType.SyncWord));
            // The ACP measurement also takes an offset count and an offset channel mode, both read
            // back below.
            Assert.Equal(0, bt.Acp.Configuration.ConfigureNumberOfOffsets("", 3));
            Assert.Equal(0, bt.Acp.Configuration.ConfigureOffsetChannelMode("", RFmxBTMXAcpOffsetChannelMode.InBand));
            Assert.Equal((RFmxBTMXAcpAveragingEnabled.True, 9, RFmxBTMXAcpBurstSynchronizationType.SyncWord, 3, RFmxBTMXAcpOffsetChannelMode.InBand),
                (Read<RFmxBTMXAcpAveragingEnabled>(bt.Acp.Configuration.GetAveragingEnabled), Read<int>(bt.Acp.Configuration.GetAveragingCount), Read<RFmxBTMXAcpBurstSynchronizationType>(bt.Acp.Configuration.GetBurstSynchronizationType),
                 Read<int>(bt.Acp.Configuration.GetNumberOfOffsets), Read<RFmxBTMXAcpOffsetChannelMode>(bt.Acp.Configuration.GetOffsetChannelMode)));
            Assert.Equal(0, bt.PowerRamp.Configuration.ConfigureAveraging("", RFmxBTMXPowerRampAveragingEnabled.True, 10));
            Assert.Equal(0, bt.PowerRamp.Configuration.ConfigureBurstSynchronizationType("", RFmxBTMXPowerRampBurstSynchronizationType.SyncWord));
            Assert.Equal((RFmxBTMXPowerRampAveragingEnabled.True, 10, RFmxBTMXPowerRampBurstSynchronizationType.SyncWord),
                (Read<RFmxBTMXPowerRampAveragingEnabled>(bt.PowerRamp.Configuration.GetAveragingEnabled), Read<int>(bt.PowerRamp.Configuration.GetAveragingCount), Read<RFmxBTMXPowerRampBurstSynchronizationType>(bt.PowerRamp.Configuration.GetBurstSynchronizationType)));
        }
    }
}

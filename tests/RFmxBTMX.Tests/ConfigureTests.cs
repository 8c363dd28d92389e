// Job 3: the configure and trigger calls of a signal configuration and of each measurement.
using System;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace RFmxBTMXTests
{
    public class ConfigureTests
    {
        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void ConfigureCallsSucceedOnTheDevice(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration("configure");
#pragma warning disable CS0618 // the obsolete calls are part of the surface
            int[] statuses =
            {
                bt.ConfigureRF("", 2.402e9, -10, 1),
                bt.ConfigureFrequency("", 2.44e9),
                bt.ConfigureReferenceLevel("", 0),
                bt.ConfigureExternalAttenuation("", 2),
                bt.ConfigureFrequencyChannelNumber("", RFmxBTMXStandard.LE, 39),
                bt.ConfigureFrequencyChannelNumber("", 1, 39),
                bt.ConfigureChannelNumber("", 12),
                bt.ConfigurePacketType("", RFmxBTMXPacketType.LECoded),
                bt.ConfigureDataRate("", 2),
                bt.ConfigurePayloadBitPattern("", RFmxBTMXPayloadBitPattern._10101010),
                bt.ConfigurePayloadLength("", RFmxBTMXPayloadLengthMode.Specification, 37),
                bt.ConfigureLEDirectionFinding("", RFmxBTMXDirectionFindingMode.AntennaSwitching, 160e-6, 2e-6),
                bt.ConfigureDirectionFinding("", RFmxBTMXDirectionFindingMode.Normal, 0),
                bt.ConfigureReferenceLevelUnits("", RFmxBTMXReferenceLevelUnits.dBm),
                bt.ConfigureDigitalEdgeTrigger("", "PFI0", RFmxBTMXDigitalEdgeTriggerEdge.Falling, 1e-6, true),
                bt.ConfigureIQPowerEdgeTrigger("", "0", RFmxBTMXIQPowerEdgeTriggerSlope.Rising, -20, 0, RFmxBTMXTriggerMinimumQuietTimeMode.Auto, 1e-6, RFmxBTMXIQPowerEdgeTriggerLevelType.Relative, true),
                bt.ConfigureSoftwareEdgeTrigger("", 0, true),
                bt.DisableTrigger(""),
                bt.Txp.Configuration.ConfigureAveraging("", RFmxBTMXTxpAveragingEnabled.True, 5),
                bt.Txp.Configuration.ConfigureBurstSynchronizationType("", RFmxBTMXTxpBurstSynchronizationType.Preamble),
                bt.ModAcc.Configuration.ConfigureAveraging("", RFmxBTMXModAccAveragingEnabled.True, 5),
                bt.ModAcc.Configuration.ConfigureBurstSynchronizationType("", RFmxBTMXModAccBurstSynchronizationType.SyncWord),
                bt.TwentydBBandwidth.Configuration.ConfigureAveraging("", RFmxBTMXTwentydBBandwidthAveragingEnabled.True, 5),
                bt.FrequencyRange.Configuration.ConfigureAveraging("", RFmxBTMXFrequencyRangeAveragingEnabled.True, 5),
                bt.FrequencyRange.Configuration.ConfigureSpan("", 6e6),
                bt.Acp.Configuration.ConfigureAveraging("", RFmxBTMXAcpAveragingEnabled.True, 5),
                bt.Acp.Configuration.ConfigureBurstSynchronizationType("", RFmxBTMXAcpBurstSynchronizationType.Preamble),
                bt.Acp.Configuration.ConfigureNumberOfOffsets("", 3),
                bt.Acp.Configuration.ConfigureOffsetChannelMode("", RFmxBTMXAcpOffsetChannelMode.InBand),
                bt.PowerRamp.Configuration.ConfigureAveraging("", RFmxBTMXPowerRampAveragingEnabled.True, 5),
                bt.PowerRamp.Configuration.ConfigureBurstSynchronizationType("", RFmxBTMXPowerRampBurstSynchronizationType.Preamble),
            };
#pragma warning restore CS0618
            Assert.All(statuses, status => Assert.Equal(0, status));
        }
    }
}

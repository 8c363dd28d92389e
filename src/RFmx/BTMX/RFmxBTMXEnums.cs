using System;

#pragma warning disable 1591 // the members are named by their values
namespace NationalInstruments.RFmx.BTMX
{
    /// <summary>The type of trigger the measurement waits for.</summary>
    public enum RFmxBTMXTriggerType
    {
        None = 0,
        IQPowerEdge = 3,
        DigitalEdge = 5,
        SoftwareEdge = 9
    }

    /// <summary>The edge of the digital trigger signal that starts the acquisition.</summary>
    public enum RFmxBTMXDigitalEdgeTriggerEdge
    {
        Rising = 0,
        Falling = 1
    }

    /// <summary>How the I/Q power edge trigger level is given: relative in dB or absolute in dBm.</summary>
    public enum RFmxBTMXIQPowerEdgeTriggerLevelType
    {
        Relative = 0,
        Absolute = 1
    }

    /// <summary>The slope of the I/Q power edge that starts the acquisition.</summary>
    public enum RFmxBTMXIQPowerEdgeTriggerSlope
    {
        Rising = 0,
        Falling = 1
    }

    /// <summary>Whether the trigger's minimum quiet time is chosen automatically or given.</summary>
    public enum RFmxBTMXTriggerMinimumQuietTimeMode
    {
        Auto = 0,
        Manual = 1
    }

    /// <summary>The packet type of the signal.</summary>
    public enum RFmxBTMXPacketType
    {
        BREDRBasicRate = 0,
        BREDREnhancedDataRate = 1,
        LEUncoded = 2,
        LECoded = 3
    }

    /// <summary>The bit pattern of the payload.</summary>
    public enum RFmxBTMXPayloadBitPattern
    {
        _11110000 = 0,
        _10101010 = 1,
        Prbs9 = 2,
        Prbs9_Transition = 3,
        Prbs9_NoTransition = 4,
        _10101010_Transition = 5
    }

    /// <summary>How the payload length is found.</summary>
    public enum RFmxBTMXPayloadLengthMode
    {
        Maximum = 0,
        Specification = 1,
        Zero = 3
    }

    /// <summary>The LE direction finding mode.</summary>
    public enum RFmxBTMXDirectionFindingMode
    {
        Normal = 0,
        AntennaSwitching = 1,
        ChannelSounding = 2,
        ChannelSoundingRTT = 3
    }

    /// <summary>The channel sounding packet format.</summary>
    public enum RFmxBTMXChannelSoundingPacketFormat
    {
        S8BitSub1Symbol = 0,
        S8BitSub2Symbol = 1,
        S8BitSub3Symbol = 2,
        S8BitSub4Symbol = 3,
        S4BitSub1Symbol = 4,
        S4BitSub2Symbol = 5,
        S4BitSub3Symbol = 6,
        S4BitSub4Symbol = 7,
        S81BitSub1Symbol = 8,
        S82BitSub2Symbol = 9,
        S83BitSub3Symbol = 10,
        S84BitSub4Symbol = 11,
        S8Default = 12,
        S4Default = 13,
        S81Default = 14,
        S34Default = 15
    }

    /// <summary>The channel sounding synchronization sequence.</summary>
    public enum RFmxBTMXChannelSoundingSyncSequence
    {
        Sequence1 = 0,
        Sequence2 = 1,
        RTTSequence1 = 2,
        RTTSequence2 = 3,
        CSSync100KHzLr250KHz = 4,
        CSSync100KHzLr500KHz = 5,
        CSSync1MHzLr1MHz = 6,
        CSSync1MHzLr2MHz = 7,
        CSSync1MHzAA = 8,
        CSSync2MHzLr250KHz = 9,
        CSSync2MHzLr500KHz = 10,
        CSSync2MHzLr1MHz = 11,
        CSSync2MHzLr2MHz = 12,
        CSSync2MHzAA = 13,
        Default = 14
    }

    /// <summary>The channel sounding tone extension slot duration.</summary>
    public enum RFmxBTMXChannelSoundingToneExtensionSlot
    {
        Slot0us = 0,
        Slot8us = 1,
        Slot16us = 2,
        Slot24us = 3,
        Slot32us = 4,
        Slot40us = 5,
        Slot48us = 6,
        Slot56us = 7,
        Slot64us = 8,
        Slot72us = 9,
        Slot80us = 10,
        Slot88us = 11,
        Slot96us = 12,
        Slot104us = 13
    }

    /// <summary>Obsolete: the unit of the reference level.</summary>
    public enum RFmxBTMXReferenceLevelUnits
    {
        dBm = 0
    }

    /// <summary>Obsolete: whether only a limited set of properties may change between measurements.</summary>
    public enum RFmxBTMXLimitedConfigurationChange
    {
        Disabled = 0,
        Enabled = 1
    }

    /// <summary>The standard whose channel numbering a channel number follows.</summary>
    public enum RFmxBTMXStandard
    {
        BREDR = 0,
        LE = 1
    }

    /// <summary>The measurements to run; several may be combined.</summary>
    [Flags]
    public enum RFmxBTMXMeasurementTypes
    {
        Txp = 1,
        ModAcc = 2,
        TwentydBBandwidth = 4,
        FrequencyRange = 8,
        Acp = 16,
        PowerRamp = 32
    }

    /// <summary>How the Txp measurement finds the start of the burst.</summary>
    public enum RFmxBTMXTxpBurstSynchronizationType
    {
        None = 0,
        Preamble = 1,
        SyncWord = 2
    }

    /// <summary>Whether the Txp measurement averages.</summary>
    public enum RFmxBTMXTxpAveragingEnabled
    {
        False = 0,
        True = 1
    }

    /// <summary>Whether the -20 dB bandwidth measurement averages.</summary>
    public enum RFmxBTMXTwentydBBandwidthAveragingEnabled
    {
        False = 0,
        True = 1
    }

    /// <summary>Whether the ModAcc measurement averages.</summary>
    public enum RFmxBTMXModAccAveragingEnabled
    {
        False = 0,
        True = 1
    }

    /// <summary>How the ModAcc measurement finds the start of the burst.</summary>
    public enum RFmxBTMXModAccBurstSynchronizationType
    {
        None = 0,
        Preamble = 1,
        SyncWord = 2
    }

    /// <summary>Whether the ModAcc measurement corrects the I/Q origin offset.</summary>
    public enum RFmxBTMXModAccIQOriginOffsetCorrectionEnabled
    {
        False = 0,
        True = 1
    }

    /// <summary>Whether the frequency range measurement averages.</summary>
    public enum RFmxBTMXFrequencyRangeAveragingEnabled
    {
        False = 0,
        True = 1
    }

    /// <summary>Whether the power ramp measurement averages.</summary>
    public enum RFmxBTMXPowerRampAveragingEnabled
    {
        False = 0,
        True = 1
    }

    /// <summary>How the power ramp measurement finds the start of the burst.</summary>
    public enum RFmxBTMXPowerRampBurstSynchronizationType
    {
        None = 0,
        Preamble = 1,
        SyncWord = 2
    }

    /// <summary>Whether the ACP measurement averages.</summary>
    public enum RFmxBTMXAcpAveragingEnabled
    {
        False = 0,
        True = 1
    }

    /// <summary>How the ACP measurement finds the start of the burst.</summary>
    public enum RFmxBTMXAcpBurstSynchronizationType
    {
        None = 0,
        Preamble = 1,
        SyncWord = 2
    }

    /// <summary>How the ACP measurement chooses its offset channels.</summary>
    public enum RFmxBTMXAcpOffsetChannelMode
    {
        Symmetric = 0,
        InBand = 1
    }

    /// <summary>How the ACP measurement chooses the bandwidth of the reference channel.</summary>
    public enum RFmxBTMXAcpReferenceChannelBandwidthMode
    {
        Auto = 0,
        Manual = 1
    }

    /// <summary>Whether the ACP measurement passed its limits.</summary>
    public enum RFmxBTMXAcpResultsMeasurementStatus
    {
        Fail = 0,
        Pass = 1
    }
}
#pragma warning restore 1591

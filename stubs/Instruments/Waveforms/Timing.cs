// Stand-in for the outside waveform library: time spans and the regular timing of a waveform.
namespace NationalInstruments
{
    /// <summary>A span of time in seconds.</summary>
    public readonly struct PrecisionTimeSpan
    {
        /// <summary>Creates a span of the given number of seconds.</summary>
        public PrecisionTimeSpan(double seconds)
        {
            TotalSeconds = seconds;
        }

        /// <summary>The span in seconds.</summary>
        public double TotalSeconds { get; }
    }

    /// <summary>The timing of a waveform whose samples are evenly spaced.</summary>
    public sealed class PrecisionWaveformTiming
    {
        private PrecisionWaveformTiming(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            SampleInterval = sampleInterval;
            TimeOffset = timeOffset;
        }

        /// <summary>The time of the first sample.</summary>
        public PrecisionTimeSpan TimeOffset { get; }

        /// <summary>The spacing of the samples.</summary>
        public PrecisionTimeSpan SampleInterval { get; }

        /// <summary>Creates timing with the given sample spacing and start time.</summary>
        public static PrecisionWaveformTiming CreateWithRegularInterval(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            return new PrecisionWaveformTiming(sampleInterval, timeOffset);
        }
    }
}

// Stand-in for the outside waveform library: the services through which a driver fills a waveform or a
// spectrum in place.
using System;

namespace NationalInstruments.Restricted
{
    /// <summary>What a change to a waveform's samples means.</summary>
    public enum WaveformChangeType
    {
        /// <summary>The samples are valid.</summary>
        Valid,
        /// <summary>The samples are valid but their scale must be worked out again.</summary>
        ScaleIsDirty
    }

    /// <summary>What a change to a spectrum's bins means.</summary>
    public enum SpectrumChangeType
    {
        /// <summary>The bins are valid.</summary>
        Valid,
        /// <summary>The bins are valid but their scale must be worked out again.</summary>
        ScaleIsDirty
    }

    /// <summary>Fills an analog waveform in place.</summary>
    public interface IAnalogWaveformService2<TData>
    {
        /// <summary>Marks the samples as being replaced.</summary>
        void InvalidateData();
        /// <summary>Sizes the waveform to sampleCount samples and gives its storage.</summary>
        ArraySegment<TData> RequestBuffer(int sampleCount);
        /// <summary>Replaces the samples with a copy of data.</summary>
        void LoadDataNoChangedEvent(TData[] data);
        /// <summary>Replaces the timing.</summary>
        void SetTimingNoChangedEvent(PrecisionWaveformTiming timing);
        /// <summary>Announces that samples changed.</summary>
        void OnChanged(int startIndex, int count, WaveformChangeType changeType);
    }

    /// <summary>Fills a spectrum in place.</summary>
    public interface ISpectrumService<TData>
    {
        /// <summary>Marks the bins as being replaced.</summary>
        void InvalidateData();
        /// <summary>Sizes the spectrum to sampleCount bins and gives its storage.</summary>
        ArraySegment<TData> RequestBuffer(int sampleCount);
        /// <summary>Replaces the bins with a copy of data.</summary>
        void LoadDataNoChangedEvent(TData[] data);
        /// <summary>Replaces the frequency of the first bin.</summary>
        void SetStartFrequencyNoChangedEvent(double f0);
        /// <summary>Replaces the bin spacing.</summary>
        void SetFrequencyIncrementNoChangedEvent(double df);
        /// <summary>Announces that bins changed.</summary>
        void OnChanged(int startIndex, int count, SpectrumChangeType changeType);
    }
}

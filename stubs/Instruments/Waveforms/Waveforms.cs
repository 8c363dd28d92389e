// Stand-in for the outside waveform library: complex and analog waveforms and spectra. Each holds its
// samples in one array of exactly SampleCount elements, which the services below hand out for filling.
using System;
using NationalInstruments.Restricted;

namespace NationalInstruments
{
    /// <summary>A waveform of complex samples with regular timing.</summary>
    public sealed class ComplexWaveform<TData>
    {
        private readonly TData[] _data;

        /// <summary>Creates a waveform over the given samples, spaced one second apart from time zero.</summary>
        public ComplexWaveform(TData[] data)
        {
            _data = data ?? throw new ArgumentNullException(nameof(data));
            PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1), new PrecisionTimeSpan(0));
        }

        /// <summary>The timing of the samples.</summary>
        public PrecisionWaveformTiming PrecisionTiming { get; set; }

        /// <summary>The number of samples.</summary>
        public int SampleCount => _data.Length;

        /// <summary>The samples.</summary>
        public TData[] GetRawData() => _data;
    }

    /// <summary>A waveform of real samples with regular timing.</summary>
    public sealed class AnalogWaveform<TData> : IAnalogWaveformService2<TData>
    {
        private TData[] _data;

        /// <summary>Creates a waveform of the given number of zero samples.</summary>
        public AnalogWaveform(int sampleCount)
        {
            _data = new TData[sampleCount];
            PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1), new PrecisionTimeSpan(0));
        }

        /// <summary>The timing of the samples.</summary>
        public PrecisionWaveformTiming PrecisionTiming { get; private set; }

        /// <summary>The number of samples.</summary>
        public int SampleCount => _data.Length;

        /// <summary>The samples.</summary>
        public TData[] GetRawData() => _data;

        /// <summary>Gives the waveform's service interface.</summary>
        public object GetService(Type serviceType) => serviceType == typeof(IAnalogWaveformService2<TData>) ? this : null;

        // The stand-in raises no change events, so marking and announcing changes keep no state.
        void IAnalogWaveformService2<TData>.InvalidateData() { }

        ArraySegment<TData> IAnalogWaveformService2<TData>.RequestBuffer(int sampleCount)
        {
            if (_data.Length != sampleCount)
            {
                _data = new TData[sampleCount];
            }
            return new ArraySegment<TData>(_data);
        }

        void IAnalogWaveformService2<TData>.LoadDataNoChangedEvent(TData[] data) => _data = (TData[])data.Clone();

        void IAnalogWaveformService2<TData>.SetTimingNoChangedEvent(PrecisionWaveformTiming timing) => PrecisionTiming = timing;

        void IAnalogWaveformService2<TData>.OnChanged(int startIndex, int count, WaveformChangeType changeType) { }
    }

    /// <summary>A spectrum of evenly spaced frequency bins.</summary>
    public sealed class Spectrum<TData> : ISpectrumService<TData>
    {
        private TData[] _data;

        /// <summary>Creates a spectrum of the given number of zero bins.</summary>
        public Spectrum(int sampleCount)
        {
            _data = new TData[sampleCount];
        }

        /// <summary>The frequency of the first bin in hertz.</summary>
        public double StartFrequency { get; private set; }

        /// <summary>The spacing of the bins in hertz.</summary>
        public double FrequencyIncrement { get; private set; }

        /// <summary>The number of bins.</summary>
        public int SampleCount => _data.Length;

        /// <summary>The bins.</summary>
        public TData[] GetData() => _data;

        /// <summary>Gives the spectrum's service interface.</summary>
        public object GetService(Type serviceType) => serviceType == typeof(ISpectrumService<TData>) ? this : null;

        // The stand-in raises no change events, so marking and announcing changes keep no state.
        void ISpectrumService<TData>.InvalidateData() { }

        ArraySegment<TData> ISpectrumService<TData>.RequestBuffer(int sampleCount)
        {
            if (_data.Length != sampleCount)
            {
                _data = new TData[sampleCount];
            }
            return new ArraySegment<TData>(_data);
        }

        void ISpectrumService<TData>.LoadDataNoChangedEvent(TData[] data) => _data = (TData[])data.Clone();

        void ISpectrumService<TData>.SetStartFrequencyNoChangedEvent(double f0) => StartFrequency = f0;

        void ISpectrumService<TData>.SetFrequencyIncrementNoChangedEvent(double df) => FrequencyIncrement = df;

        void ISpectrumService<TData>.OnChanged(int startIndex, int count, SpectrumChangeType changeType) { }
    }
}

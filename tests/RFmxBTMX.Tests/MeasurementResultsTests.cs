// Jobs 6 to 11: each measurement's results fetched after an analysis, and its result properties.
using System;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace RFmxBTMXTests
{
    /// <summary>
    /// Each measurement's results are checked against the waveform that was analysed, and analysis
    /// on one signal must not leak into another signal.
    /// </summary>
    public class MeasurementResultsTests
    {
        /// <summary>
        /// The shared body opens a fresh signal named after prefix, analyses it, and then runs
        /// three checks on the results object. The fetched values must equal Checks.Iq, the result
        /// properties must come from the same waveform, and the properties must round-trip. The
        /// prefix is both the signal name and the property prefix passed to Checks. The results
        /// delegate is called again for each check, so every check gets the object from bt at that
        /// moment.
        /// </summary>
        private static void ResultsComeFromTheAnalyzedWaveform(string path, Func<RFmxBTMX, object> results, string prefix)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration(prefix);
            Checks.Analyze(bt);
            Checks.FetchesAnswerFrom(results(bt), Checks.Iq);
            Checks.ResultPropertiesAnswerFrom(results(bt), prefix, Checks.Iq);
            Checks.PropertiesRoundTrip(bt, results(bt), prefix);
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void ModAccResultsComeFromTheAnalyzedWaveform(string path)
        {
            // The five theories below differ only in the results selector and the prefix.
            ResultsComeFromTheAnalyzedWaveform(path, bt => bt.ModAcc.Results, "ModAccResults");
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void TxpResultsComeFromTheAnalyzedWaveform(string path)
        {
            ResultsComeFromTheAnalyzedWaveform(path, bt => bt.Txp.Results, "TxpResults");
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void AcpResultsComeFromTheAnalyzedWaveform(string path)
        {
            ResultsComeFromTheAnalyzedWaveform(path, bt => bt.Acp.Results, "AcpResults");
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void TwentydBBandwidthResultsComeFromTheAnalyzedWaveform(string path)
        {
            ResultsComeFromTheAnalyzedWaveform(path, bt => bt.TwentydBBandwidth.Results, "TwentydBBandwidthResults");
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void FrequencyRangeResultsComeFromTheAnalyzedWaveform(string path)
        {
            ResultsComeFromTheAnalyzedWaveform(path, bt => bt.FrequencyRange.Results, "FrequencyRangeResults");
        }

        /// <summary>
        /// PowerRamp gets no fetch check here. Only its result properties are checked, and the
        /// round trip is checked for both its configuration and its results.
        /// </summary>
        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void PowerRampResultPropertiesComeFromTheAnalyzedWaveform(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration("ramp");
            Checks.Analyze(bt);
            Checks.ResultPropertiesAnswerFrom(bt.PowerRamp.Results, "PowerRampResults", Checks.Iq);
            Checks.PropertiesRoundTrip(bt, bt.PowerRamp.Configuration, "PowerRamp");
            Checks.PropertiesRoundTrip(bt, bt.PowerRamp.Results, "PowerRampResults");
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void FetchesBeforeAnyAnalysisGiveEmptyResults(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration();
            // On a signal that has never been analysed, every listed results object must fetch
            // empty; PowerRamp is not in the list.
            foreach (object results in new object[] { bt.ModAcc.Results, bt.Txp.Results, bt.Acp.Results, bt.TwentydBBandwidth.Results, bt.FrequencyRange.Results })
            {
                Checks.FetchesAnswerFrom(results, Array.Empty<float>());
            }
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void ResultsOfANamedSignalAreItsOwn(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX named = session.GetBTSignalConfiguration("own");
            Checks.Analyze(named);
            // The analysis on "own" must leave the default signal's ModAcc results empty.
            Checks.FetchesAnswerFrom(session.GetBTSignalConfiguration().ModAcc.Results, Array.Empty<float>());
        }
    }
}

// Jobs 4 and 5: measurement control, analysis of caller-supplied I/Q and named results.
using System;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace RFmxBTMXTests
{
    /// <summary>
    /// The tests walk one signal through the whole measurement control sequence and through the
    /// bookkeeping of named and default results.
    /// </summary>
    public class MeasurementControlTests
    {
        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void MeasurementControlCallsRunOnTheDevice(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration("control");
            // The reference level is set to a non-zero value so that the later AutoLevel and
            // ResetToDefault changes can be seen.
            bt.SetReferenceLevel("", -5);

            // The flags Txp | PowerRamp with the final argument true enable exactly those two
            // measurements. ModAcc stays disabled, and all traces are enabled for Txp, as the
            // tuple check below confirms.
            Assert.Equal(0, bt.SelectMeasurements("", RFmxBTMXMeasurementTypes.Txp | RFmxBTMXMeasurementTypes.PowerRamp, true));
            bt.Txp.Configuration.GetMeasurementEnabled("", out bool txpEnabled);
            bt.PowerRamp.Configuration.GetMeasurementEnabled("", out bool powerRampEnabled);
            bt.ModAcc.Configuration.GetMeasurementEnabled("", out bool modAccEnabled);
            bt.Txp.Configuration.GetAllTracesEnabled("", out bool txpAllTracesEnabled);
            Assert.Equal((true, true, false, true), (txpEnabled, powerRampEnabled, modAccEnabled, txpAllTracesEnabled));
            // The calls run in control order: commit, initiate under the result name "run1", wait
            // with a timeout of 10, then confirm the status is done. Abort, signal detection and
            // the software trigger are only required to return 0.
            Assert.Equal(0, bt.Commit(""));
            Assert.Equal(0, bt.Initiate("", "run1"));
            Assert.Equal(0, bt.WaitForMeasurementComplete("", 10));
            Assert.Equal(0, bt.CheckMeasurementStatus("", out bool isDone));
            Assert.True(isDone);
            Assert.Equal(0, bt.AbortMeasurements(""));
            Assert.Equal(0, bt.AutoDetectSignal("", 10));
            Assert.Equal(0, bt.SendSoftwareEdgeTrigger());
            Checks.Analyze(bt);
            // After Checks.Analyze, AutoLevel (measurement interval 1e-3) must report
            // Checks.Iq[0]. That value must also become the stored reference level, replacing the
            // -5 set earlier.
            Assert.Equal(0, bt.AutoLevel("", 1e-3, out double referenceLevel));
            Assert.Equal(Checks.Iq[0], referenceLevel);
            bt.GetReferenceLevel("", out double levelSet);
            Assert.Equal(referenceLevel, levelSet);
            // Only "run1" from Initiate appears as a named result, so the analysis without a name
            // did not add a named entry.
            bt.GetAllNamedResultNames("", out string[] names, out _);
            Assert.Equal(new[] { "run1" }, names);

            // ResetToDefault brings the reference level back to 0, discarding both the -5 and the
            // auto-levelled value.
            Assert.Equal(0, bt.ResetToDefault(""));
            bt.GetReferenceLevel("", out double afterReset);
            Assert.Equal(0, afterReset);
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void AnalyzedWaveformsAreKeptUnderTheirResultNames(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX bt = session.GetBTSignalConfiguration("analyze");
            // This waveform differs from Checks.Iq, so a fetch can show which stored analysis
            // answered.
            float[] other = { -1f, 2f, 3f, -4f };

            Checks.Analyze(bt, "first");
#pragma warning disable CS0618 // the obsolete call is part of the surface
            // The obsolete AnalyzeIQ stores this waveform under "second". It is called with reset
            // set to true and must report averaging as done.
            Assert.Equal(0, bt.AnalyzeIQ("", "second", Device.Waveform(Checks.X0, Checks.Dx, other), true, out bool averagingDone));
#pragma warning restore CS0618
            Assert.True(averagingDone);
            // So far only named analyses exist, so a fetch with the default selector still returns
            // nothing.
            Checks.FetchesAnswerFrom(bt.Txp.Results, Array.Empty<float>());
            Checks.Analyze(bt);
            // After the unnamed analysis, the default result answers with Checks.Iq, while
            // "second" still answers with its own waveform, so named results are not overwritten.
            Checks.FetchesAnswerFrom(bt.Txp.Results, Checks.Iq);
            Checks.FetchesAnswerFrom(bt.Txp.Results, other, RFmxBTMX.BuildResultString("second"));

            // Names come back in the order they were created, and the default result now exists
            // because of the unnamed analysis.
            Assert.Equal(0, bt.GetAllNamedResultNames("", out string[] names, out bool defaultResultExists));
            Assert.Equal(new[] { "first", "second" }, names);
            Assert.True(defaultResultExists);

            // ClearNamedResult removes only the selected name.
            Assert.Equal(0, bt.ClearNamedResult(RFmxBTMX.BuildResultString("first")));
            bt.GetAllNamedResultNames("", out names, out _);
            Assert.Equal(new[] { "second" }, names);

            // ClearAllNamedResults removes every name and also the default result, so default
            // fetches are empty again.
            Assert.Equal(0, bt.ClearAllNamedResults(""));
            bt.GetAllNamedResultNames("", out names, out defaultResultExists);
            Assert.Empty(names);
            Assert.False(defaultResultExists);
            Checks.FetchesAnswerFrom(bt.Txp.Results, Array.Empty<float>());
        }
    }
}

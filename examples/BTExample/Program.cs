// Example: analyzes an I/Q waveform read from a text file (one "real imaginary" pair a line) and prints
// ModAcc, Txp and Acp results, on a local session or on a device server.
//   dotnet run --project examples/BTExample -- <iq-file> <sample-interval-seconds> [--server http://127.0.0.1:PORT]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NationalInstruments;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.InstrMX;

internal static class Program
{
    /// <summary>
    /// Reads the waveform before opening a session, so a missing file or a bad number fails early.
    /// Returns 2 on wrong arguments and 0 after printing.
    /// </summary>
    private static int Main(string[] args)
    {
        if (args.Length != 2 && !(args.Length == 4 && args[2] == "--server"))
        {
            Console.Error.WriteLine("usage: BTExample <iq-file> <sample-interval-seconds> [--server http://127.0.0.1:PORT]");
            return 2;
        }

        // Invariant culture makes "1e-7" parse the same under any locale. A malformed interval
        // throws before any session exists.
        ComplexWaveform<ComplexSingle> iq = ReadWaveform(args[0], double.Parse(args[1], CultureInfo.InvariantCulture));
        using RFmxInstrMX instrSession = args.Length == 4
            ? new RFmxInstrMX("BT-Example", "", args[3])
            : new RFmxInstrMX("BT-Example", "");
        RFmxBTMX bt = instrSession.GetBTSignalConfiguration();

        bt.ConfigureRF("", 2.402e9, 0.0, 0.0);
        bt.ConfigurePacketType("", RFmxBTMXPacketType.LEUncoded);
        bt.SelectMeasurements("", RFmxBTMXMeasurementTypes.ModAcc | RFmxBTMXMeasurementTypes.Txp | RFmxBTMXMeasurementTypes.Acp, true);
        bt.AnalyzeIQ1Waveform("", "", iq, true, 0);

        bt.ModAcc.Results.FetchDf1("", 10.0, out double df1avgMaximum, out double df1avgMinimum);
        bt.ModAcc.Results.FetchDevm("", 10.0, out double peakRmsDevmMaximum, out double peakDevmMaximum, out double ninetyninePercentDevm);
        bt.Txp.Results.FetchPowers("", 10.0, out double averagePowerMean, out double averagePowerMaximum, out double averagePowerMinimum, out double peakToAveragePowerRatioMaximum);
        bt.Acp.Results.FetchReferenceChannelPower("", 10.0, out double referenceChannelPower);
        // Starts as null and goes by ref so the fetch can supply the waveform that the last print
        // reads.
        AnalogWaveform<float> power = null;
        bt.Txp.Results.FetchPowerTrace("", 10.0, ref power);

        // Invariant formatting keeps '.' as the decimal point, matching the invariant parsing of
        // the input file.
        Console.WriteLine(FormattableString.Invariant($"ModAcc Df1avg maximum / minimum: {df1avgMaximum} / {df1avgMinimum}"));
        Console.WriteLine(FormattableString.Invariant($"ModAcc peak RMS DEVM / peak DEVM / 99% DEVM: {peakRmsDevmMaximum} / {peakDevmMaximum} / {ninetyninePercentDevm}"));
        Console.WriteLine(FormattableString.Invariant($"Txp average power mean / maximum / minimum / PAPR: {averagePowerMean} / {averagePowerMaximum} / {averagePowerMinimum} / {peakToAveragePowerRatioMaximum}"));
        Console.WriteLine(FormattableString.Invariant($"Acp reference channel power: {referenceChannelPower}"));
        // Prints at most the first four samples. With 2 samples Math.Min gives 2 and with 1000 it
        // gives 4, so the range never runs past the count.
        Console.WriteLine(FormattableString.Invariant($"Txp power trace: {power.SampleCount} points from t0 = {power.PrecisionTiming.TimeOffset.TotalSeconds} s, dt = {power.PrecisionTiming.SampleInterval.TotalSeconds} s; first: {string.Join(", ", Array.ConvertAll(power.GetRawData()[..Math.Min(4, power.SampleCount)], p => p.ToString(CultureInfo.InvariantCulture)))}"));
        return 0;
    }

    /// <summary>
    /// Parses each pair as two floats with invariant culture. The waveform's timing takes the given
    /// interval and a zero second argument.
    /// </summary>
    private static ComplexWaveform<ComplexSingle> ReadWaveform(string path, double sampleInterval)
    {
        List<ComplexSingle> samples = new List<ComplexSingle>();
        foreach (string line in File.ReadLines(path))
        {
            // A null separator array splits on any whitespace, and RemoveEmptyEntries drops the
            // gaps, so "  0.5\t-0.25 " yields two parts.
            string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            // Lines with any other field count, such as blank lines or three columns, are skipped.
            // A two-field line that is not numeric throws.
            if (parts.Length == 2)
            {
                samples.Add(new ComplexSingle(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture)));
            }
        }
        // An empty file, or one whose lines are all skipped, still yields a waveform, with zero
        // samples.
        return new ComplexWaveform<ComplexSingle>(samples.ToArray())
        {
            PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(sampleInterval), new PrecisionTimeSpan(0))
        };
    }
}

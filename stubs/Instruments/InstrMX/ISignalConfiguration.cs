// Stand-in for the instrument session assembly: what a personality's signal configuration tells the
// session that keeps it.
using System;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>A signal configuration kept by an instrument session.</summary>
    public interface ISignalConfiguration
    {
        /// <summary>The name of the signal; empty for the default signal.</summary>
        string SignalConfigurationName { get; }

        /// <summary>The personality type of the configuration.</summary>
        Type SignalConfigurationType { get; }
    }
}

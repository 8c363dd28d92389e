using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.BTMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// This extension class acts as the entry point for all RFmx BT signal configuration APIs.
    /// </summary>
    public static class RFmxBTMXExtension
    {
        /// <summary>
        /// Gets the BT signal configuration from the base RFmx Session.
        /// </summary>
        /// <param name="instrSession">The instrument session.</param>
        /// <returns>Returns the BT signal configuration object from the base RFmx Session.</returns>
        public static RFmxBTMX GetBTSignalConfiguration(
            this RFmxInstrMX instrSession)
        {
            // This overload takes no signal name and returns the default signal configuration.
            return RFmxBTMXSignalConfiguration.GetBTSignalConfiguration(instrSession);
        }

        /// <summary>
        /// Gets the BT signal configuration from the base RFmx session.
        /// </summary>
        /// <param name="instrSession">The RFmx instrument session.</param>
        /// <param name="signalName">Specifies a named signal. For more information about named signals, refer to the RFmx Help.
        ///<para/>Example of named signals: port1, port2, and so on.
        ///</param>
        /// <returns>Returns the BT signal configuration object from the base RFmx Session.</returns>
        public static RFmxBTMX GetBTSignalConfiguration(
            this RFmxInstrMX instrSession,
            string signalName)
        {
            // Using nameof keeps the reported parameter name in step with the method signature if
            // the parameter is renamed.
            string paramName = nameof(signalName);
            // The qualifier is removed before lookup, so a qualified name and its bare form
            // resolve to the same signal configuration.
            string signal = RFmxBTMXParameterCheck.ValidateAndRemoveSignalQualifier(signalName, paramName);
            // The check runs on the stripped value, so a name that was only a qualifier is
            // rejected here even though it passed the first check.
            RFmxBTMXParameterCheck.ValidateSignalNotEmpty(signal, paramName);

            return RFmxBTMXSignalConfiguration.GetBTSignalConfiguration(instrSession, signal);
        }
    }
}

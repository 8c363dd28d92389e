using NationalInstruments.RFmx.InstrMX;
using System;
using System.Security;

namespace NationalInstruments.RFmx.BTMX.Internal
{
    /// <summary>
    /// Provides helper functions to fetch and clone the signal configuration object.
    /// This function contains the function to get a named signal configuration and clone the configuration.
    /// </summary>
    internal static class RFmxBTMXSignalConfiguration
    {
        #region Internal methods

        /// <summary>
        /// Gets the RFmxBTMX signal configuration with default signal name.
        /// </summary>
        /// <param name="instrSession">Specifies the session handle that you obtain from RFmxInstr_Initialize or RFmxInstr_Reset methods.
        /// </param>
        /// <returns>Returns the signal configuration.</returns>
        internal static RFmxBTMX GetBTSignalConfiguration(RFmxInstrMX instrSession)
        {
            return Init(instrSession, RFmxBTMX.DefaultSignalName, false);
        }

        /// <summary>
        /// Gets the RFmxBTMX signal handle with specified signal name.
        /// </summary>
        /// <param name="instrSession">Specifies the session handle that you obtain from RFmxInstr_Initialize or RFmxInstr_Reset methods.
        /// </param>
        /// <param name="signalName">Specifies the signal name of the signal configuration.</param>
        /// <returns>Returns the signal configuration handle.</returns>
        internal static RFmxBTMX GetBTSignalConfiguration(RFmxInstrMX instrSession, string signalName)
        {
            return GetBTSignalConfiguration(instrSession, signalName, false);
        }

        /// <summary>
        /// Gets the RFmxBTMX signal handle with specified signal name.
        /// </summary>
        /// <param name="instrSession">Specifies the session handle that you obtain from RFmxInstr_Initialize or RFmxInstr_Reset methods.
        /// </param>
        /// <param name="signalName">Specifies the signal name of the signal configuration.</param>
        /// <param name="cloning">Specifies whether cloning the signal is true or not.</param>
        /// <returns>Returns the signal configuration handle.</returns>
        internal static RFmxBTMX GetBTSignalConfiguration(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            return Init(instrSession, signalName, cloning);
        }

        /// <summary>
        /// Gets the RFmxBTMX signal handle by instantiating the class.
        /// </summary>
        /// <param name="instrSession">Specifies the session handle that you obtain from RFmxInstr_Initialize or RFmxInstr_Reset methods.
        /// </param>
        /// <param name="signalName">Specifies the signal name of the signal configuration.</param>
        /// <param name="cloning">Specifies whether cloning the signal is true or not.</param>
        /// <returns>Returns the signal configuration object.</returns>
        private static RFmxBTMX Init(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            // Find, create and register run under the session's signal lock, so two threads asking
            // for the same name share one object.
            lock (instrSession.SignalLock)
            {
                // The user-visible default name maps to the internal default name, so both
                // spellings find the same registered object.
                if (signalName.Equals(RFmxBTMX.DefaultSignalNameUserVisible, StringComparison.OrdinalIgnoreCase))
                {
                    signalName = RFmxBTMX.DefaultSignalName;
                }

                RFmxBTMX signalConfiguration;
                ISignalConfiguration configurationToCheck = instrSession.FindSignal(typeof(RFmxBTMX), signalName);
                // Nothing is registered under this name yet, so a new object is created and added
                // to the session.
                if (configurationToCheck == null)
                {
                    signalConfiguration = new RFmxBTMX(instrSession, signalName, cloning);
                    instrSession.AddSignal(signalConfiguration);
                }
                else
                {
                    // The lookup is by the RFmxBTMX type, so the cast is expected to succeed.
                    signalConfiguration = configurationToCheck as RFmxBTMX;
                    // The object is registered but its signal no longer exists in the session, so
                    // it is created again under the same object.
                    if (!signalConfiguration.Impl.CheckIfCurrentSignalExists())
                    {
                        if (signalConfiguration.SignalConfigurationName.Equals(RFmxBTMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The default signal is rebuilt through the instrument session under
                            // its user-visible name; the second argument is log2(1024) + 1 = 11.
                            instrSession.Impl.CreateDefaultSignalConfiguration(RFmxBTMX.DefaultSignalNameUserVisible, (int)Math.Log(RFmxBTMXGrpcImpl.BTPersonality, 2) + 1);
                        }
                        else
                        {
                            // A named signal is re-created under the name given by the caller.
                            signalConfiguration.Impl.CreateSignalConfiguration(signalName);
                        }
                    }
                }
                return signalConfiguration;
            }
        }

        /// <summary>
        /// Removes the signal configuration specified with the signalConfiguration parameter from the set of signal configurations in the instrSession parameter.
        /// </summary>
        /// <param name="instrSession">Specifies the session handle that you obtain from RFmxInstr_Initialize or RFmxInstr_Reset methods.</param>
        /// <param name="signalConfiguration">Specifies the signal configuration handle.</param>
        internal static void RemoveSignalConfiguration(RFmxInstrMX instrSession, RFmxBTMX signalConfiguration)
        {
            // Removal takes the same lock as Init, so a signal cannot be removed while another
            // thread is finding or creating it.
            lock (instrSession.SignalLock)
            {
                instrSession.RemoveSignal(signalConfiguration);
            }
        }
        #endregion
    }
}

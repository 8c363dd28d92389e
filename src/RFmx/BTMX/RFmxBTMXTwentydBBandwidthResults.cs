using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.BTMX
{
    /// <summary>
    /// This class contains the results of the 20 dB bandwidth measurement that you can read after you acquire and analyze the signal.
    /// </summary>
    public sealed class RFmxBTMXTwentydBBandwidthResults : RFmxBTMXSubObject
    {
        /// <summary>
        /// Instances are created only inside this assembly, so every results object is tied to the
        /// session that builds it and shares that session's lock and property store.
        /// </summary>
        internal RFmxBTMXTwentydBBandwidthResults(RFmxBTMX session) : base(session)
        {
        }

        /// <summary>
        /// Returns the peak power.
        /// <para>
        /// Default value: None
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// <para>
        /// Default value: None
        /// </para>
        /// </param>
        /// <param name="value">
        /// Positive value in dB.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetPeakPower(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // Every accessor in this class takes the session's read lock, so any number of
                // getters and fetches can run at once while anything holding the write lock waits
                // for them.
                Session.SessionFunctionLock.EnterReadLock();

                // The selector is checked and merged with the session's signal configuration name
                // before use, so the property read targets this session's signal and not the raw
                // string the caller passed.
                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The status code is passed back unchanged rather than thrown, so a nonzero value
                // is the caller's only sign that the value may not be valid.
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.TwentydBBandwidthResultsPeakPower, updatedSelectorString, out value);
            }
            finally
            {
                // Releasing in finally keeps the read lock balanced even when selector validation
                // throws; a lock left held would block the next writer on this session for good.
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the 20 dB bandwidth.
        /// <para>
        /// Default value: None
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// <para>
        /// Default value: None
        /// </para>
        /// </param>
        /// <param name="value">
        /// Positive value in Hz.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetBandwidth(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetPeakPower; only the property identifier differs.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The property read reports failure through the returned status and does not
                // throw, so a caller that ignores the status cannot tell a failed read from a real
                // reading.
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.TwentydBBandwidthResultsBandwidth, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the high frequency.
        /// <para>
        /// Default value: None
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// <para>
        /// Default value: None
        /// </para>
        /// </param>
        /// <param name="value">
        /// Positive value in Hz.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetHighFrequency(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetPeakPower; only the property identifier differs.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.TwentydBBandwidthResultsHighFrequency, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the low frequency.
        /// <para>
        /// Default value: None
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// <para>
        /// Default value: None
        /// </para>
        /// </param>
        /// <param name="value">
        /// Positive value in Hz.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetLowFrequency(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetPeakPower; only the property identifier differs.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.TwentydBBandwidthResultsLowFrequency, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the spectrum in dBm.
        /// <para>
        /// This method returns the power spectrum that you use to calculate the results of the
        /// Bandwidth measurement.
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// </param>
        /// <param name="timeout">
        /// The maximum time, in seconds, to wait for the completion of the Bandwidth
        /// measurement.The acceptable values are positive, zero or -1. When you set the timeout
        /// to zero, the method checks acquisition status once and returns an error if the
        /// acquisition is not complete. When you set the timeout to -1, the method waits
        /// indefinitely until the acquisition is finished.
        /// </param>
        /// <param name="spectrum">
        /// Indicates the measured power spectrum.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            int returnValue;
            try
            {
                // A fetch can wait up to the timeout, and the read lock is held for that whole
                // wait, so a long or -1 timeout also holds off any writer on this session for as
                // long.
                Session.SessionFunctionLock.EnterReadLock();
                // Validation runs inside the try, so an invalid selector still reaches the finally
                // and releases the lock.
                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The spectrum goes by ref so the implementation can fill the caller's object or
                // replace it; callers should read it again after the call and not keep an older
                // reference.
                returnValue = Session.Impl.TwentydBBandwidthFetchSpectrum(updatedSelectorString, timeout, ref spectrum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Fetches the results of the 20 dB Bandwidth measurement.
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// </param>
        /// <param name="timeout">
        /// The maximum time, in seconds, to wait for the completion of the Bandwidth
        /// measurement.The acceptable values are positive, zero or -1. When you set the timeout
        /// to zero, the method checks acquisition status once and returns an error if the
        /// acquisition is not complete. When you set the timeout to -1, the method waits
        /// indefinitely until the acquisition is finished.
        /// </param>
        /// <param name="peakPower">
        /// Indicates the peak power.
        /// </param>
        /// <param name="bandwidth">
        /// Indicates the 20 dB bandwidth.
        /// </param>
        /// <param name="highFrequency">
        /// Indicates the high frequency of the bandwidth, measured 20 dB below the peak.
        /// </param>
        /// <param name="lowFrequency">
        /// Indicates the low frequency of the bandwidth, measured 20 dB below the peak.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int FetchMeasurement(string selectorString, double timeout, out double peakPower, out double bandwidth, out double highFrequency, out double lowFrequency)
        {
            int returnValue;
            try
            {
                // The read lock covers the whole wait for completion, as in FetchSpectrum, so the
                // timeout also bounds how long writers on this session are held off.
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // All four results come from one call, so they belong to the same acquisition;
                // reading them through four separate getters gives no such guarantee.
                returnValue = Session.Impl.TwentydBBandwidthFetchMeasurement(updatedSelectorString, timeout, out peakPower, out bandwidth, out highFrequency, out lowFrequency);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }
    }
}

using System;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.BTMX
{
    /// <summary>
    /// This class acts as an accessor class to get and set the configurations of Frequency Range
    /// measurement and results.
    /// </summary>
    public sealed class RFmxBTMXFrequencyRange : RFmxBTMXSubObject
    {
        /// <summary>
        /// These two members are assigned only in the constructor and never replaced, so the
        /// Configuration and Results properties always return the same instance for the life of
        /// this object.
        /// </summary>
        RFmxBTMXFrequencyRangeConfiguration _frequencyRangeConfiguration;

        RFmxBTMXFrequencyRangeResults _frequencyRangeResults;

        /// <summary>
        /// Both child objects are built from the same session, so configuration written through one
        /// and results read through the other refer to the same instrument state.
        /// </summary>
        internal RFmxBTMXFrequencyRange(RFmxBTMX session) : base(session)
        {
            // The configuration object is built before the results object; neither constructor
            // shown here depends on the other, so this order is not needed for correctness.
            _frequencyRangeConfiguration = new RFmxBTMXFrequencyRangeConfiguration(session);
            _frequencyRangeResults = new RFmxBTMXFrequencyRangeResults(session);
        }

        ///<summary>
        /// Gets the frequency range configuration instance of this RFmx session.
        ///</summary>
        public RFmxBTMXFrequencyRangeConfiguration Configuration
        {
            // This getter returns the cached instance and builds nothing, so calling it many times
            // costs nothing extra.
            get
            {
                return _frequencyRangeConfiguration;
            }
        }

        ///<summary>
        /// Gets the frequency range results instance of this RFmx session.
        ///</summary>
        public RFmxBTMXFrequencyRangeResults Results
        {
            // This getter returns the cached instance and builds nothing, as with Configuration.
            get
            {
                return _frequencyRangeResults;
            }
        }
    }

    ///<summary>
    /// This class contains the configuration of this RFmx session
    /// related to Frequency Range measurement.
    ///</summary>
    public sealed class RFmxBTMXFrequencyRangeConfiguration : RFmxBTMXSubObject
    {
        /// <summary>
        /// Only this assembly can create this class, so it is always bound to a session built by
        /// the library.
        /// </summary>
        internal RFmxBTMXFrequencyRangeConfiguration(RFmxBTMX session) : base(session)
        {
        }

        ///<summary>
        /// Specifies whether to enable the Frequency Range measurement for signal analysis.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable the Frequency Range measurement for signal analysis.
        /// Default value: Disabled
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            int returnValue;
            try
            {
                // Every accessor in this class uses the session's read lock, so reads and writes
                // of settings through this class can run at once.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetBool(RFmxBTMXPropertyId.FrequencyRangeMeasurementEnabled, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies whether to enable the Frequency Range measurement for signal analysis.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable the Frequency Range measurement for signal analysis.
        /// Default value: Disabled
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int returnValue;
            try
            {
                // Even this setter takes only the read lock, so two threads may write the same
                // property at the same time; any ordering between such writes rests on the
                // property store, not on this lock.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The new value is stored against the merged selector, so it applies to this
                // session's signal configuration.
                returnValue = Session.Properties.SetBool(RFmxBTMXPropertyId.FrequencyRangeMeasurementEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies the total range of frequencies that the spectrum covers.
        /// Units: Hz
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the total range of frequencies that the spectrum covers.
        /// Units: Hz
        /// Default value: 1.2e+6
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetSpan(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetMeasurementEnabled; the value is in Hz.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.FrequencyRangeSpan, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies the total range of frequencies that the spectrum covers.
        /// Units: Hz
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the total range of frequencies that the spectrum covers.
        /// Units: Hz
        /// Default value: 1.2e+6
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int SetSpan(string selectorString, double value)
        {
            int returnValue;
            try
            {
                // This setter takes only the read lock, as with SetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The span is passed on as given; any range check on it happens in the property
                // store and comes back only as the returned status.
                returnValue = Session.Properties.SetDouble(RFmxBTMXPropertyId.FrequencyRangeSpan, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies whether to enable spectral averaging.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable spectral averaging.
        /// Default value: Disabled
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetAveragingEnabled(string selectorString, out RFmxBTMXFrequencyRangeAveragingEnabled value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValue;
                // The enum is sent and received as a plain int.
                returnValue = Session.Properties.GetInt(RFmxBTMXPropertyId.FrequencyRangeAveragingEnabled, updatedSelectorString, out enumValue);

                // This cast runs even if the read failed, so value is then whatever the read left
                // there; callers must check the status before using it. An int with no matching
                // member still casts without error.
                value = (RFmxBTMXFrequencyRangeAveragingEnabled)enumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies whether to enable spectral averaging.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable spectral averaging.
        /// Default value: Disabled
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int SetAveragingEnabled(string selectorString, RFmxBTMXFrequencyRangeAveragingEnabled value)
        {
            int returnValue;
            try
            {
                // This setter takes only the read lock, as with SetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The enum is sent as its underlying int, so its numbers must stay the same as
                // those the property store expects.
                returnValue = Session.Properties.SetInt(RFmxBTMXPropertyId.FrequencyRangeAveragingEnabled, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies the number of acquisitions used for calculating the averaged measurement.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the number of acquisitions used for calculating the averaged measurement.
        /// Default value: 10
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetAveragingCount(string selectorString, out int value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetInt(RFmxBTMXPropertyId.FrequencyRangeAveragingCount, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies the number of acquisitions used for calculating the averaged measurement.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the number of acquisitions used for calculating the averaged measurement.
        /// Default value: 10
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int SetAveragingCount(string selectorString, int value)
        {
            int returnValue;
            try
            {
                // This setter takes only the read lock. Zero or negative counts are not rejected
                // here and come back only as a status code.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is passed on as given, with no range check at this layer.
                returnValue = Session.Properties.SetInt(RFmxBTMXPropertyId.FrequencyRangeAveragingCount, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies whether to enable the fetch of all trace data upon fetching the spectrum
        /// or the trace.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable the fetch of all trace data upon fetching the spectrum
        /// or the trace.
        /// Default value: True
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetBool(RFmxBTMXPropertyId.FrequencyRangeAllTracesEnabled, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies whether to enable the fetch of all trace data upon fetching the spectrum
        /// or the trace.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable the fetch of all trace data upon fetching the spectrum
        /// or the trace.
        /// Default value: True
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int returnValue;
            try
            {
                // This setter takes only the read lock, as with SetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetBool(RFmxBTMXPropertyId.FrequencyRangeAllTracesEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies the number of threads used for parallelism when computing the measurement.
        /// <para>
        /// Default value: 1
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// <para>
        /// Default value: ""
        /// </para>
        /// </param>
        /// <param name="value">
        /// Specifies the number of threads used for parallelism when computing the measurement.
        /// <para>
        /// Default value: 1
        /// </para>
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetInt(RFmxBTMXPropertyId.FrequencyRangeNumberOfAnalysisThreads, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies the number of threads used for parallelism when computing the measurement.
        /// <para>
        /// Default value: 1
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// <para>
        /// Default value: ""
        /// </para>
        /// </param>
        /// <param name="value">
        /// Specifies the number of threads used for parallelism when computing the measurement.
        /// <para>
        /// Default value: 1
        /// </para>
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            int returnValue;
            try
            {
                // This setter takes only the read lock. The thread count gets no range check at
                // this layer.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetInt(RFmxBTMXPropertyId.FrequencyRangeNumberOfAnalysisThreads, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Configures the averaging for the Frequency Range measurement.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="averagingEnabled">
        /// Specifies whether to enable spectral averaging.
        /// Default value: Disabled
        /// </param>
        /// <param name="averagingCount">
        /// Specifies the number of acquisitions used for calculating the averaged measurement.
        /// Default value: 10
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int ConfigureAveraging(string selectorString, RFmxBTMXFrequencyRangeAveragingEnabled averagingEnabled, int averagingCount)
        {
            int returnValue;
            try
            {
                // This method sets two settings in one call and holds the read lock for that one
                // call only.
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Averaging on/off and the count both go through one call, so the caller gets one
                // status for both instead of one per setting.
                returnValue = Session.Impl.FrequencyRangeConfigureAveraging(updatedSelectorString, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Configures the span for the Frequency Range measurement.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="span">
        /// Specifies the total range of frequencies that the spectrum covers.
        /// Units: Hz
        /// Default value: 1.2e+6
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int ConfigureSpan(string selectorString, double span)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as ConfigureAveraging.
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The span goes through the configure call, not SetSpan; both act on the same
                // setting, as the shared doc text shows.
                returnValue = Session.Impl.FrequencyRangeConfigureSpan(updatedSelectorString, span);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }
    }

    ///<summary>
    /// This class contains the results of Frequency Range measurement that you can read after you acquire
    /// and analyze the signal.
    ///</summary>
    public sealed class RFmxBTMXFrequencyRangeResults : RFmxBTMXSubObject
    {
        /// <summary>
        /// Only this assembly can create this class, so it always shares its session with the
        /// matching configuration object.
        /// </summary>
        internal RFmxBTMXFrequencyRangeResults(RFmxBTMX session) : base(session)
        {
        }

        /// <summary>
        /// Returns the high frequency after the Frequency Range measurement. You can retrieve this measurement
        /// after you call Frequency Range Measure.
        /// <para>
        /// Default value: None
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// <para>
        /// Default value: None.
        /// </para>
        /// </param>
        /// <param name="value">
        /// Indicates the high frequency.
        /// Units: Hz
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
                // Same read-lock pattern as the other getters; the value is only meaningful after
                // a completed Frequency Range measurement.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A failed read shows only in the returned status, so the out value must not be
                // trusted when that status is nonzero.
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.FrequencyRangeResultsHighFrequency, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the low frequency after the Frequency Range measurement. You can retrieve this measurement
        /// after you call Frequency Range Measure.
        /// <para>
        /// Default value: None
        /// </para>
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// <para>
        /// Default value: None.
        /// </para>
        /// </param>
        /// <param name="value">
        /// Indicates the low frequency.
        /// Units: Hz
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
                // Same read-lock pattern as GetHighFrequency.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.FrequencyRangeResultsLowFrequency, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the spectrum in dBm after the Frequency Range measurement. You can retrieve
        /// this measurement after you call Frequency Range Measure.
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// </param>
        /// <param name="timeout">
        /// The maximum time, in seconds, to wait for the completion of the Frequency Range
        /// measurement.The acceptable values are positive, zero or -1. When you set the timeout
        /// to zero, the method checks acquisition status once and returns an error if the
        /// acquisition is not complete. When you set the timeout to -1, the method waits
        /// indefinitely until the acquisition is finished.
        /// </param>
        /// <param name="spectrum">
        /// Indicates the spectrum in dBm.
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
                // The read lock is held for the whole wait up to the timeout, so a -1 timeout can
                // hold off writers on this session with no limit.
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The spectrum goes by ref, so callers should read the variable again after the
                // call and not keep an older reference.
                returnValue = Session.Impl.FrequencyRangeFetchSpectrum(updatedSelectorString, timeout, ref spectrum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the High Frequency and Low Frequency measurement.
        /// </summary>
        /// <param name="selectorString">
        /// Selects the window.
        /// </param>
        /// <param name="timeout">
        /// The maximum time, in seconds, to wait for the completion of the Frequency Range
        /// measurement.The acceptable values are positive, zero or -1. When you set the timeout
        /// to zero, the method checks acquisition status once and returns an error if the
        /// acquisition is not complete. When you set the timeout to -1, the method waits
        /// indefinitely until the acquisition is finished.
        /// </param>
        /// <param name="highFrequency">
        /// Indicates the High Frequency measurement.
        /// </param>
        /// <param name="lowFrequency">
        /// Indicates the Low Frequency measurement.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int FetchMeasurement(string selectorString, double timeout, out double highFrequency, out double lowFrequency)
        {
            int returnValue;
            try
            {
                // The read lock is held for the whole wait up to the timeout, as in FetchSpectrum.
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both frequencies come from one call, so they belong to the same acquisition,
                // unlike two separate getter calls.
                returnValue = Session.Impl.FrequencyRangeFetchMeasurement(updatedSelectorString, timeout, out highFrequency, out lowFrequency);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }
    }
}

using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.BTMX
{
    /// <summary>
    /// This class acts as an accessor class to get and set the configurations of Power Ramp
    /// measurement and results.
    /// </summary>
    public sealed class RFmxBTMXPowerRamp : RFmxBTMXSubObject
    {
        /// <summary>
        /// This member is assigned only in the constructor, so the Configuration property always
        /// returns the same instance.
        /// </summary>
        RFmxBTMXPowerRampConfiguration _powerRampConfiguration;

        RFmxBTMXPowerRampResults _powerRampResults;

        /// <summary>
        /// Both child objects are built from the same session, so configuration set through one
        /// applies to results read through the other.
        /// </summary>
        internal RFmxBTMXPowerRamp(RFmxBTMX session) : base(session)
        {
            _powerRampConfiguration = new RFmxBTMXPowerRampConfiguration(session);
            _powerRampResults = new RFmxBTMXPowerRampResults(session);
        }

        ///<summary>
        /// Gets the power ramp configuration instance of this RFmx session.
        ///</summary>
        public RFmxBTMXPowerRampConfiguration Configuration
        {
            // This getter returns the cached instance and builds nothing.
            get
            {
                return _powerRampConfiguration;
            }
        }

        ///<summary>
        /// Gets the power ramp results instance of this RFmx session.
        ///</summary>
        public RFmxBTMXPowerRampResults Results
        {
            // This getter returns the cached instance and builds nothing.
            get
            {
                return _powerRampResults;
            }
        }
    }

    ///<summary>
    /// This class contains the configuration of this RFmx session
    /// related to Power Ramp measurement.
    ///</summary>
    public sealed class RFmxBTMXPowerRampConfiguration : RFmxBTMXSubObject
    {
        /// <summary>
        /// Only this assembly can create this class, so it is always bound to a session built by
        /// the library.
        /// </summary>
        internal RFmxBTMXPowerRampConfiguration(RFmxBTMX session) : base(session)
        {
        }

        ///<summary>
        /// Specifies whether to enable the Power Ramp measurement for signal analysis.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable the Power Ramp measurement for signal analysis.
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
                // through it can run at once.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetBool(RFmxBTMXPropertyId.PowerRampMeasurementEnabled, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies whether to enable the Power Ramp measurement for signal analysis.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable the Power Ramp measurement for signal analysis.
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
                // This setter takes only the read lock, so writes to the same property from two
                // threads are not ordered by this lock.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetBool(RFmxBTMXPropertyId.PowerRampMeasurementEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Specifies the synchronization type of this RFmx session.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the synchronization type of this RFmx session.
        /// Default Value: None
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetBurstSynchronizationType(string selectorString, out RFmxBTMXPowerRampBurstSynchronizationType value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValue;
                // The synchronization type is read as a plain int and turned into the enum below.
                returnValue = Session.Properties.GetInt(RFmxBTMXPropertyId.PowerRampBurstSynchronizationType, updatedSelectorString, out enumValue);

                // The cast runs even when the read failed, so value is only meaningful when the
                // status is zero. An unknown int still casts without error.
                value = (RFmxBTMXPowerRampBurstSynchronizationType)enumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Specifies the synchronization type of this RFmx session.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the synchronization type of this RFmx session.
        /// Default Value: None
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int SetBurstSynchronizationType(string selectorString, RFmxBTMXPowerRampBurstSynchronizationType value)
        {
            int returnValue;
            try
            {
                // This setter takes only the read lock, as with SetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is sent as its underlying int, so its numbers must stay the same as
                // those the property store expects.
                returnValue = Session.Properties.SetInt(RFmxBTMXPropertyId.PowerRampBurstSynchronizationType, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Specifies the upper threshold used to detect the rising and falling edges
        /// for the rise-time and fall-time parameters in the Power Ramp measurement.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the upper threshold used to detect the rising and falling edges
        /// for the rise-time and fall-time parameters in the Power Ramp measurement.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetUpperThresholdLevel(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // This member is hidden from IntelliSense by EditorBrowsable(Never) but is still
                // public and callable. It uses the same read-lock pattern.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.PowerRampUpperThresholdLevel, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Specifies the upper threshold used to detect the rising and falling edges
        /// for the rise-time and fall-time parameters in the Power Ramp measurement.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the upper threshold used to detect the rising and falling edges
        /// for the rise-time and fall-time parameters in the Power Ramp measurement.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int SetUpperThresholdLevel(string selectorString, double value)
        {
            int returnValue;
            try
            {
                // This member is hidden from IntelliSense but still callable, and it takes only
                // the read lock. The order between the upper and lower thresholds is not checked
                // here.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The threshold is passed on as given; whether it is above the lower threshold is
                // checked, if at all, only by the property store.
                returnValue = Session.Properties.SetDouble(RFmxBTMXPropertyId.PowerRampUpperThresholdLevel, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Specifies the lower threshold used to detect the rising and falling edges
        /// for the rise-time and fall-time parameters in the Power Ramp measurement.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the lower threshold used to detect the rising and falling edges
        /// for the rise-time and fall-time parameters in the Power Ramp measurement.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetLowerThresholdLevel(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // This member is hidden from IntelliSense, like the upper-threshold accessors, and
                // uses the same read-lock pattern.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.PowerRampLowerThresholdLevel, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Specifies the lower threshold used to detect the rising and falling edges
        /// for the rise-time and fall-time parameters in the Power Ramp measurement.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies the lower threshold used to detect the rising and falling edges
        /// for the rise-time and fall-time parameters in the Power Ramp measurement.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int SetLowerThresholdLevel(string selectorString, double value)
        {
            int returnValue;
            try
            {
                // This member is hidden from IntelliSense and takes only the read lock; it does
                // not compare the value with the upper threshold.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetDouble(RFmxBTMXPropertyId.PowerRampLowerThresholdLevel, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies whether to enable averaging.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable averaging.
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
        public int GetAveragingEnabled(string selectorString, out RFmxBTMXPowerRampAveragingEnabled value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int enumValue;
                returnValue = Session.Properties.GetInt(RFmxBTMXPropertyId.PowerRampAveragingEnabled, updatedSelectorString, out enumValue);

                // The cast runs even when the read failed, so check the status before using value.
                value = (RFmxBTMXPowerRampAveragingEnabled)enumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Specifies whether to enable averaging.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable averaging.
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
        public int SetAveragingEnabled(string selectorString, RFmxBTMXPowerRampAveragingEnabled value)
        {
            int returnValue;
            try
            {
                // This setter takes only the read lock, as with SetMeasurementEnabled.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The enum is sent as its underlying int, so its numbers must stay the same as
                // those the property store expects.
                returnValue = Session.Properties.SetInt(RFmxBTMXPropertyId.PowerRampAveragingEnabled, updatedSelectorString, (int)value);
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
                returnValue = Session.Properties.GetInt(RFmxBTMXPropertyId.PowerRampAveragingCount, updatedSelectorString, out value);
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
                // This setter takes only the read lock. The count is passed on as given, with no
                // range check at this layer.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetInt(RFmxBTMXPropertyId.PowerRampAveragingCount, updatedSelectorString, value);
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
                returnValue = Session.Properties.GetInt(RFmxBTMXPropertyId.PowerRampNumberOfAnalysisThreads, updatedSelectorString, out value);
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
                returnValue = Session.Properties.SetInt(RFmxBTMXPropertyId.PowerRampNumberOfAnalysisThreads, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Configures the averaging for the Power Ramp measurement.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="averagingEnabled">
        /// Specifies whether to enable averaging.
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
        public int ConfigureAveraging(string selectorString, RFmxBTMXPowerRampAveragingEnabled averagingEnabled, int averagingCount)
        {
            int returnValue;
            try
            {
                // This method sets two settings in one call and holds the read lock for that one
                // call only.
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Averaging on/off and the count both go through one call, so the caller gets one
                // status for both settings.
                returnValue = Session.Impl.PowerRampConfigureAveraging(updatedSelectorString, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        ///<summary>
        /// Configures the synchronization type of this RFmx session.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal configuration.
        /// Default Value: ""
        /// </param>
        /// <param name="burstSynchronizationType">
        /// Specifies the synchronization type of this RFmx session.
        /// Default Value: None
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int ConfigureBurstSynchronizationType(string selectorString, RFmxBTMXPowerRampBurstSynchronizationType burstSynchronizationType)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as ConfigureAveraging.
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This configure call and SetBurstSynchronizationType act on the same setting, as
                // their shared doc text shows, so either can be used.
                returnValue = Session.Impl.PowerRampConfigureBurstSynchronizationType(updatedSelectorString, (int)burstSynchronizationType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }
    }

    ///<summary>
    /// This class contains the results of Power Ramp measurement.
    ///</summary>
    public sealed class RFmxBTMXPowerRampResults : RFmxBTMXSubObject
    {
        /// <summary>
        /// Only this assembly can create this class, so it always shares its session with the Power
        /// Ramp configuration.
        /// </summary>
        internal RFmxBTMXPowerRampResults(RFmxBTMX session) : base(session)
        {
        }

        /// <summary>
        /// Returns the rise time mean after the Power Ramp measurement. You can retrieve this measurement
        /// after you call Power Ramp Measure.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal.
        /// Default value: None
        /// </param>
        /// <param name="value">
        /// Indicates the mean value of the rise time.
        /// Units: Seconds.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetRiseTimeMean(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as the other getters; the value is in seconds and only
                // meaningful after Power Ramp Measure.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A failed read shows only in the returned status, so the out value must not be
                // trusted when that status is nonzero.
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.PowerRampResultsRiseTimeMean, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the fall time mean after the Power Ramp measurement. You can retrieve this measurement
        /// after you call Power Ramp Measure.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal.
        /// Default value: None
        /// </param>
        /// <param name="value">
        /// Indicates the mean value of the fall time.
        /// Units: Seconds.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int GetFallTimeMean(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetRiseTimeMean.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.PowerRampResultsFallTimeMean, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the 40 dB fall time mean after the Power Ramp measurement. You can retrieve this
        /// measurement after you call Power Ramp Measure.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal.
        /// Default value: None
        /// </param>
        /// <param name="value">
        /// Indicates the mean value of the 40 dB fall time.
        /// Units: Seconds.
        /// </param>
        /// <returns>
        /// Returns the status code of this method.
        /// Status code can be a value defined by RFmx or an <see cref="Returns">NI-RFSA</see>
        /// error or an <see cref="Returns">NI-RFSG</see> error.
        /// <para>
        /// Returns zero if no error occurred.
        /// </para>
        /// </returns>
        public int Get40dBFallTimeMean(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                // Same read-lock pattern as GetRiseTimeMean; this reads a separate 40 dB fall-time
                // property, not a value derived from GetFallTimeMean.
                Session.SessionFunctionLock.EnterReadLock();

                var updatedSelectorString = Internal.RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.PowerRampResults40dBFallTimeMean, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }
    }
}

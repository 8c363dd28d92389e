using System.ComponentModel;
using System.Linq;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.BTMX.Internal;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.BTMX
{
    /// <summary>Contains all TXP measurement methods.</summary>
    public sealed class RFmxBTMXTxp : RFmxBTMXSubObject
    {
        private RFmxBTMXTxpConfiguration _txpConfiguration;
        private RFmxBTMXTxpResults _txpResults;

        /// <summary>
        /// Both child objects get the same session as this object, so configuration and results
        /// always act on one session.
        /// </summary>
        internal RFmxBTMXTxp(RFmxBTMX session) : base(session)
        {
            // Built once here, so Configuration always returns the same instance.
            _txpConfiguration = new RFmxBTMXTxpConfiguration(session);
            // Built once here, so Results always returns the same instance.
            _txpResults = new RFmxBTMXTxpResults(session);
        }

        /// <summary>Configures the power versus time measurement.</summary>
        public RFmxBTMXTxpConfiguration Configuration
        {
            get
            {
                return _txpConfiguration;
            }
        }

        /// <summary>Contains all power versus time measurement results.</summary>
        public RFmxBTMXTxpResults Results
        {
            get
            {
                return _txpResults;
            }
        }
    }

    /// <summary>Configures the power versus time measurement.</summary>
    public sealed class RFmxBTMXTxpConfiguration : RFmxBTMXSubObject
    {
        internal RFmxBTMXTxpConfiguration(RFmxBTMX session) : base(session)
        {
        }
        
        /// <summary>Specifies whether to enable the power versus time measurement.</summary>
         public int GetMeasurementEnabled(string selectorString, out bool value)
         {
            try
            {
                // This getter also takes only the shared read lock, as every call in this file
                // does. Other calls on the same session can therefore run at the same time as this
                // one, and only a holder of the write lock keeps them out.
                Session.SessionFunctionLock.EnterReadLock();
                // The selector is checked and rewritten while the lock is held, and only the
                // rewritten string is passed on. Passing the caller's original string instead
                // would skip the signal-name handling.
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Uses the TXP property ID. The 20 dB bandwidth class has a method with the same
                // name that reads a different property.
                return Session.Properties.GetBool(RFmxBTMXPropertyId.TxpMeasurementEnabled, selectorString, out value);
            }
            finally
            {
                // The lock is released in finally, so it is freed on every path out of the try,
                // including when validation or the property call throws.
                Session.SessionFunctionLock.ExitReadLock();
            }
         }

        /// <summary>Specifies whether to enable the power versus time measurement.</summary>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            try
            {
                // A setter still takes only the read lock, so it can run alongside other reads and
                // writes on the session. Any ordering between two threads changing the same
                // property has to come from the caller.
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetBool(RFmxBTMXPropertyId.TxpMeasurementEnabled, selectorString, value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }                
        
        /// <summary>Specifies the burst detector type for burst synchronization.</summary>
        public int GetBurstSynchronizationType(string selectorString, out RFmxBTMXTxpBurstSynchronizationType value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A plain int receives the raw value because the property store reads integers,
                // and the enum is produced from it afterwards.
                int propertyValue;
                int status = Session.Properties.GetInt(RFmxBTMXPropertyId.TxpBurstSynchronizationType, selectorString, out propertyValue);
                // The integer is cast to the enum without a range check, so a value with no named
                // member still comes back as that raw number. The cast also runs when status
                // reports a failure, so value is always assigned and the caller must check status
                // before trusting it.
                value = (RFmxBTMXTxpBurstSynchronizationType)propertyValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }

        /// <summary>Specifies the burst detector type for burst synchronization.</summary>
        public int SetBurstSynchronizationType(string selectorString, RFmxBTMXTxpBurstSynchronizationType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum goes over as its underlying integer, so this setter and the getter
                // above only agree while the enum values match the property's integer codes.
                return Session.Properties.SetInt(RFmxBTMXPropertyId.TxpBurstSynchronizationType, selectorString, (int)value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }                

        /// <summary>Specifies whether to enable averaging for the averages from the power trace.</summary>
        public int GetAveragingEnabled(string selectorString, out RFmxBTMXTxpAveragingEnabled value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int propertyValue;
                int status = Session.Properties.GetInt(RFmxBTMXPropertyId.TxpAveragingEnabled, selectorString, out propertyValue);
                // Same unchecked cast as the other enum getters: the value is assigned whatever
                // status says, and unnamed integers pass through as they are.
                value = (RFmxBTMXTxpAveragingEnabled)propertyValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }

        /// <summary>Specifies whether to enable averaging for the averages from the power trace.</summary>
        public int SetAveragingEnabled(string selectorString, RFmxBTMXTxpAveragingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is sent as its underlying integer, and the getter casts it straight
                // back, so both sides must keep the same numbering.
                return Session.Properties.SetInt(RFmxBTMXPropertyId.TxpAveragingEnabled, selectorString, (int)value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }                
        
        /// <summary>Specifies the number of acquisitions over which the measurement computes the averaged results.</summary>
         public int GetAveragingCount(string selectorString, out int value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // value is filled by the property store, and the returned status tells whether it
                // is valid.
                return Session.Properties.GetInt(RFmxBTMXPropertyId.TxpAveragingCount, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }

        /// <summary>Specifies the number of acquisitions over which the measurement computes the averaged results.</summary>
        public int SetAveragingCount(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is passed on unchecked. Zero, negative and very large values reach the
                // property store, which decides whether to accept them and reports the outcome in
                // the returned status.
                return Session.Properties.SetInt(RFmxBTMXPropertyId.TxpAveragingCount, selectorString, value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }                
        
        /// <summary>Specifies whether to make available all intermediate traces for retrieval.</summary>
         public int GetAllTracesEnabled(string selectorString, out bool value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The flag read here is the one SetAllTracesEnabled writes, for the same selector.
                return Session.Properties.GetBool(RFmxBTMXPropertyId.TxpAllTracesEnabled, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }

        /// <summary>Specifies whether to make available all intermediate traces for retrieval.</summary>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetBool(RFmxBTMXPropertyId.TxpAllTracesEnabled, selectorString, value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }                
        
        /// <summary>Specifies the maximum number of threads used for parallelism for TXP measurement.</summary>
         public int GetNumberOfAnalysisThreads(string selectorString, out int value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxBTMXPropertyId.TxpNumberOfAnalysisThreads, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }

        /// <summary>Specifies the maximum number of threads used for parallelism for TXP measurement.</summary>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The thread count is passed on unchecked, so any limit is applied by the property
                // store and shows up only in the returned status.
                return Session.Properties.SetInt(RFmxBTMXPropertyId.TxpNumberOfAnalysisThreads, selectorString, value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }                
        
        /// <summary>Configures averaging.</summary>
        public int ConfigureAveraging(string selectorString, RFmxBTMXTxpAveragingEnabled averagingEnabled, int averagingCount)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Sets the averaging enabled flag and the count in one call through Impl, so one
                // driver call returns one status for both settings.
                return Session.Impl.TxpConfigureAveraging(selectorString, (int)averagingEnabled, averagingCount); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
        
        /// <summary>Configures the burst detector type for burst synchronization.</summary>
        public int ConfigureBurstSynchronizationType(string selectorString, RFmxBTMXTxpBurstSynchronizationType burstSynchronizationType)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Goes through Impl, not the property setter, though both write the burst
                // synchronization type. The enum is passed as its integer value.
                return Session.Impl.TxpConfigureBurstSynchronizationType(selectorString, (int)burstSynchronizationType); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }        
    }

    /// <summary>Contains all power versus time measurement results.</summary>
    public sealed class RFmxBTMXTxpResults : RFmxBTMXSubObject
    {
        internal RFmxBTMXTxpResults(RFmxBTMX session) : base(session)
        {
        }
        
        /// <summary>Returns the mean of the average powers across all carriers and averaging counts.</summary>
         public int GetAveragePowerMean(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Reads the single stored result, so it returns whatever the last measurement left
                // there. Status reports it when no such result is available.
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsAveragePowerMean, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the greatest average power across all carriers, burst, and averaging counts.</summary>
         public int GetAveragePowerMaximum(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsAveragePowerMaximum, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the lowest average power across all carriers, burst, and averaging counts.</summary>
         public int GetAveragePowerMinimum(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsAveragePowerMinimum, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the highest peak power across all carriers, burst, and averaging counts.</summary>
         public int GetPeakPowerMaximum(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsPeakPowerMaximum, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the highest peak-to-average power ratio (PAPR) across all carriers, burst, and averaging counts.</summary>
         public int GetPeakToAveragePowerRatioMaximum(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsPeakToAveragePowerRatioMaximum, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the mean of the EDR GFSK averaged power.</summary>
         public int GetEdrGfskAveragePowerMean(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsEdrGfskAveragePowerMean, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the mean of the EDR DPSK averaged power.</summary>
         public int GetEdrDpskAveragePowerMean(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsEdrDpskAveragePowerMean, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the mean of the EDR DPSK to GFSK averaged power ratio.</summary>
         public int GetEdrDpskGfskAveragePowerRatioMean(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsEdrDpskGfskAveragePowerRatioMean, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the mean of the CTE reference period average powers. These values include the results of underlying components.</summary>
         public int GetLECteReferencePeriodAveragePowerMean(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsLECteReferencePeriodAveragePowerMean, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the maximum of the CTE reference period peak absolute power deviations. These values include the results of underlying components.</summary>
         public int GetLECteReferencePeriodPeakAbsolutePowerDeviationMaximum(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsLECteReferencePeriodPeakAbsolutePowerDeviationMaximum, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the mean of the CTE transmit slot average powers. These values include the results of underlying components.</summary>
         public int GetLECteTransmitSlotAveragePowerMean(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsLECteTransmitSlotAveragePowerMean, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the maximum of the CTE transmit slot peak absolute power deviations. These values include the results of underlying components.</summary>
         public int GetLECteTransmitSlotPeakAbsolutePowerDeviationMaximum(string selectorString, out double value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxBTMXPropertyId.TxpResultsLECteTransmitSlotPeakAbsolutePowerDeviationMaximum, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the mean of the CTE transmit slot average powers and the corresponding maxima of peak absolute power deviations. These values include the results of underlying components. This array has separate values for each carrier offset.</summary>
         public int FetchLECteTransmitSlotPowersArray(string selectorString, double timeout, ref double[] transmitSlotAveragePowerMean, ref double[] transmitSlotPeakAbsolutePowerDeviationMaximum)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both arrays are passed by ref, so the callee may replace them with new arrays.
                // Callers should read the references again after the call and not keep older ones.
                // The method description says each array holds one value per carrier offset.
                return Session.Impl.TxpFetchLECteTransmitSlotPowersArray(selectorString, timeout, ref transmitSlotAveragePowerMean, ref transmitSlotPeakAbsolutePowerDeviationMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the power trace for every carrier offset.</summary>
         public int FetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform is passed by ref, so the callee may put a new object in power.
                // timeout is passed on unchanged, and its units and meaning are decided by Impl.
                return Session.Impl.TxpFetchPowerTrace(selectorString, timeout, ref power);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the EDR GFSK and DPSK average powers and the corresponding DPSK to GFSK average power ratio.</summary>
         public int FetchEdrPowers(string selectorString, double timeout, out double edrGfskAveragePowerMean, out double edrDpskAveragePowerMean, out double edrDpskGfskAveragePowerRatioMean)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The three out values come back together from one fetch, so they belong to the
                // same result. Reading them with three separate getters could mix results from
                // different measurements.
                return Session.Impl.TxpFetchEdrPowers(selectorString, timeout, out edrGfskAveragePowerMean, out edrDpskAveragePowerMean, out edrDpskGfskAveragePowerRatioMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the mean of the CTE reference period average powers and the maxima of the CTE reference period peak absolute power deviations. These values include the results of underlying components.</summary>
         public int FetchLECteReferencePeriodPowers(string selectorString, double timeout, out double referencePeriodAveragePowerMean, out double referencePeriodPeakAbsolutePowerDeviationMaximum)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both outputs come from one fetch, unlike the two matching getters, which read
                // them one at a time.
                return Session.Impl.TxpFetchLECteReferencePeriodPowers(selectorString, timeout, out referencePeriodAveragePowerMean, out referencePeriodPeakAbsolutePowerDeviationMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the mean of the CTE transmit slot average powers and the maxima of the CTE transmit slot peak absolute power deviations. These values include the results of underlying components.</summary>
         public int FetchLECteTransmitSlotPowers(string selectorString, double timeout, out double transmitSlotAveragePowerMean, out double transmitSlotPeakAbsolutePowerDeviationMaximum)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Returns the scalar transmit slot results. FetchLECteTransmitSlotPowersArray
                // returns the same quantities as one entry per carrier offset.
                return Session.Impl.TxpFetchLECteTransmitSlotPowers(selectorString, timeout, out transmitSlotAveragePowerMean, out transmitSlotPeakAbsolutePowerDeviationMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
        
        /// <summary>Returns the mean of the average powers, the highest and lowest, and the PAPR.</summary>
         public int FetchPowers(string selectorString, double timeout, out double averagePowerMean, out double averagePowerMaximum, out double averagePowerMinimum, out double peakToAveragePowerRatioMaximum)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The four results arrive from one fetch, so they belong together. The separate
                // getters each read one property under their own lock acquisition.
                return Session.Impl.TxpFetchPowers(selectorString, timeout, out averagePowerMean, out averagePowerMaximum, out averagePowerMinimum, out peakToAveragePowerRatioMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }
    }
}

/*
 * Exposes the 20 dB bandwidth measurement's settings as paired get and set methods over one shared
 * session, and groups them with a results object under one owner. Every configuration method
 * follows the same steps: it takes the session's function lock for reading, rewrites the caller's
 * selector string using the session's signal configuration name, makes one property or driver
 * call, and returns that call's integer status. The lock is released in a finally block, so an
 * exception from validation or from the call still frees it. Enum settings travel to and from the
 * session as plain integers.
 */
using System.ComponentModel;
using System.Linq;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.BTMX.Internal;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.BTMX
{
    /// <summary>Contains all 20 dB bandwidth measurement methods.</summary>
    public sealed class RFmxBTMXTwentydBBandwidth : RFmxBTMXSubObject
    {
        /// <summary>
        /// Both child objects are built once in the constructor and kept for the life of this
        /// object, so the Configuration and Results properties hand out the same instances on every
        /// read.
        /// </summary>
        private RFmxBTMXTwentydBBandwidthConfiguration _twentydBBandwidthConfiguration;
        private RFmxBTMXTwentydBBandwidthResults _twentydBBandwidthResults;

        /// <summary>
        /// The session goes to the base class and to both children, so all three objects read and
        /// write the same session's properties.
        /// </summary>
        internal RFmxBTMXTwentydBBandwidth(RFmxBTMX session) : base(session)
        {
            _twentydBBandwidthConfiguration = new RFmxBTMXTwentydBBandwidthConfiguration(session);
            _twentydBBandwidthResults = new RFmxBTMXTwentydBBandwidthResults(session);
        }

        /// <summary>Configures the 20 dB bandwidth measurement.</summary>
        public RFmxBTMXTwentydBBandwidthConfiguration Configuration
        {
            // Returns the instance made in the constructor; no new object is created per read.
            get
            {
                return _twentydBBandwidthConfiguration;
            }
        }

        /// <summary>Returns the 20 dB occupied bandwidth measurement results.</summary>
        public RFmxBTMXTwentydBBandwidthResults Results
        {
            get
            {
                return _twentydBBandwidthResults;
            }
        }
    }

    /// <summary>Configures the 20 dB bandwidth measurement.</summary>
    public sealed class RFmxBTMXTwentydBBandwidthConfiguration : RFmxBTMXSubObject
    {
        /// <summary>
        /// Keeps no state of its own; each method reaches the session through the base class at
        /// call time.
        /// </summary>
        internal RFmxBTMXTwentydBBandwidthConfiguration(RFmxBTMX session) : base(session)
        {
        }
        
        /// <summary>Specifies whether to enable the 20 dB bandwidth measurement.</summary>
         public int GetMeasurementEnabled(string selectorString, out bool value)
         {
            try
            {
                // The read lock is held across both validation and the property call, so the
                // selector is rewritten and used under the same lock.
                Session.SessionFunctionLock.EnterReadLock();
                // The validated string replaces the caller's argument, and the rewritten value,
                // not the original, is what the property call receives.
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The integer returned is the property call's status, passed back unchanged; value
                // holds whatever that call wrote to it.
                return Session.Properties.GetBool(RFmxBTMXPropertyId.TwentydBBandwidthMeasurementEnabled, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }

        /// <summary>Specifies whether to enable the 20 dB bandwidth measurement.</summary>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            try
            {
                // Setters take the same steps as the getters, with the new value passed straight
                // to the property call and no check on it made in this method.
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetBool(RFmxBTMXPropertyId.TwentydBBandwidthMeasurementEnabled, selectorString, value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }                
        
        /// <summary>Specifies whether to enable averaging for the 20 dB bandwidth measurement.</summary>
        public int GetAveragingEnabled(string selectorString, out RFmxBTMXTwentydBBandwidthAveragingEnabled value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The property is stored as an int, so it is read into an int local first, since
                // an enum out argument cannot stand in for an int out parameter.
                int propertyValue;
                int status = Session.Properties.GetInt(RFmxBTMXPropertyId.TwentydBBandwidthAveragingEnabled, selectorString, out propertyValue);
                // The cast runs whatever status came back, so value always reflects what the call
                // left in propertyValue; for example 1 becomes True and 0 becomes False.
                value = (RFmxBTMXTwentydBBandwidthAveragingEnabled)propertyValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }

        /// <summary>Specifies whether to enable averaging for the 20 dB bandwidth measurement.</summary>
        public int SetAveragingEnabled(string selectorString, RFmxBTMXTwentydBBandwidthAveragingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum goes out as its underlying number, so False is sent as 0 and True as 1.
                return Session.Properties.SetInt(RFmxBTMXPropertyId.TwentydBBandwidthAveragingEnabled, selectorString, (int)value); 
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
                // The count comes back as a raw int; this method checks no range on it.
                return Session.Properties.GetInt(RFmxBTMXPropertyId.TwentydBBandwidthAveragingCount, selectorString, out value);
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
                // The count is sent as given, with no range check in this method.
                return Session.Properties.SetInt(RFmxBTMXPropertyId.TwentydBBandwidthAveragingCount, selectorString, value); 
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
                // Read as a bool property with the same lock and selector steps as the other
                // getters.
                return Session.Properties.GetBool(RFmxBTMXPropertyId.TwentydBBandwidthAllTracesEnabled, selectorString, out value);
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
                return Session.Properties.SetBool(RFmxBTMXPropertyId.TwentydBBandwidthAllTracesEnabled, selectorString, value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }                
        
        /// <summary>Specifies the maximum number of threads used for the parallelism for the 20 dB bandwidth measurement.</summary>
         public int GetNumberOfAnalysisThreads(string selectorString, out int value)
         {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The thread count is read as a raw int for the rewritten selector.
                return Session.Properties.GetInt(RFmxBTMXPropertyId.TwentydBBandwidthNumberOfAnalysisThreads, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
         }

        /// <summary>Specifies the maximum number of threads used for the parallelism for the 20 dB bandwidth measurement.</summary>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The thread count is sent as given; this method checks no range on it.
                return Session.Properties.SetInt(RFmxBTMXPropertyId.TwentydBBandwidthNumberOfAnalysisThreads, selectorString, value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }                
        
        /// <summary>Configures averaging for the 20 dB bandwidth measurement.</summary>
        public int ConfigureAveraging(string selectorString, RFmxBTMXTwentydBBandwidthAveragingEnabled averagingEnabled, int averagingCount)
        {
            try
            {
                // Same lock and selector steps as the single-property methods, but the work goes
                // through Session.Impl instead of Session.Properties.
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Sets the enabled flag and the count together through Impl in one driver call,
                // which returns one status for both settings.
                return Session.Impl.TwentydBBandwidthConfigureAveraging(selectorString, (int)averagingEnabled, averagingCount); 
            }
            finally
            {
                // Released here even when the Impl call throws, matching every other method in
                // this class.
                Session.SessionFunctionLock.ExitReadLock();
            }
        }        
    }
}

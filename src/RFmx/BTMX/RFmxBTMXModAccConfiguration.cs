using System.Diagnostics.CodeAnalysis;
using NationalInstruments;
using NationalInstruments.RFmx.BTMX.Internal;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.BTMX
{
  /// <summary><para>Defines methods and properties to configure the RFmxBTMX ModAcc measurement.</para></summary>
  public sealed class RFmxBTMXModAccConfiguration : RFmxBTMXSubObject
  {
    /// <summary>
    /// Only code inside the library can construct this object. It holds no state of its own and
    /// reaches everything through the owning session.
    /// </summary>
    internal RFmxBTMXModAccConfiguration(RFmxBTMX session) : base(session)
    {
    }

    #region Method
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies whether to enable the ModAcc measurement.</para></param>
    public int GetMeasurementEnabled(string selectorString, out bool value)
    {
      try
      {
        // This is a read lock, so several calls on the session can run at once. Only a holder of
        // the write lock, such as session teardown, is kept out.
        Session.SessionFunctionLock.EnterReadLock();
        // The caller's selector is validated and joined with the session's signal configuration
        // name before use. If validation throws, the finally block still releases the lock.
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        // Errors come back as the int code from the property layer rather than as exceptions.
        // Callers must check it before trusting value.
        return Session.Properties.GetBool(RFmxBTMXPropertyId.ModAccMeasurementEnabled, updatedSelectorString, out value);
      }
      finally
      {
        // This runs on every exit path, including a validation exception, so a failed call never
        // leaves the session locked.
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies whether to enable the ModAcc measurement.</para></param>
    public int SetMeasurementEnabled(string selectorString, bool value)
    {
      try
      {
        // A setter takes the same shared read lock as a getter. Two threads setting the same
        // property are therefore not serialized by this lock, and the last write wins.
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        return Session.Properties.SetBool(RFmxBTMXPropertyId.ModAccMeasurementEnabled, updatedSelectorString, value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies the burst synchronization type used by the ModAcc measurement.</para></param>
    public int GetBurstSynchronizationType(string selectorString, out RFmxBTMXModAccBurstSynchronizationType value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
        int valueRaw;

        // The property is stored as an int, so the enum travels as its underlying integer in both
        // directions.
        int errorCode = Session.Properties.GetInt(RFmxBTMXPropertyId.ModAccBurstSynchronizationType, updatedSelectorString, out valueRaw);
        // The cast has no range check. A raw value that matches no defined member reaches the
        // caller unchanged. It is also assigned even when errorCode reports a failure.
        value = (RFmxBTMXModAccBurstSynchronizationType)valueRaw;
        return errorCode;
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies the burst synchronization type used by the ModAcc measurement.</para></param>
    public int SetBurstSynchronizationType(string selectorString, RFmxBTMXModAccBurstSynchronizationType value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        // The enum's underlying integer is sent as is, so the numeric values of
        // RFmxBTMXModAccBurstSynchronizationType must stay in step with what the property layer
        // expects.
        return Session.Properties.SetInt(RFmxBTMXPropertyId.ModAccBurstSynchronizationType, updatedSelectorString, (int)value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies whether to enable IQ origin offset correction in the ModAcc measurement.</para></param>
    public int GetIQOriginOffsetCorrectionEnabled(string selectorString, out RFmxBTMXModAccIQOriginOffsetCorrectionEnabled value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
        int valueRaw;

        int errorCode = Session.Properties.GetInt(RFmxBTMXPropertyId.ModAccIQOriginOffsetCorrectionEnabled, updatedSelectorString, out valueRaw);
        // As with burst synchronization, this is an unchecked cast from the stored int. It is
        // assigned whatever errorCode says.
        value = (RFmxBTMXModAccIQOriginOffsetCorrectionEnabled)valueRaw;
        return errorCode;
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies whether to enable IQ origin offset correction in the ModAcc measurement.</para></param>
    public int SetIQOriginOffsetCorrectionEnabled(string selectorString, RFmxBTMXModAccIQOriginOffsetCorrectionEnabled value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        // The setting goes out as the enum's integer value, so renumbering the enum changes what
        // is written.
        return Session.Properties.SetInt(RFmxBTMXPropertyId.ModAccIQOriginOffsetCorrectionEnabled, updatedSelectorString, (int)value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies whether to enable averaging for the ModAcc measurement.</para></param>
    public int GetAveragingEnabled(string selectorString, out RFmxBTMXModAccAveragingEnabled value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
        int valueRaw;

        int errorCode = Session.Properties.GetInt(RFmxBTMXPropertyId.ModAccAveragingEnabled, updatedSelectorString, out valueRaw);
        // This is an unchecked cast. An undefined integer comes back as an unnamed enum value
        // rather than as an error.
        value = (RFmxBTMXModAccAveragingEnabled)valueRaw;
        return errorCode;
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies whether to enable averaging for the ModAcc measurement.</para></param>
    public int SetAveragingEnabled(string selectorString, RFmxBTMXModAccAveragingEnabled value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        return Session.Properties.SetInt(RFmxBTMXPropertyId.ModAccAveragingEnabled, updatedSelectorString, (int)value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies the number of acquisitions to use for averaging when averaging is enabled.</para></param>
    public int GetAveragingCount(string selectorString, out int value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        // The count is passed through unchanged. This code applies no lower or upper bound, so any
        // range rule lives behind the property layer.
        return Session.Properties.GetInt(RFmxBTMXPropertyId.ModAccAveragingCount, updatedSelectorString, out value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies the number of acquisitions to use for averaging when averaging is enabled.</para></param>
    public int SetAveragingCount(string selectorString, int value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        // The count is written whether or not averaging is enabled. It only matters once averaging
        // is turned on.
        return Session.Properties.SetInt(RFmxBTMXPropertyId.ModAccAveragingCount, updatedSelectorString, value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies whether to enable the computation of all traces of the ModAcc measurement.</para></param>
    public int GetAllTracesEnabled(string selectorString, out bool value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        return Session.Properties.GetBool(RFmxBTMXPropertyId.ModAccAllTracesEnabled, updatedSelectorString, out value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies whether to enable the computation of all traces of the ModAcc measurement.</para></param>
    public int SetAllTracesEnabled(string selectorString, bool value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        return Session.Properties.SetBool(RFmxBTMXPropertyId.ModAccAllTracesEnabled, updatedSelectorString, value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies the number of worker threads used to parallelize the ModAcc analysis.</para></param>
    public int GetNumberOfAnalysisThreads(string selectorString, out int value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        // The thread count is returned unchanged. No clamping happens here.
        return Session.Properties.GetInt(RFmxBTMXPropertyId.ModAccNumberOfAnalysisThreads, updatedSelectorString, out value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    /// <param name="selectorString"></param>
    /// <param name="value"><para>Specifies the number of worker threads used to parallelize the ModAcc analysis.</para></param>
    public int SetNumberOfAnalysisThreads(string selectorString, int value)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        // No range check is made on the thread count here, so zero or negative values reach the
        // property layer as given.
        return Session.Properties.SetInt(RFmxBTMXPropertyId.ModAccNumberOfAnalysisThreads, updatedSelectorString, value);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }

    ///<summary><para>Configures averaging.</para></summary>
    /// <param name="selectorString"></param>
    /// <param name="averagingEnabled"><para>Specifies whether to enable averaging for the ModAcc measurement.</para></param>
    /// <param name="averagingCount"><para>Specifies the number of acquisitions to use for averaging when averaging is enabled.</para></param>
    public int ConfigureAveraging(string selectorString, RFmxBTMXModAccAveragingEnabled averagingEnabled, int averagingCount)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        // This sets the enable flag and the count in one call, instead of two separate property
        // writes through SetAveragingEnabled and SetAveragingCount.
        return Session.Impl.ModAccConfigureAveraging(updatedSelectorString, (int)averagingEnabled, averagingCount);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    ///<summary><para>Configures the burst synchronization type used by the ModAcc measurement.</para></summary>
    /// <param name="selectorString"></param>
    /// <param name="burstSynchronizationType"><para>Specifies the burst synchronization type used by the ModAcc measurement.</para></param>
    public int ConfigureBurstSynchronizationType(string selectorString, RFmxBTMXModAccBurstSynchronizationType burstSynchronizationType)
    {
      try
      {
        Session.SessionFunctionLock.EnterReadLock();
        string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

        // This goes through the session implementation rather than the property setter. The result
        // is the same setting as SetBurstSynchronizationType, reached by a different path.
        return Session.Impl.ModAccConfigureBurstSynchronizationType(updatedSelectorString, (int)burstSynchronizationType);
      }
      finally
      {
        Session.SessionFunctionLock.ExitReadLock();
      }
    }
    #endregion
  }
}

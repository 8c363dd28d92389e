/*
 * Bridges one BT signal configuration on a shared instrument session to the native driver and
 * turns each negative status into an exception. The constructor makes sure the named configuration
 * exists under the BT personality before any other call is made. The attribute, configuration,
 * measurement and fetch methods pass the session handle, a selector string and their arguments to
 * a native method, then send the status through TestForError. TestForError works with
 * CheckIfCurrentSignalExists, GetException and QueryError to build the message and to drop the
 * resource entry or the signal configuration when the driver no longer knows them. Array and trace
 * fetches call the driver twice: once with an empty buffer to learn the element count, then again
 * to fill arrays or waveform buffers of that size.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Security;
using NationalInstruments;
using NationalInstruments.Restricted;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

#pragma warning disable 612, 1591 // disable warnings for backwards compatibility and missing comments
namespace NationalInstruments.RFmx.BTMX.Internal
{
  /// <summary>
  /// Provides the basic driver functionality for RFmx BTMX.
  /// </summary>
  [SecurityCritical]
  internal sealed class RFmxBTMXNativeImpl : RFmxBTMXSubObject, IRFmxBTMXImpl, IDisposable
  {
    /// <summary>
    /// The instrument session this object drives; CloneSignalConfiguration hands it on to the new
    /// configuration object as well. The constructor sets it and Dispose sets it to null, after
    /// which InstrSession returns null and InstrHandle cannot be read.
    /// </summary>
    private RFmxInstrMX _instrSession;
    /// <summary>
    /// Set by Dispose so that RemoveSignalConfiguration runs at most once, however many times
    /// Dispose is called.
    /// </summary>
    private bool _isDisposed;

    /// <summary>
    /// Gets the InstrMX session.
    /// </summary>
    internal RFmxInstrMX InstrSession
    {
      // Returns null after Dispose, because Dispose clears the backing field.
      get { return _instrSession; }
    }

    internal RFmxInstrMXHandle InstrHandle
    {
      // Every native call in this class gets its handle here, so the session must still be
      // attached; once Dispose has cleared the session, this dereference throws
      // NullReferenceException.
      get { return InstrSession.DangerousGetSafeHandle(); }
    }

    /// <summary>
    /// Initializes driver properties
    /// </summary>
    /// <param name="session">RFmxBTMX session instance.</param>
    /// <param name="instrSession">Low-level session instance.</param>
    /// <param name="signalName">Specifies the name of the signal-based signal to configure and return. This parameter is case-sensitive.</param>
    /// <param name="cloning">Indicate whether this constructor is being called to clone the existing instrument session.</param>        
    internal RFmxBTMXNativeImpl(RFmxBTMX session, RFmxInstrMX instrSession, string signalName, bool cloning)
      : base(session)
    {
      // Storing session information
      _instrSession = instrSession;

      // There are three paths. A non-default name is created if it is missing, the default name is
      // created through the InstrMX default-configuration call if it is missing, and with cloning
      // true nothing is checked or created. The comparison uses Equals, which is ordinal and
      // case-sensitive.
      if (!cloning && !signalName.Equals(RFmxBTMX.DefaultSignalName))
      {
        bool exists;
        int personality;
        // The personality must equal BTPersonality as well as the signal existing; any other
        // personality counts as absent, and a new signal configuration is then created under this name.
        TestForError(instrSession.Impl.CheckIfSignalExists(signalName, out exists, out personality));
        // The creation status also goes through TestForError, so a name the driver rejects throws
        // out of the constructor. A failed existence check has already thrown before this point.
        if (!exists || personality != RFmxBTMXGrpcImpl.BTPersonality)
          TestForError(RFmxBTMXNativeMethods.CreateSignalConfiguration(InstrHandle, signalName));
      }
      else if (!cloning && signalName.Equals(RFmxBTMX.DefaultSignalName))
      {
        bool exists;
        int personality;
        // The default signal is looked up under DefaultSignalNameUserVisible and not
        // DefaultSignalName, which is the same mapping CheckIfCurrentSignalExists uses.
        TestForError(instrSession.Impl.CheckIfSignalExists(RFmxBTMX.DefaultSignalNameUserVisible, out exists, out personality));
        // When the default signal is missing or has another personality, it is created with
        // (int)Math.Log(BTPersonality, 2) + 1, the personality's base-2 exponent plus one. A
        // personality value of 8 would give 3 + 1 = 4. A value that is not a power of two is
        // truncated by the cast, so 12 would give (int)3.58 + 1 = 4.
        if (!exists || personality != RFmxBTMXGrpcImpl.BTPersonality)
          TestForError(instrSession.Impl.CreateDefaultSignalConfiguration(RFmxBTMX.DefaultSignalNameUserVisible, (int) System.Math.Log(RFmxBTMXGrpcImpl.BTPersonality, 2) + 1));
      }
    }

    [SecurityCritical]
    public int CloneSignalConfiguration(string newSignalName, out RFmxBTMX signalConfiguration)
    {
      // The source of the clone is always this session's own configuration name. The overload
      // throws on a negative status, so the new object is only looked up after a successful driver
      // clone.
      int result = CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);
      // The new configuration object shares this object's instrument session and receives true as
      // its last argument. The returned status comes from the clone call and not from this lookup.
      signalConfiguration = RFmxBTMXSignalConfiguration.GetBTSignalConfiguration(_instrSession, newSignalName, true);
      return result;
    }

    [SecurityCritical]
    public int DeleteSignalConfiguration(bool ignoreDriverError)
    {
      // Deletes the configuration named by the session, not one chosen by the caller.
      int result = RFmxBTMXNativeMethods.DeleteSignalConfiguration(InstrHandle, Session.SignalConfigurationName);
      // With ignoreDriverError set, the native status is discarded and 0 is returned, so nothing
      // throws and TestForError's signal-map cleanup does not run. Otherwise a negative status
      // throws and a positive warning status is returned to the caller.
      return (ignoreDriverError) ? (0) : (TestForError(result));
    }

    [SecurityCritical]
    public int CloneSignalConfiguration(string oldSignalName, string newSignalName)
    {
      // Both names go to the driver unchanged. Whether oldSignalName exists and whether
      // newSignalName is free is decided only by the driver's status.
      return TestForError(RFmxBTMXNativeMethods.CloneSignalConfiguration(InstrHandle, oldSignalName, newSignalName));
    }

    [SecurityCritical]
    public int GetAttributeString(string selectorString, int attributeID, out string attrVal)
    {
        // The attribute accessors pass the selector string and the attribute ID straight through.
        // On a negative status TestForError throws, so the caller never reads attrVal from a
        // failed call.
        return TestForError(RFmxBTMXNativeMethods.GetAttributeString(InstrHandle, selectorString, attributeID, out attrVal));
    }

    [SecurityCritical]
    public int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
    {
        // Reads the attribute as a 64-bit floating-point value through the same selector and ID
        // scheme as the other getters.
        return TestForError(RFmxBTMXNativeMethods.GetAttributeF64(InstrHandle, selectorString, attributeID, out attrVal));
    }

    [SecurityCritical]
    public int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
    {
        // Returns the raw 32-bit value; the bool overload below reuses this native getter.
        return TestForError(RFmxBTMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrVal));
    }

    [SecurityCritical]
    public int GetAttributeI32(string selectorString, int attributeID, out bool attrVal)
    {
        int attrValInt;
        // TestForError throws first on a negative status, so the conversion runs only on success
        // or a warning.
        int returnStatus = TestForError(RFmxBTMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrValInt));
        // Convert.ToBoolean maps any nonzero integer to true. For example, 1 and -1 both give
        // true, and only 0 gives false.
        attrVal = Convert.ToBoolean(attrValInt);
        return returnStatus;
    }

    [SecurityCritical]
    public int SetAttributeString(string selectorString, int attributeID, string attrVal)
    {
        // The string is passed as given. If the driver rejects it, the call throws through
        // TestForError.
        return TestForError(RFmxBTMXNativeMethods.SetAttributeString(InstrHandle, selectorString, attributeID, attrVal));
    }

    [SecurityCritical]
    public int SetAttributeF64(string selectorString, int attributeID, double attrVal)
    {
        // Writes a double attribute; range checks are left to the driver and show up only as its
        // status.
        return TestForError(RFmxBTMXNativeMethods.SetAttributeF64(InstrHandle, selectorString, attributeID, attrVal));
    }

    [SecurityCritical]
    public int SetAttributeI32(string selectorString, int attributeID, int attrVal)
    {
        // Writes the integer unchanged; enum-valued attributes are expected to arrive here already
        // cast to int.
        return TestForError(RFmxBTMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, attrVal));
    }

    [SecurityCritical]
    public int SetAttributeI32(string selectorString, int attributeID, bool attrVal)
    {
        // Convert.ToInt32(bool) gives 1 for true and 0 for false, so boolean attributes are only
        // ever written as those two integers.
        return TestForError(RFmxBTMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, Convert.ToInt32(attrVal)));
    }

    [SecurityCritical]
    public int GetError(out int errorCode, out string errorDescription)
    {
      // GetError's own status also goes through TestForError, so failing to read the error throws.
      // QueryError calls the native GetError directly, so that reading the error never re-enters
      // TestForError.
      return TestForError(RFmxBTMXNativeMethods.GetError(InstrHandle, out errorCode, out errorDescription));
    }
    
    [SecurityCritical]
    public int GetErrorString(int errorCode, out string errorDescription)
    {
      // Looks up the text for any code through this session's handle; GetStaticErrorMessage does
      // the same lookup through the null handle when no session exists.
      return TestForError(RFmxBTMXNativeMethods.GetErrorString(InstrHandle, errorCode, out errorDescription));
    }

    [SecurityCritical]
    public int TestForError(int status)
    {
      // Only negative statuses are errors. Zero and positive warning codes are returned unchanged,
      // so callers can still inspect warnings.
      if (status < 0)
      {
        // For codes that RFmxInstrMXImpl classes as invalid-handle errors, the session's resource
        // entry is removed from the map and the signal check below is skipped.
        if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(status))
        {
          // The exception, with its driver description, is built before the resource is removed
          // from the map. QueryError therefore reads the error through the session while its entry
          // is still registered.
          Exception ex = GetException(status, false);
          InstrSession.RemoveCurrentResourceFromMap();
          throw ex;
        }
	// When the failing call has left the current signal unknown to the driver, or under another
	// personality, this object's signal configuration is removed before the throw. The caller only
	// sees the exception, not the removal.
	if( !CheckIfCurrentSignalExists())
	{ 
          RFmxBTMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
        }
        // Every negative status ends here in a throw, so callers of TestForError never get a
        // negative value back.
        throw GetException(status, false);
      }
      return status;
    }

    [SecurityCritical]
    public bool CheckIfCurrentSignalExists()
    {
      bool signalExists = false;
      int personality;
      // The default name is compared ordinally, ignoring case, while the constructor's test is
      // case-sensitive. In both places the driver is asked about DefaultSignalNameUserVisible.
      if(Session.SignalConfigurationName.Equals(RFmxBTMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
      {
	InstrSession.Impl.CheckIfSignalExists(RFmxBTMX.DefaultSignalNameUserVisible, out signalExists, out personality);
	// A signal counts as existing only when the driver reports it and the personality is BTPersonality,
	// the same rule the constructor uses. The return value of CheckIfSignalExists is not passed through
	// TestForError, which avoids recursion.
	signalExists = signalExists && personality == RFmxBTMXGrpcImpl.BTPersonality;
      }
      else
      {
	// Other names are looked up exactly as stored on the session.
	InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out signalExists, out personality);
	signalExists = signalExists && personality == RFmxBTMXGrpcImpl.BTPersonality;
      }
      // False means the signal is missing or belongs to another personality, and TestForError then
      // removes the signal configuration.
      return signalExists;
    }

    /// <summary>
    /// Creates the exception from the status with the description obtained from the driver.
    /// </summary>
    /// <param name="status">The status.</param>
    /// <returns>Instance of exception.</returns>
    [SecurityCritical]
    public Exception GetException(int status, bool returnNullIfDescriptionEmpty)
    {
      // Get the exception description from the driver
      string description = QueryError(status);

      // With returnNullIfDescriptionEmpty true, a null or empty description yields null instead of
      // an exception. TestForError passes false, so it always gets an exception to throw.
      if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(description))
      {
        return null;
      }

      // The message is the description, a newline, the localized "xErrorCode" resource text, a
      // colon and the status, formatted with the current culture. For status -1 and description
      // "D" it reads "D", then a line with that resource text followed by ": -1".
      return CreateException(string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}: {3}", description, Environment.NewLine, RFmxBTMXExceptionBuilder.GetResourceString("xErrorCode"), status));
    }

    /// <summary>
    /// Retrieves the description for latest error.  If that fails, gets the description of the status code.
    /// </summary>
    /// <param name="status">The status.</param>
    /// <returns>Status code description</returns>
    [SecurityCritical]
    public string QueryError(int status)
    {
      string description;
      int error = 0;

      // First asks the session for its last error. If that query itself fails, the static lookup
      // for the given status supplies the text.
      if (RFmxBTMXNativeMethods.GetError(InstrHandle, out error, out description) < 0)
      {
        // If there is an error while retreiving error, get description of error code anyway
        description = GetStaticErrorMessage(status);
      }
      else if (error != status)
      {
        // The session's last error differs from the status, so the error state behind the null
        // handle is tried next. Its description is kept only if it reports exactly this status;
        // otherwise the static text is used. Example: for status -5 with the session reporting -7,
        // a null-handle result of -5 is used, and anything else falls back to
        // GetStaticErrorMessage(-5).
        if (RFmxBTMXNativeMethods.GetError(RFmxInstrMXNativeImpl.NullInstrumentHandle, out error, out description) < 0 || error != status)
        {
          // If we failed to get a NULL session error description of the input error, then retrieve a static description
          description = GetStaticErrorMessage(status);
        }
      }

      // When the session's last error matched the status, the description from the first query is
      // returned unchanged.
      return description;
    }

    /// <summary>
    /// Static version of TestForError. Only used from RFmxBTMX class constructor during PreConstruct.
    /// If status is fail, throw the exception.
    /// </summary>
    /// <param name="status">Status as returned by native driver.</param>
    /// <returns>Status as returned by native driver</returns>
    internal static int StaticTestForError(int status)
    {
      // Uses the same threshold as TestForError: negative statuses throw, and zero or warnings are
      // returned. With no instance, no resource-map or signal cleanup takes place.
      if (status < 0)
      {
        throw StaticGetException(status, false);
      }
      return status;
    }

    /// <summary>
    /// Static version of GetException. Only used from RFmxBTMX class constructor during PreConstruct.
    /// </summary>
    /// <param name="status">Status as returned by native driver.</param>
    /// <param name="returnNullIfDescriptionEmpty">Specifies whether the method returns null if description is empty.</param>
    /// <returns>Instance of an Exception</returns>
    internal static Exception StaticGetException(int status, bool returnNullIfDescriptionEmpty)
    {
      // Get the exception description from the driver
      string description = GetStaticErrorMessage(status);

      // Unlike GetException, the description never comes from a session's last error, only from
      // the code lookup on the null handle. The empty-description rule is the same.
      if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(description))
      {
        return null;
      }

      // The message layout matches GetException, so errors raised before and after a session
      // exists read the same way.
      return CreateException(string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}: {3}", description, Environment.NewLine, RFmxBTMXExceptionBuilder.GetResourceString("xErrorCode"), status));
    }

    internal static string GetStaticErrorMessage(int errorCode)
    {
      string errorDescription;

      // The native status of GetErrorString is not checked. Whatever it writes to errorDescription
      // is returned, and an empty result is the case that returnNullIfDescriptionEmpty screens
      // out.
      RFmxBTMXNativeMethods.GetErrorString(RFmxInstrMXNativeImpl.NullInstrumentHandle, errorCode, out errorDescription);

      return errorDescription;
    }

    /// <summary>
    /// Creates the exception.
    /// </summary>
    /// <param name="description">The description.</param>
    /// <returns>Exception created.</returns>
    private static Exception CreateException(string description)
    {
        // All exceptions in this class come through this one builder call with a null second
        // argument, so message text is the only detail they carry.
        return RFmxBTMXExceptionBuilder.RFmxException(description, null);
    }

    #region IDisposable Members

    /// <summary>
    /// This method implements the IDispose.Dispose method. Call Dispose when you are finished using the Session class.
    /// The Dispose method leaves the Session in an unusable state. After calling Dispose, you must release all references to the Session.
    /// </summary>
    [SecuritySafeCritical]
    public void Dispose()
    {
      // Dispose(true) does the removal, and SuppressFinalize follows the standard IDisposable
      // pattern.
      Dispose(disposing: true);
      GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
      // The flag makes a second Dispose a no-op.
      if (!_isDisposed)
      {
        // Dispose managed resources. Note: we do not close the IVI session so the application can continue using it.
        if (disposing && _instrSession != null)
        {
          // The removal needs the session, so it has to come before the field is cleared below.
          RFmxBTMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);

          // After this, InstrSession is null, so any later call on this object that reads
          // InstrHandle fails.
          _instrSession = null;
        }

        // Set even when disposing is false or the session was already null, so the object counts
        // as disposed in every case.
        _isDisposed = true;
      }
    }
  #endregion

  [SecurityCritical]
  public int AbortMeasurements(string selectorString)
  {
    // This and the configuration and measurement calls below follow one pass-through: the handle,
    // the selector string and the arguments go to the native method, and its status goes to
    // TestForError, which throws on negatives and returns the rest.
    return TestForError(RFmxBTMXNativeMethods.AbortMeasurements(InstrHandle, selectorString));
  }

  [SecurityCritical]
  public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
  {
    // A null iq sends x0 = 0, dx = 0, a null array and 0 samples, leaving the driver to decide
    // what an empty record means.
    double x0 = 0;
    double dx = 0;
    int iqSamples = 0;
    ComplexSingle[] iqData = null;

    if (iq != null)
    {
      // Timing goes to the driver in seconds: TimeOffset becomes x0 and SampleInterval becomes dx.
      // A sample interval of 1 µs, for example, gives dx = 1e-6.
      x0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
      dx = iq.PrecisionTiming.SampleInterval.TotalSeconds;
      iqSamples = iq.SampleCount;
      // The sample count comes from SampleCount and not from the length of the raw array.
      iqData = iq.GetRawData();
    }
    // reset and reserved are forwarded unchanged; resultName names the result the analysis is
    // stored under.
    return TestForError(RFmxBTMXNativeMethods.AnalyzeIQ1Waveform(InstrHandle, selectorString, resultName, x0, dx, iqData, iqSamples, reset, reserved));
  }

  [SecurityCritical]
  public int AutoDetectSignal(string selectorString, double timeout)
  {
    // The timeout is passed unchanged; what happens when detection does not finish in time is
    // reported through the status.
    return TestForError(RFmxBTMXNativeMethods.AutoDetectSignal(InstrHandle, selectorString, timeout));
  }

  [SecurityCritical]
  public int AutoLevel(string selectorString, double measurementInterval, out double referenceLevel)
  {
    // The driver writes referenceLevel. A negative status throws first, so the caller never sees a
    // value from a failed call.
    return TestForError(RFmxBTMXNativeMethods.AutoLevel(InstrHandle, selectorString, measurementInterval, out referenceLevel));
  }

  [SecurityCritical]
  public int CheckMeasurementStatus(string selectorString, out bool isDone)
  {
    // Reports completion through isDone without waiting; WaitForMeasurementComplete below is the
    // blocking counterpart.
    return TestForError(RFmxBTMXNativeMethods.CheckMeasurementStatus(InstrHandle, selectorString, out isDone));
  }

  [SecurityCritical]
  public int ClearAllNamedResults(string selectorString)
  {
    // Clears the named results reached through the selector string; GetAllNamedResultNames lists
    // such names.
    return TestForError(RFmxBTMXNativeMethods.ClearAllNamedResults(InstrHandle, selectorString));
  }

  [SecurityCritical]
  public int ClearNamedResult(string selectorString)
  {
    return TestForError(RFmxBTMXNativeMethods.ClearNamedResult(InstrHandle, selectorString));
  }

  [SecurityCritical]
  public int Commit(string selectorString)
  {
    // Forwards only the selector; any configuration errors the driver finds at this point come
    // back as the status.
    return TestForError(RFmxBTMXNativeMethods.Commit(InstrHandle, selectorString));
  }

  [SecurityCritical]
  public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
  {
    // The edge is an integer code and enableTrigger a bool, both passed unchanged with no
    // conversion, unlike SetAttributeI32(bool).
    return TestForError(RFmxBTMXNativeMethods.ConfigureDigitalEdgeTrigger(InstrHandle, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge, triggerDelay, enableTrigger));
  }

  [SecurityCritical]
  public int ConfigureFrequencyChannelNumber(string selectorString, int standard, int channelNumber)
  {
    return TestForError(RFmxBTMXNativeMethods.ConfigureFrequencyChannelNumber(InstrHandle, selectorString, standard, channelNumber));
  }

  [SecurityCritical]
  public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
  {
    // All nine trigger settings go in one native call and share one status, so one rejected value
    // fails the whole call.
    return TestForError(RFmxBTMXNativeMethods.ConfigureIQPowerEdgeTrigger(InstrHandle, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, iqPowerEdgeTriggerLevelType, enableTrigger));
  }

  [SecurityCritical]
  public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
  {
    // Only the delay and the enable flag are set here; SendSoftwareEdgeTrigger fires the trigger
    // later.
    return TestForError(RFmxBTMXNativeMethods.ConfigureSoftwareEdgeTrigger(InstrHandle, selectorString, triggerDelay, enableTrigger));
  }

  [SecurityCritical]
  public int CreateSignalConfiguration(string signalName)
  {
    // Unlike the constructor, this does not check whether the signal already exists before
    // creating it.
    return TestForError(RFmxBTMXNativeMethods.CreateSignalConfiguration(InstrHandle, signalName));
  }

  [SecurityCritical]
  public int DisableTrigger(string selectorString)
  {
    // Clears the trigger through the driver; reconfigure with one of the Configure…Trigger methods
    // to enable it again.
    return TestForError(RFmxBTMXNativeMethods.DisableTrigger(InstrHandle, selectorString));
  }

  [SecurityCritical]
  public int Initiate(string selectorString, string resultName)
  {
    // resultName is forwarded as given; results stored under it can be cleared with
    // ClearNamedResult.
    return TestForError(RFmxBTMXNativeMethods.Initiate(InstrHandle, selectorString, resultName));
  }

  [SecurityCritical]
  public int ResetToDefault(string selectorString)
  {
    // Resets the configuration reached through the selector string; values set earlier with the
    // attribute setters are not kept here.
    return TestForError(RFmxBTMXNativeMethods.ResetToDefault(InstrHandle, selectorString));
  }

  [SecurityCritical]
  public int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces)
  {
    // measurement is an integer passed unchanged, so whatever measurements it encodes are decided
    // by the caller's value and the driver.
    return TestForError(RFmxBTMXNativeMethods.SelectMeasurements(InstrHandle, selectorString, measurement, enableAllTraces));
  }

  [SecurityCritical]
  public int WaitForMeasurementComplete(string selectorString, double timeout)
  {
    // Blocks in the driver for up to timeout; an expired wait comes back as a negative status and
    // therefore throws.
    return TestForError(RFmxBTMXNativeMethods.WaitForMeasurementComplete(InstrHandle, selectorString, timeout));
  }

  [SecurityCritical]
  public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
  {
    double x0 = 0;
    double dx = 0;
    int iqSamples = 0;
    ComplexSingle[] iqData = null;

    // Builds the same arguments as AnalyzeIQ1Waveform, with the same zero values and null array
    // when iq is null.
    if (iq != null)
    {
      x0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
      dx = iq.PrecisionTiming.SampleInterval.TotalSeconds;
      iqSamples = iq.SampleCount;
      iqData = iq.GetRawData();
    }
    // Unlike AnalyzeIQ1Waveform, this variant has no reserved argument and returns averagingDone
    // from the driver.
    return TestForError(RFmxBTMXNativeMethods.AnalyzeIQ(InstrHandle, selectorString, resultName, x0, dx, iqData, iqSamples, reset, out averagingDone));
  }

  [SecurityCritical]
  public int TxpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
  {
    // The averaging setters take averagingEnabled as an int rather than a bool, so callers pass
    // the integer code directly.
    return TestForError(RFmxBTMXNativeMethods.TxpConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
  }

  [SecurityCritical]
  public int TxpConfigureBurstSynchronizationType(string selectorString, int burstSynchronizationType)
  {
    // The synchronization type is an integer code forwarded as given, like its ModAcc, ACP and
    // power-ramp counterparts.
    return TestForError(RFmxBTMXNativeMethods.TxpConfigureBurstSynchronizationType(InstrHandle, selectorString, burstSynchronizationType));
  }

  [SecurityCritical]
  public int ModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
  {
    // Same averaging pair as the TXP call, applied to the ModAcc measurement chosen by the
    // selector string.
    return TestForError(RFmxBTMXNativeMethods.ModAccConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
  }

  [SecurityCritical]
  public int ModAccConfigureBurstSynchronizationType(string selectorString, int burstSynchronizationType)
  {
    return TestForError(RFmxBTMXNativeMethods.ModAccConfigureBurstSynchronizationType(InstrHandle, selectorString, burstSynchronizationType));
  }

  [SecurityCritical]
  public int TwentydBBandwidthConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
  {
    // The averaging pair is forwarded to the 20 dB bandwidth measurement unchanged.
    return TestForError(RFmxBTMXNativeMethods.TwentydBBandwidthConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
  }

  [SecurityCritical]
  public int FrequencyRangeConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
  {
    return TestForError(RFmxBTMXNativeMethods.FrequencyRangeConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
  }

  [SecurityCritical]
  public int FrequencyRangeConfigureSpan(string selectorString, double span)
  {
    // span is passed as a double with no local range check.
    return TestForError(RFmxBTMXNativeMethods.FrequencyRangeConfigureSpan(InstrHandle, selectorString, span));
  }

  [SecurityCritical]
  public int AcpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
  {
    // The ACP averaging settings use the same int and int pair as the other measurements.
    return TestForError(RFmxBTMXNativeMethods.AcpConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
  }

  [SecurityCritical]
  public int AcpConfigureBurstSynchronizationType(string selectorString, int burstSynchronizationType)
  {
    return TestForError(RFmxBTMXNativeMethods.AcpConfigureBurstSynchronizationType(InstrHandle, selectorString, burstSynchronizationType));
  }

  [SecurityCritical]
  public int AcpConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
  {
    // The offset count is forwarded as given; AcpFetchOffsetMeasurementArray later returns one
    // element per offset that the driver reports.
    return TestForError(RFmxBTMXNativeMethods.AcpConfigureNumberOfOffsets(InstrHandle, selectorString, numberOfOffsets));
  }

  [SecurityCritical]
  public int AcpConfigureOffsetChannelMode(string selectorString, int offsetChannelMode)
  {
    // The mode is an integer code and is not converted here.
    return TestForError(RFmxBTMXNativeMethods.AcpConfigureOffsetChannelMode(InstrHandle, selectorString, offsetChannelMode));
  }

  [SecurityCritical]
  public int PowerRampConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
  {
    // The power-ramp averaging pair is forwarded in the same form as the others.
    return TestForError(RFmxBTMXNativeMethods.PowerRampConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
  }

  [SecurityCritical]
  public int PowerRampConfigureBurstSynchronizationType(string selectorString, int burstSynchronizationType)
  {
    return TestForError(RFmxBTMXNativeMethods.PowerRampConfigureBurstSynchronizationType(InstrHandle, selectorString, burstSynchronizationType));
  }

  [SecurityCritical]
  public int ConfigureChannelNumber(string selectorString, int channelNumber)
  {
    // Sets only the channel number; ConfigureFrequencyChannelNumber also takes a standard code.
    return TestForError(RFmxBTMXNativeMethods.ConfigureChannelNumber(InstrHandle, selectorString, channelNumber));
  }

  [SecurityCritical]
  public int ConfigureDataRate(string selectorString, int dataRate)
  {
    // The data rate is an integer code forwarded unchanged.
    return TestForError(RFmxBTMXNativeMethods.ConfigureDataRate(InstrHandle, selectorString, dataRate));
  }

  [SecurityCritical]
  public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
  {
    return TestForError(RFmxBTMXNativeMethods.ConfigureExternalAttenuation(InstrHandle, selectorString, externalAttenuation));
  }

  [SecurityCritical]
  public int ConfigureFrequency(string selectorString, double centerFrequency)
  {
    // Sets only the center frequency; ConfigureRF sets it together with the reference level and
    // external attenuation in one call.
    return TestForError(RFmxBTMXNativeMethods.ConfigureFrequency(InstrHandle, selectorString, centerFrequency));
  }

  [SecurityCritical]
  public int ConfigureLEDirectionFinding(string selectorString, int directionFindingMode, double cteLength, double cteSlotDuration)
  {
    // The LE variant adds a CTE slot duration to the mode and CTE length taken by
    // ConfigureDirectionFinding.
    return TestForError(RFmxBTMXNativeMethods.ConfigureLEDirectionFinding(InstrHandle, selectorString, directionFindingMode, cteLength, cteSlotDuration));
  }

  [SecurityCritical]
  public int ConfigurePacketType(string selectorString, int packetType)
  {
    // The packet type is an integer code forwarded unchanged.
    return TestForError(RFmxBTMXNativeMethods.ConfigurePacketType(InstrHandle, selectorString, packetType));
  }

  [SecurityCritical]
  public int ConfigurePayloadBitPattern(string selectorString, int payloadBitPattern)
  {
    return TestForError(RFmxBTMXNativeMethods.ConfigurePayloadBitPattern(InstrHandle, selectorString, payloadBitPattern));
  }

  [SecurityCritical]
  public int ConfigurePayloadLength(string selectorString, int payloadLengthMode, int payloadLength)
  {
    // The length mode and length travel together, so the driver sees both in one call.
    return TestForError(RFmxBTMXNativeMethods.ConfigurePayloadLength(InstrHandle, selectorString, payloadLengthMode, payloadLength));
  }

  [SecurityCritical]
  public int ConfigureReferenceLevelUnits(string selectorString, int referenceLevelUnits)
  {
    return TestForError(RFmxBTMXNativeMethods.ConfigureReferenceLevelUnits(InstrHandle, selectorString, referenceLevelUnits));
  }

  [SecurityCritical]
  public int ConfigureReferenceLevel(string selectorString, double referenceLevel)
  {
    // The reference level is interpreted in the units set through ConfigureReferenceLevelUnits.
    return TestForError(RFmxBTMXNativeMethods.ConfigureReferenceLevel(InstrHandle, selectorString, referenceLevel));
  }

  [SecurityCritical]
  public int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
  {
    // One call for three RF settings, sharing one status.
    return TestForError(RFmxBTMXNativeMethods.ConfigureRF(InstrHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation));
  }

  [SecurityCritical]
  public int ConfigureDirectionFinding(string selectorString, int directionFindingMode, double cteLength)
  {
    return TestForError(RFmxBTMXNativeMethods.ConfigureDirectionFinding(InstrHandle, selectorString, directionFindingMode, cteLength));
  }

  [SecurityCritical]
  public int TxpFetchEdrPowers(string selectorString, double timeout, out double edrGfskAveragePowerMean, out double edrDpskAveragePowerMean, out double edrDpskGfskAveragePowerRatioMean)
  {
    // The three EDR power results come from one call and one status, so a failure leaves none of
    // them usable.
    return TestForError(RFmxBTMXNativeMethods.TxpFetchEdrPowers(InstrHandle, selectorString, timeout, out edrGfskAveragePowerMean, out edrDpskAveragePowerMean, out edrDpskGfskAveragePowerRatioMean));
  }

  [SecurityCritical]
  public int TxpFetchLECteReferencePeriodPowers(string selectorString, double timeout, out double referencePeriodAveragePowerMean, out double referencePeriodPeakAbsolutePowerDeviationMaximum)
  {
    // The mean and the maximum deviation are fetched together, with the timeout bounding the wait
    // for results.
    return TestForError(RFmxBTMXNativeMethods.TxpFetchLECteReferencePeriodPowers(InstrHandle, selectorString, timeout, out referencePeriodAveragePowerMean, out referencePeriodPeakAbsolutePowerDeviationMaximum));
  }

  [SecurityCritical]
  public int TxpFetchLECteTransmitSlotPowers(string selectorString, double timeout, out double transmitSlotAveragePowerMean, out double transmitSlotPeakAbsolutePowerDeviationMaximum)
  {
    return TestForError(RFmxBTMXNativeMethods.TxpFetchLECteTransmitSlotPowers(InstrHandle, selectorString, timeout, out transmitSlotAveragePowerMean, out transmitSlotPeakAbsolutePowerDeviationMaximum));
  }

  [SecurityCritical]
  public int TxpFetchPowers(string selectorString, double timeout, out double averagePowerMean, out double averagePowerMaximum, out double averagePowerMinimum, out double peakToAveragePowerRatioMaximum)
  {
    // Four scalar power statistics are returned from a single fetch.
    return TestForError(RFmxBTMXNativeMethods.TxpFetchPowers(InstrHandle, selectorString, timeout, out averagePowerMean, out averagePowerMaximum, out averagePowerMinimum, out peakToAveragePowerRatioMaximum));
  }

  [SecurityCritical]
  public int ModAccFetchDevm(string selectorString, double timeout, out double peakRmsDevmMaximum, out double peakDevmMaximum, out double ninetyninePercentDevm)
  {
    // The DEVM statistics come back as three doubles from one native call.
    return TestForError(RFmxBTMXNativeMethods.ModAccFetchDevm(InstrHandle, selectorString, timeout, out peakRmsDevmMaximum, out peakDevmMaximum, out ninetyninePercentDevm));
  }

  [SecurityCritical]
  public int ModAccFetchDevmMagnitudeError(string selectorString, double timeout, out double averageRmsMagnitudeErrorMean, out double peakRmsMagnitudeErrorMaximum)
  {
    return TestForError(RFmxBTMXNativeMethods.ModAccFetchDevmMagnitudeError(InstrHandle, selectorString, timeout, out averageRmsMagnitudeErrorMean, out peakRmsMagnitudeErrorMaximum));
  }

  [SecurityCritical]
  public int ModAccFetchDevmPhaseError(string selectorString, double timeout, out double averageRmsPhaseErrorMean, out double peakRmsPhaseErrorMaximum)
  {
    return TestForError(RFmxBTMXNativeMethods.ModAccFetchDevmPhaseError(InstrHandle, selectorString, timeout, out averageRmsPhaseErrorMean, out peakRmsPhaseErrorMaximum));
  }

  [SecurityCritical]
  public int ModAccFetchDf1(string selectorString, double timeout, out double df1avgMaximum, out double df1avgMinimum)
  {
    // Both df1 statistics come from the same result reached through the selector.
    return TestForError(RFmxBTMXNativeMethods.ModAccFetchDf1(InstrHandle, selectorString, timeout, out df1avgMaximum, out df1avgMinimum));
  }

  [SecurityCritical]
  public int ModAccFetchDf2(string selectorString, double timeout, out double df2avgMinimum, out double percentageOfSymbolsAboveDf2maxThreshold)
  {
    return TestForError(RFmxBTMXNativeMethods.ModAccFetchDf2(InstrHandle, selectorString, timeout, out df2avgMinimum, out percentageOfSymbolsAboveDf2maxThreshold));
  }

  [SecurityCritical]
  public int ModAccFetchFrequencyErrorBR(string selectorString, double timeout, out double initialFrequencyErrorMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
  {
    // The BR, EDR and LE frequency-error fetches return different statistic sets, each from its
    // own native call.
    return TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorBR(InstrHandle, selectorString, timeout, out initialFrequencyErrorMaximum, out peakFrequencyDriftMaximum, out peakFrequencyDriftRateMaximum));
  }

  [SecurityCritical]
  public int ModAccFetchFrequencyErrorEdr(string selectorString, double timeout, out double headerFrequencyErrorWiMaximum, out double peakFrequencyErrorWiPlusW0Maximum, out double peakFrequencyErrorW0Maximum)
  {
    return TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorEdr(InstrHandle, selectorString, timeout, out headerFrequencyErrorWiMaximum, out peakFrequencyErrorWiPlusW0Maximum, out peakFrequencyErrorW0Maximum));
  }

  [SecurityCritical]
  public int ModAccFetchFrequencyErrorLE(string selectorString, double timeout, out double peakFrequencyErrorMaximum, out double initialFrequencyDriftMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
  {
    return TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorLE(InstrHandle, selectorString, timeout, out peakFrequencyErrorMaximum, out initialFrequencyDriftMaximum, out peakFrequencyDriftMaximum, out peakFrequencyDriftRateMaximum));
  }

  [SecurityCritical]
  public int TwentydBBandwidthFetchMeasurement(string selectorString, double timeout, out double peakPower, out double bandwidth, out double highFrequency, out double lowFrequency)
  {
    return TestForError(RFmxBTMXNativeMethods.TwentydBBandwidthFetchMeasurement(InstrHandle, selectorString, timeout, out peakPower, out bandwidth, out highFrequency, out lowFrequency));
  }

  [SecurityCritical]
  public int FrequencyRangeFetchMeasurement(string selectorString, double timeout, out double highFrequency, out double lowFrequency)
  {
    return TestForError(RFmxBTMXNativeMethods.FrequencyRangeFetchMeasurement(InstrHandle, selectorString, timeout, out highFrequency, out lowFrequency));
  }

  [SecurityCritical]
  public int AcpFetchMeasurementStatus(string selectorString, double timeout, out RFmxBTMXAcpResultsMeasurementStatus measurementStatus)
  {
    int measurementStatusInt;
    int returnStatus = TestForError(RFmxBTMXNativeMethods.AcpFetchMeasurementStatus(InstrHandle, selectorString, timeout, out measurementStatusInt));
    // The integer is cast to the enum with no range check, so a value outside its defined members
    // still comes back typed as the enum.
    measurementStatus = (RFmxBTMXAcpResultsMeasurementStatus)measurementStatusInt;
    return returnStatus;
  }

  [SecurityCritical]
  public int AcpFetchOffsetMeasurement(string selectorString, double timeout, out double lowerAbsolutePower, out double upperAbsolutePower, out double lowerRelativePower, out double upperRelativePower, out double lowerMargin, out double upperMargin)
  {
    // All six values come from one call, so they describe the same offset reached through the
    // selector string.
    return TestForError(RFmxBTMXNativeMethods.AcpFetchOffsetMeasurement(InstrHandle, selectorString, timeout, out lowerAbsolutePower, out upperAbsolutePower, out lowerRelativePower, out upperRelativePower, out lowerMargin, out upperMargin));
  }

  [SecurityCritical]
  public int AcpFetchReferenceChannelPower(string selectorString, double timeout, out double referenceChannelPower)
  {
    return TestForError(RFmxBTMXNativeMethods.AcpFetchReferenceChannelPower(InstrHandle, selectorString, timeout, out referenceChannelPower));
  }

    [SecurityCritical]
      public int TxpFetchLECteTransmitSlotPowersArray(string selectorString, double timeout, ref double[] transmitSlotAveragePowerMean, ref double[] transmitSlotPeakAbsolutePowerDeviationMaximum)
    {
      int status;
      double[] transmitSlotAveragePowerMeanBuffer = null;
      double[] transmitSlotPeakAbsolutePowerDeviationMaximumBuffer = null;
      int transmitSlotAveragePowerMeanSize = 0;
      int actualArraySize = 0;

      // The first call passes null arrays and a size of 0, so the driver only reports the element
      // count in actualArraySize.
      status = TestForError(RFmxBTMXNativeMethods.TxpFetchLECteTransmitSlotPowersArray(InstrHandle, selectorString, timeout, ref transmitSlotAveragePowerMeanBuffer, ref transmitSlotPeakAbsolutePowerDeviationMaximumBuffer, transmitSlotAveragePowerMeanSize, out actualArraySize));
      // TestForError has already thrown on a negative status, so this branch runs for success and
      // warnings.
      if (status >= 0)
      {
        // The caller's array is kept when its length already equals the count and replaced
        // otherwise. A 10-element array with actualArraySize 8 is replaced by a new 8-element
        // array, while an 8-element one is refilled in place.
        if (transmitSlotAveragePowerMean == null || transmitSlotAveragePowerMean.Length != actualArraySize)
        {
          transmitSlotAveragePowerMean = new double[actualArraySize];
        }
      
        // Both arrays are sized from the single count returned by the sizing call.
        if (transmitSlotPeakAbsolutePowerDeviationMaximum == null || transmitSlotPeakAbsolutePowerDeviationMaximum.Length != actualArraySize)
        {
          transmitSlotPeakAbsolutePowerDeviationMaximum = new double[actualArraySize];
        }
        // The fill call's status, not the sizing call's, is what the method returns.
        status = TestForError(RFmxBTMXNativeMethods.TxpFetchLECteTransmitSlotPowersArray(InstrHandle, selectorString, timeout, ref transmitSlotAveragePowerMean, ref transmitSlotPeakAbsolutePowerDeviationMaximum, actualArraySize, out transmitSlotAveragePowerMeanSize));
        
      }
        return status;
    }

    [SecurityCritical]
    public int TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
    {
      int status;
      float[] powerBuffer = null;
      int powerSize = 0;
      int actualArraySize = 0;
      double t0 = 0;
      double dt = 0;
      // The sizing call also returns t0 and dt, which are fetched again by the fill call below.
      status = TestForError(RFmxBTMXNativeMethods.TxpFetchPowerTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref powerBuffer, powerSize, out actualArraySize));
      if (status >= 0)
      {
        // A waveform supplied by the caller is reused; otherwise a new one is created with room
        // for the reported count.
        power = power ?? new AnalogWaveform<float>(actualArraySize);
        // The service interface exposes the waveform's storage, so the driver writes straight into
        // it instead of into a separate array that would need copying.
        var analogWaveformService = power.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
        analogWaveformService.InvalidateData();
        // RequestBuffer sizes the waveform for actualArraySize, and its backing array becomes the
        // buffer the second native call fills.
        powerBuffer = analogWaveformService.RequestBuffer(actualArraySize).Array;
        status = TestForError(RFmxBTMXNativeMethods.TxpFetchPowerTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref powerBuffer, actualArraySize, out powerSize));
        // Timing is set without raising an event, with t0 as the start and dt as the interval. For
        // example, t0 = 0 and dt = 1e-6 place the samples at 0, 1 µs, 2 µs and so on.
        analogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
        // A single OnChanged marks samples 0 through SampleCount as valid, so listeners are
        // notified once, after both data and timing are in place.
        analogWaveformService.OnChanged(0, power.SampleCount, WaveformChangeType.Valid);
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchBRAccessCodeBits(string selectorString, double timeout, ref sbyte[] brAccessCodeBits)
    {
      int status;
      sbyte[] brAccessCodeBitsBuffer = null;
      int brAccessCodeBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call: a null buffer and a size of 0 return only the number of bits available.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchBRAccessCodeBits(InstrHandle, selectorString, timeout, ref brAccessCodeBitsBuffer, brAccessCodeBitsSize, out actualArraySize));
      if (status >= 0)
      {
        // The caller's array is reused only at exactly the reported length; a null array or any
        // other length gets a new one.
        if (brAccessCodeBits == null || brAccessCodeBits.Length != actualArraySize)
        {
          brAccessCodeBits = new sbyte[actualArraySize];
        }
        // The fill call writes the bits into the caller's array, which the ref parameter then
        // holds.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchBRAccessCodeBits(InstrHandle, selectorString, timeout, ref brAccessCodeBits, actualArraySize, out brAccessCodeBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchBRHeaderBits(string selectorString, double timeout, ref sbyte[] brHeaderBits)
    {
      int status;
      sbyte[] brHeaderBitsBuffer = null;
      int brHeaderBitsSize = 0;
      int actualArraySize = 0;
      // Same two-call pattern as the access-code bits, for the header bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchBRHeaderBits(InstrHandle, selectorString, timeout, ref brHeaderBitsBuffer, brHeaderBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (brHeaderBits == null || brHeaderBits.Length != actualArraySize)
        {
          brHeaderBits = new sbyte[actualArraySize];
        }
        // The header bits fill the array sized by the first call.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchBRHeaderBits(InstrHandle, selectorString, timeout, ref brHeaderBits, actualArraySize, out brHeaderBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchBRPayloadBits(string selectorString, double timeout, ref sbyte[] brPayloadBits)
    {
      int status;
      sbyte[] brPayloadBitsBuffer = null;
      int brPayloadBitsSize = 0;
      int actualArraySize = 0;
      // The payload bits are fetched with the same sizing call followed by a fill call.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchBRPayloadBits(InstrHandle, selectorString, timeout, ref brPayloadBitsBuffer, brPayloadBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (brPayloadBits == null || brPayloadBits.Length != actualArraySize)
        {
          brPayloadBits = new sbyte[actualArraySize];
        }
        // The payload array is filled in place once its length matches the count.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchBRPayloadBits(InstrHandle, selectorString, timeout, ref brPayloadBits, actualArraySize, out brPayloadBitsSize));
      }
      return status;
    }

      [SecurityCritical]
      public int ModAccFetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
    {
      int status;
      ComplexSingle[] constellationBuffer = null;
      int constellationSize = 0;
      int actualArraySize = 0;
      // The constellation uses the same two calls, but with ComplexSingle elements and no timing
      // information.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchConstellationTrace(InstrHandle, selectorString, timeout, ref constellationBuffer, constellationSize, out actualArraySize));
      if (status >= 0)
      {
        if (constellation == null || constellation.Length != actualArraySize)
        {
          constellation = new ComplexSingle[actualArraySize];
        }
        // The filled constellation array has exactly actualArraySize points.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchConstellationTrace(InstrHandle, selectorString, timeout, ref constellation, actualArraySize, out constellationSize));
      }
        return status;
    }

      [SecurityCritical]
      public int ModAccFetchCSDetrendedPhaseTrace(string selectorString, double timeout, ref AnalogWaveform<float> csDetrendedPhase)
    {
      int status;
      float[] csDetrendedPhaseBuffer = null;
      int csDetrendedPhaseSize = 0;
      int actualArraySize = 0;
      double t0 = 0;
      double dt = 0;
      // Gets t0, dt and the sample count first, as TxpFetchPowerTrace does.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchCSDetrendedPhaseTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref csDetrendedPhaseBuffer, csDetrendedPhaseSize, out actualArraySize));
      if (status >= 0)
      {
        csDetrendedPhase = csDetrendedPhase ?? new AnalogWaveform<float>(actualArraySize);
        var analogWaveformService = csDetrendedPhase.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
        analogWaveformService.InvalidateData();
        csDetrendedPhaseBuffer = analogWaveformService.RequestBuffer(actualArraySize).Array;
        // The driver fills the waveform's own buffer; timing and the change event are applied
        // afterwards.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchCSDetrendedPhaseTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref csDetrendedPhaseBuffer, actualArraySize, out csDetrendedPhaseSize));
        analogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
        analogWaveformService.OnChanged(0, csDetrendedPhase.SampleCount, WaveformChangeType.Valid);
      }
        return status;
    }

      [SecurityCritical]
      public int ModAccFetchCSToneTrace(string selectorString, double timeout, ref AnalogWaveform<float> csToneAmplitude, ref AnalogWaveform<float> csTonePhase)
    {
      int status;
      float[] csToneAmplitudeBuffer = null;
      float[] csTonePhaseBuffer = null;
      int csToneAmplitudeSize = 0;
      int actualArraySize = 0;
      double t0 = 0;
      double dt = 0;
      // One sizing call gives a single count for both the amplitude and the phase traces.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchCSToneTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref csToneAmplitudeBuffer, ref csTonePhaseBuffer, csToneAmplitudeSize, out actualArraySize));
      if (status >= 0)
      {
        csToneAmplitude = csToneAmplitude ?? new AnalogWaveform<float>(actualArraySize);
        var csToneAmplitudeService = csToneAmplitude.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
        csToneAmplitudeService.InvalidateData();
        // The amplitude buffer is requested at the shared count before the phase waveform is
        // prepared.
        csToneAmplitudeBuffer = csToneAmplitudeService.RequestBuffer(actualArraySize).Array;
        csTonePhase = csTonePhase ?? new AnalogWaveform<float>(actualArraySize);
        var csTonePhaseService = csTonePhase.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
        csTonePhaseService.InvalidateData();
        // The phase buffer is sized the same way, so both waveforms hold the same number of
        // samples.
        csTonePhaseBuffer = csTonePhaseService.RequestBuffer(actualArraySize).Array;
        // One fill call writes both traces, so they come from the same result.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchCSToneTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref csToneAmplitudeBuffer, ref csTonePhaseBuffer, actualArraySize, out csToneAmplitudeSize));
        csToneAmplitudeService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
        csToneAmplitudeService.OnChanged(0, csToneAmplitude.SampleCount, WaveformChangeType.Valid);
        // Both waveforms get the same t0 and dt, which keeps amplitude and phase samples aligned
        // in time.
        csTonePhaseService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
        csTonePhaseService.OnChanged(0, csTonePhase.SampleCount, WaveformChangeType.Valid);
      }
        return status;
    }

    [SecurityCritical]
    public int ModAccFetchDemodulatedBitTrace(string selectorString, double timeout, ref sbyte[] demodulatedBits)
    {
      int status;
      sbyte[] demodulatedBitsBuffer = null;
      int demodulatedBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the demodulated bit sequence, with a null buffer and a size of 0.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchDemodulatedBitTrace(InstrHandle, selectorString, timeout, ref demodulatedBitsBuffer, demodulatedBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (demodulatedBits == null || demodulatedBits.Length != actualArraySize)
        {
          demodulatedBits = new sbyte[actualArraySize];
        }
        // The fill call writes the demodulated bits into the caller's array at the reported
        // length.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchDemodulatedBitTrace(InstrHandle, selectorString, timeout, ref demodulatedBits, actualArraySize, out demodulatedBitsSize));
      }
      return status;
    }

      [SecurityCritical]
      public int ModAccFetchDevmPerSymbolTrace(string selectorString, double timeout, ref float[] devmPerSymbol)
    {
      int status;
      float[] devmPerSymbolBuffer = null;
      int devmPerSymbolSize = 0;
      int actualArraySize = 0;
      // Per-symbol DEVM uses a plain float array, so it carries no timing, unlike the waveform
      // fetches.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchDevmPerSymbolTrace(InstrHandle, selectorString, timeout, ref devmPerSymbolBuffer, devmPerSymbolSize, out actualArraySize));
      if (status >= 0)
      {
        if (devmPerSymbol == null || devmPerSymbol.Length != actualArraySize)
        {
          devmPerSymbol = new float[actualArraySize];
        }
        // Fills the per-symbol values into an array of exactly the reported length.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchDevmPerSymbolTrace(InstrHandle, selectorString, timeout, ref devmPerSymbol, actualArraySize, out devmPerSymbolSize));
      }
        return status;
    }

      [SecurityCritical]
      public int ModAccFetchDf1maxTrace(string selectorString, double timeout, ref float[] time, ref float[] df1max)
    {
      int status;
      float[] timeBuffer = null;
      float[] df1maxBuffer = null;
      int timeSize = 0;
      int actualArraySize = 0;
      // The time axis comes back as its own float array paired with df1max rather than as waveform
      // timing.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchDf1maxTrace(InstrHandle, selectorString, timeout, ref timeBuffer, ref df1maxBuffer, timeSize, out actualArraySize));
      if (status >= 0)
      {
        if (time == null || time.Length != actualArraySize)
        {
          time = new float[actualArraySize];
        }
        if (df1max == null || df1max.Length != actualArraySize)
        {
          df1max = new float[actualArraySize];
        }
        // time and df1max are filled together at the same length, so element i of each belongs to
        // the same point.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchDf1maxTrace(InstrHandle, selectorString, timeout, ref time, ref df1max, actualArraySize, out timeSize));
      }
        return status;
    }

      [SecurityCritical]
      public int ModAccFetchDf2maxTrace(string selectorString, double timeout, ref float[] time, ref float[] df2max)
    {
      int status;
      float[] timeBuffer = null;
      float[] df2maxBuffer = null;
      int timeSize = 0;
      int actualArraySize = 0;
      // Same paired time and value arrays as the df1max trace.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchDf2maxTrace(InstrHandle, selectorString, timeout, ref timeBuffer, ref df2maxBuffer, timeSize, out actualArraySize));
      if (status >= 0)
      {
        if (time == null || time.Length != actualArraySize)
        {
          time = new float[actualArraySize];
        }
        if (df2max == null || df2max.Length != actualArraySize)
        {
          df2max = new float[actualArraySize];
        }
        // Both arrays are filled in one call at the shared count.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchDf2maxTrace(InstrHandle, selectorString, timeout, ref time, ref df2max, actualArraySize, out timeSize));
      }
        return status;
    }

    [SecurityCritical]
    public int ModAccFetchEdrAccessCodeBits(string selectorString, double timeout, ref sbyte[] edrAccessCodeBits)
    {
      int status;
      sbyte[] edrAccessCodeBitsBuffer = null;
      int edrAccessCodeBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the EDR access-code bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrAccessCodeBits(InstrHandle, selectorString, timeout, ref edrAccessCodeBitsBuffer, edrAccessCodeBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (edrAccessCodeBits == null || edrAccessCodeBits.Length != actualArraySize)
        {
          edrAccessCodeBits = new sbyte[actualArraySize];
        }
        // Fills the caller's array once it matches the count.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrAccessCodeBits(InstrHandle, selectorString, timeout, ref edrAccessCodeBits, actualArraySize, out edrAccessCodeBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchEdrHeaderBits(string selectorString, double timeout, ref sbyte[] edrHeaderBits)
    {
      int status;
      sbyte[] edrHeaderBitsBuffer = null;
      int edrHeaderBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the EDR header bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrHeaderBits(InstrHandle, selectorString, timeout, ref edrHeaderBitsBuffer, edrHeaderBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (edrHeaderBits == null || edrHeaderBits.Length != actualArraySize)
        {
          edrHeaderBits = new sbyte[actualArraySize];
        }
        // The header bits fill the array of the reported length.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrHeaderBits(InstrHandle, selectorString, timeout, ref edrHeaderBits, actualArraySize, out edrHeaderBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchEdrPayloadBits(string selectorString, double timeout, ref sbyte[] edrPayloadBits)
    {
      int status;
      sbyte[] edrPayloadBitsBuffer = null;
      int edrPayloadBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the EDR payload bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrPayloadBits(InstrHandle, selectorString, timeout, ref edrPayloadBitsBuffer, edrPayloadBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (edrPayloadBits == null || edrPayloadBits.Length != actualArraySize)
        {
          edrPayloadBits = new sbyte[actualArraySize];
        }
        // The payload bits are written into the sized array.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrPayloadBits(InstrHandle, selectorString, timeout, ref edrPayloadBits, actualArraySize, out edrPayloadBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchEdrSynchronizationSequenceBits(string selectorString, double timeout, ref sbyte[] edrSynchronizationSequenceBits)
    {
      int status;
      sbyte[] edrSynchronizationSequenceBitsBuffer = null;
      int edrSynchronizationSequenceBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the EDR synchronization sequence bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrSynchronizationSequenceBits(InstrHandle, selectorString, timeout, ref edrSynchronizationSequenceBitsBuffer, edrSynchronizationSequenceBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (edrSynchronizationSequenceBits == null || edrSynchronizationSequenceBits.Length != actualArraySize)
        {
          edrSynchronizationSequenceBits = new sbyte[actualArraySize];
        }
        // Fills the synchronization bits into the array.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrSynchronizationSequenceBits(InstrHandle, selectorString, timeout, ref edrSynchronizationSequenceBits, actualArraySize, out edrSynchronizationSequenceBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchEdrTrailerBits(string selectorString, double timeout, ref sbyte[] edrTrailerBits)
    {
      int status;
      sbyte[] edrTrailerBitsBuffer = null;
      int edrTrailerBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the EDR trailer bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrTrailerBits(InstrHandle, selectorString, timeout, ref edrTrailerBitsBuffer, edrTrailerBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (edrTrailerBits == null || edrTrailerBits.Length != actualArraySize)
        {
          edrTrailerBits = new sbyte[actualArraySize];
        }
        // The trailer bits fill the array sized by the first call.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchEdrTrailerBits(InstrHandle, selectorString, timeout, ref edrTrailerBits, actualArraySize, out edrTrailerBitsSize));
      }
      return status;
    }

      [SecurityCritical]
      public int ModAccFetchFrequencyErrorTraceBR(string selectorString, double timeout, ref float[] time, ref float[] frequencyError)
    {
      int status;
      float[] timeBuffer = null;
      float[] frequencyErrorBuffer = null;
      int timeSize = 0;
      int actualArraySize = 0;
      // The BR frequency error is returned as paired time and value arrays, not as a waveform.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorTraceBR(InstrHandle, selectorString, timeout, ref timeBuffer, ref frequencyErrorBuffer, timeSize, out actualArraySize));
      if (status >= 0)
      {
        if (time == null || time.Length != actualArraySize)
        {
          time = new float[actualArraySize];
        }
        if (frequencyError == null || frequencyError.Length != actualArraySize)
        {
          frequencyError = new float[actualArraySize];
        }
        // Both arrays are filled in one call at the shared length.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorTraceBR(InstrHandle, selectorString, timeout, ref time, ref frequencyError, actualArraySize, out timeSize));
      }
        return status;
    }

      [SecurityCritical]
      public int ModAccFetchFrequencyErrorTraceLE(string selectorString, double timeout, ref float[] time, ref float[] frequencyError)
    {
      int status;
      float[] timeBuffer = null;
      float[] frequencyErrorBuffer = null;
      int timeSize = 0;
      int actualArraySize = 0;
      // The LE variant uses the same paired-array pattern as the BR trace.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorTraceLE(InstrHandle, selectorString, timeout, ref timeBuffer, ref frequencyErrorBuffer, timeSize, out actualArraySize));
      if (status >= 0)
      {
        if (time == null || time.Length != actualArraySize)
        {
          time = new float[actualArraySize];
        }
        if (frequencyError == null || frequencyError.Length != actualArraySize)
        {
          frequencyError = new float[actualArraySize];
        }
        // The time and frequency-error arrays are filled together.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorTraceLE(InstrHandle, selectorString, timeout, ref time, ref frequencyError, actualArraySize, out timeSize));
      }
        return status;
    }

      [SecurityCritical]
      public int ModAccFetchFrequencyErrorWiPlusW0TraceEdr(string selectorString, double timeout, ref float[] time, ref float[] frequencyErrorWiPlusW0)
    {
      int status;
      float[] timeBuffer = null;
      float[] frequencyErrorWiPlusW0Buffer = null;
      int timeSize = 0;
      int actualArraySize = 0;
      // The EDR Wi plus W0 trace follows the same paired time and value pattern.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorWiPlusW0TraceEdr(InstrHandle, selectorString, timeout, ref timeBuffer, ref frequencyErrorWiPlusW0Buffer, timeSize, out actualArraySize));
      if (status >= 0)
      {
        if (time == null || time.Length != actualArraySize)
        {
          time = new float[actualArraySize];
        }
        if (frequencyErrorWiPlusW0 == null || frequencyErrorWiPlusW0.Length != actualArraySize)
        {
          frequencyErrorWiPlusW0 = new float[actualArraySize];
        }
        // Both arrays are filled at the count from the sizing call.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorWiPlusW0TraceEdr(InstrHandle, selectorString, timeout, ref time, ref frequencyErrorWiPlusW0, actualArraySize, out timeSize));
      }
        return status;
    }

    [SecurityCritical]
    public int ModAccFetchFrequencyTrace(string selectorString, double timeout, ref AnalogWaveform<float> frequency)
    {
      int status;
      float[] frequencyBuffer = null;
      int frequencySize = 0;
      int actualArraySize = 0;
      double t0 = 0;
      double dt = 0;
      // The frequency trace is returned as a waveform, with timing taken from t0 and dt.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref frequencyBuffer, frequencySize, out actualArraySize));
      if (status >= 0)
      {
        frequency = frequency ?? new AnalogWaveform<float>(actualArraySize);
        var analogWaveformService = frequency.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
        analogWaveformService.InvalidateData();
        frequencyBuffer = analogWaveformService.RequestBuffer(actualArraySize).Array;
        // The driver writes into the buffer obtained from the waveform service.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchFrequencyTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref frequencyBuffer, actualArraySize, out frequencySize));
        analogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
        analogWaveformService.OnChanged(0, frequency.SampleCount, WaveformChangeType.Valid);
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchLEAccessAddressBits(string selectorString, double timeout, ref sbyte[] leAccessAddressBits)
    {
      int status;
      sbyte[] leAccessAddressBitsBuffer = null;
      int leAccessAddressBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the LE access address bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLEAccessAddressBits(InstrHandle, selectorString, timeout, ref leAccessAddressBitsBuffer, leAccessAddressBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (leAccessAddressBits == null || leAccessAddressBits.Length != actualArraySize)
        {
          leAccessAddressBits = new sbyte[actualArraySize];
        }
        // Fills the access address bits into the sized array.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLEAccessAddressBits(InstrHandle, selectorString, timeout, ref leAccessAddressBits, actualArraySize, out leAccessAddressBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchLECodingIndicatorBits(string selectorString, double timeout, ref sbyte[] leCodingIndicatorBits)
    {
      int status;
      sbyte[] leCodingIndicatorBitsBuffer = null;
      int leCodingIndicatorBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the LE coding indicator bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLECodingIndicatorBits(InstrHandle, selectorString, timeout, ref leCodingIndicatorBitsBuffer, leCodingIndicatorBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (leCodingIndicatorBits == null || leCodingIndicatorBits.Length != actualArraySize)
        {
          leCodingIndicatorBits = new sbyte[actualArraySize];
        }
        // The coding indicator bits are written into the array.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLECodingIndicatorBits(InstrHandle, selectorString, timeout, ref leCodingIndicatorBits, actualArraySize, out leCodingIndicatorBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchLECrcBits(string selectorString, double timeout, ref sbyte[] leCrcBits)
    {
      int status;
      sbyte[] leCrcBitsBuffer = null;
      int leCrcBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the LE CRC bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLECrcBits(InstrHandle, selectorString, timeout, ref leCrcBitsBuffer, leCrcBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (leCrcBits == null || leCrcBits.Length != actualArraySize)
        {
          leCrcBits = new sbyte[actualArraySize];
        }
        // Fills the CRC bits at the reported length.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLECrcBits(InstrHandle, selectorString, timeout, ref leCrcBits, actualArraySize, out leCrcBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchLEPduBits(string selectorString, double timeout, ref sbyte[] lePduBits)
    {
      int status;
      sbyte[] lePduBitsBuffer = null;
      int lePduBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the LE PDU bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLEPduBits(InstrHandle, selectorString, timeout, ref lePduBitsBuffer, lePduBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (lePduBits == null || lePduBits.Length != actualArraySize)
        {
          lePduBits = new sbyte[actualArraySize];
        }
        // The PDU bits fill the caller's array.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLEPduBits(InstrHandle, selectorString, timeout, ref lePduBits, actualArraySize, out lePduBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchLEPreambleBits(string selectorString, double timeout, ref sbyte[] lePreambleBits)
    {
      int status;
      sbyte[] lePreambleBitsBuffer = null;
      int lePreambleBitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the LE preamble bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLEPreambleBits(InstrHandle, selectorString, timeout, ref lePreambleBitsBuffer, lePreambleBitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (lePreambleBits == null || lePreambleBits.Length != actualArraySize)
        {
          lePreambleBits = new sbyte[actualArraySize];
        }
        // Fills the preamble bits into the sized array.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLEPreambleBits(InstrHandle, selectorString, timeout, ref lePreambleBits, actualArraySize, out lePreambleBitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchLETerm1Bits(string selectorString, double timeout, ref sbyte[] leTerm1Bits)
    {
      int status;
      sbyte[] leTerm1BitsBuffer = null;
      int leTerm1BitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the LE TERM1 bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLETerm1Bits(InstrHandle, selectorString, timeout, ref leTerm1BitsBuffer, leTerm1BitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (leTerm1Bits == null || leTerm1Bits.Length != actualArraySize)
        {
          leTerm1Bits = new sbyte[actualArraySize];
        }
        // The TERM1 bits are written at the reported length.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLETerm1Bits(InstrHandle, selectorString, timeout, ref leTerm1Bits, actualArraySize, out leTerm1BitsSize));
      }
      return status;
    }

    [SecurityCritical]
    public int ModAccFetchLETerm2Bits(string selectorString, double timeout, ref sbyte[] leTerm2Bits)
    {
      int status;
      sbyte[] leTerm2BitsBuffer = null;
      int leTerm2BitsSize = 0;
      int actualArraySize = 0;
      // Sizing call for the LE TERM2 bits.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLETerm2Bits(InstrHandle, selectorString, timeout, ref leTerm2BitsBuffer, leTerm2BitsSize, out actualArraySize));
      if (status >= 0)
      {
        if (leTerm2Bits == null || leTerm2Bits.Length != actualArraySize)
        {
          leTerm2Bits = new sbyte[actualArraySize];
        }
        // Fills the TERM2 bits into the array.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchLETerm2Bits(InstrHandle, selectorString, timeout, ref leTerm2Bits, actualArraySize, out leTerm2BitsSize));
      }
      return status;
    }

      [SecurityCritical]
      public int ModAccFetchRmsDevmTrace(string selectorString, double timeout, ref float[] rmsDevm)
    {
      int status;
      float[] rmsDevmBuffer = null;
      int rmsDevmSize = 0;
      int actualArraySize = 0;
      // The RMS DEVM trace is a plain float array with no time axis.
      status = TestForError(RFmxBTMXNativeMethods.ModAccFetchRmsDevmTrace(InstrHandle, selectorString, timeout, ref rmsDevmBuffer, rmsDevmSize, out actualArraySize));
      if (status >= 0)
      {
        if (rmsDevm == null || rmsDevm.Length != actualArraySize)
        {
          rmsDevm = new float[actualArraySize];
        }
        // Fills the trace into an array of exactly actualArraySize elements.
        status = TestForError(RFmxBTMXNativeMethods.ModAccFetchRmsDevmTrace(InstrHandle, selectorString, timeout, ref rmsDevm, actualArraySize, out rmsDevmSize));
      }
        return status;
    }

    [SecurityCritical]
    public int TwentydBBandwidthFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
    {
      int status;
      float[] spectrumBuffer = null;
      int spectrumSize = 0;
      int actualArraySize = 0;
      double f0 = 0;
      double df = 0;
      // Spectrum fetches return f0 and df instead of t0 and dt, and these set the frequency axis.
      status = TestForError(RFmxBTMXNativeMethods.TwentydBBandwidthFetchSpectrum(InstrHandle, selectorString, timeout, out f0, out df, ref spectrumBuffer, spectrumSize, out actualArraySize));
      if (status >= 0)
      {
        // A spectrum supplied by the caller is reused; otherwise a new one is made with room for
        // the reported count.
        spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
        var spectrumService = spectrum.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
        spectrumService.InvalidateData();
        spectrumBuffer = spectrumService.RequestBuffer(actualArraySize).Array;
        status = TestForError(RFmxBTMXNativeMethods.TwentydBBandwidthFetchSpectrum(InstrHandle, selectorString, timeout, out f0, out df, ref spectrumBuffer, actualArraySize, out spectrumSize));
        // Bin i sits at f0 + i·df. For f0 = 2.4e9 and df = 1e3, bin 3 falls at 2.400003e9.
        spectrumService.SetStartFrequencyNoChangedEvent(f0);
        spectrumService.SetFrequencyIncrementNoChangedEvent(df);
        // One change event then covers every bin, after both the data and the frequency axis are
        // set.
        spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Valid);
      }
      return status;
    }

    [SecurityCritical]
    public int FrequencyRangeFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
    {
      int status;
      float[] spectrumBuffer = null;
      int spectrumSize = 0;
      int actualArraySize = 0;
      double f0 = 0;
      double df = 0;
      // Same spectrum pattern as the 20 dB bandwidth fetch, for the frequency range result.
      status = TestForError(RFmxBTMXNativeMethods.FrequencyRangeFetchSpectrum(InstrHandle, selectorString, timeout, out f0, out df, ref spectrumBuffer, spectrumSize, out actualArraySize));
      if (status >= 0)
      {
        spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
        var spectrumService = spectrum.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
        spectrumService.InvalidateData();
        spectrumBuffer = spectrumService.RequestBuffer(actualArraySize).Array;
        // The driver fills the spectrum's buffer directly.
        status = TestForError(RFmxBTMXNativeMethods.FrequencyRangeFetchSpectrum(InstrHandle, selectorString, timeout, out f0, out df, ref spectrumBuffer, actualArraySize, out spectrumSize));
        spectrumService.SetStartFrequencyNoChangedEvent(f0);
        spectrumService.SetFrequencyIncrementNoChangedEvent(df);
        spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Valid);
      }
      return status;
    }

    [SecurityCritical]
    public int AcpFetchAbsolutePowerTrace(string selectorString, double timeout, ref Spectrum<float> absolutePower)
    {
      int status;
      float[] absolutePowerBuffer = null;
      int absolutePowerSize = 0;
      int actualArraySize = 0;
      double f0 = 0;
      double df = 0;
      // The ACP absolute power trace uses the spectrum form, with f0 and df as its axis.
      status = TestForError(RFmxBTMXNativeMethods.AcpFetchAbsolutePowerTrace(InstrHandle, selectorString, timeout, out f0, out df, ref absolutePowerBuffer, absolutePowerSize, out actualArraySize));
      if (status >= 0)
      {
        absolutePower = absolutePower ?? new Spectrum<float>(actualArraySize);
        var spectrumService = absolutePower.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
        spectrumService.InvalidateData();
        absolutePowerBuffer = spectrumService.RequestBuffer(actualArraySize).Array;
        // The trace is written into the buffer requested from the spectrum service.
        status = TestForError(RFmxBTMXNativeMethods.AcpFetchAbsolutePowerTrace(InstrHandle, selectorString, timeout, out f0, out df, ref absolutePowerBuffer, actualArraySize, out absolutePowerSize));
        spectrumService.SetStartFrequencyNoChangedEvent(f0);
        spectrumService.SetFrequencyIncrementNoChangedEvent(df);
        spectrumService.OnChanged(0, absolutePower.SampleCount, SpectrumChangeType.Valid);
      }
      return status;
    }

    [SecurityCritical]
    public int AcpFetchMaskTrace(string selectorString, double timeout, ref Spectrum<float> limitWithExceptionMask, ref Spectrum<float> limitWithoutExceptionMask)
    {
      int status;
      float[] limitWithExceptionMaskBuffer = null;
      float[] limitWithoutExceptionMaskBuffer = null;
      int limitWithExceptionMaskSize = 0;
      int actualArraySize = 0;
      double f0 = 0;
      double df = 0;
      // One sizing call gives a single count for both mask traces.
      status = TestForError(RFmxBTMXNativeMethods.AcpFetchMaskTrace(InstrHandle, selectorString, timeout, out f0, out df, ref limitWithExceptionMaskBuffer, ref limitWithoutExceptionMaskBuffer, limitWithExceptionMaskSize, out actualArraySize));
      if (status >= 0)
      {
        limitWithExceptionMask = limitWithExceptionMask ?? new Spectrum<float>(actualArraySize);
        var limitWithExceptionMaskService = limitWithExceptionMask.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
        limitWithExceptionMaskService.InvalidateData();
        limitWithExceptionMaskBuffer = limitWithExceptionMaskService.RequestBuffer(actualArraySize).Array;
        limitWithoutExceptionMask = limitWithoutExceptionMask ?? new Spectrum<float>(actualArraySize);
        var limitWithoutExceptionMaskService = limitWithoutExceptionMask.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
        limitWithoutExceptionMaskService.InvalidateData();
        limitWithoutExceptionMaskBuffer = limitWithoutExceptionMaskService.RequestBuffer(actualArraySize).Array;
        // One fill call writes both masks, so they share the same f0, df and length.
        status = TestForError(RFmxBTMXNativeMethods.AcpFetchMaskTrace(InstrHandle, selectorString, timeout, out f0, out df, ref limitWithExceptionMaskBuffer, ref limitWithoutExceptionMaskBuffer, actualArraySize, out limitWithExceptionMaskSize));
        limitWithExceptionMaskService.SetStartFrequencyNoChangedEvent(f0);
        limitWithExceptionMaskService.SetFrequencyIncrementNoChangedEvent(df);
        limitWithExceptionMaskService.OnChanged(0, limitWithExceptionMask.SampleCount, SpectrumChangeType.Valid);
        // The second mask gets the same frequency axis as the first, keeping the bins of both
        // aligned.
        limitWithoutExceptionMaskService.SetStartFrequencyNoChangedEvent(f0);
        limitWithoutExceptionMaskService.SetFrequencyIncrementNoChangedEvent(df);
        limitWithoutExceptionMaskService.OnChanged(0, limitWithoutExceptionMask.SampleCount, SpectrumChangeType.Valid);
      }
      return status;
    }

      [SecurityCritical]
      public int AcpFetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerMargin, ref double[] upperMargin)
    {
      int status;
      double[] lowerAbsolutePowerBuffer = null;
      double[] upperAbsolutePowerBuffer = null;
      double[] lowerRelativePowerBuffer = null;
      double[] upperRelativePowerBuffer = null;
      double[] lowerMarginBuffer = null;
      double[] upperMarginBuffer = null;
      int lowerAbsolutePowerSize = 0;
      int actualArraySize = 0;
      // One sizing call reports the number of offsets, and all six result arrays are sized from
      // it.
      status = TestForError(RFmxBTMXNativeMethods.AcpFetchOffsetMeasurementArray(InstrHandle, selectorString, timeout, ref lowerAbsolutePowerBuffer, ref upperAbsolutePowerBuffer, ref lowerRelativePowerBuffer, ref upperRelativePowerBuffer, ref lowerMarginBuffer, ref upperMarginBuffer, lowerAbsolutePowerSize, out actualArraySize));
      if (status >= 0)
      {
        // Each array is checked and replaced on its own, so a caller may pass some arrays of the
        // right length and others null.
        if (lowerAbsolutePower == null || lowerAbsolutePower.Length != actualArraySize)
        {
          lowerAbsolutePower = new double[actualArraySize];
        }
        if (upperAbsolutePower == null || upperAbsolutePower.Length != actualArraySize)
        {
          upperAbsolutePower = new double[actualArraySize];
        }
        if (lowerRelativePower == null || lowerRelativePower.Length != actualArraySize)
        {
          lowerRelativePower = new double[actualArraySize];
        }
        if (upperRelativePower == null || upperRelativePower.Length != actualArraySize)
        {
          upperRelativePower = new double[actualArraySize];
        }
        if (lowerMargin == null || lowerMargin.Length != actualArraySize)
        {
          lowerMargin = new double[actualArraySize];
        }
        if (upperMargin == null || upperMargin.Length != actualArraySize)
        {
          upperMargin = new double[actualArraySize];
        }
        // One fill call writes all six arrays, so index i refers to the same offset in each.
        status = TestForError(RFmxBTMXNativeMethods.AcpFetchOffsetMeasurementArray(InstrHandle, selectorString, timeout, ref lowerAbsolutePower, ref upperAbsolutePower, ref lowerRelativePower, ref upperRelativePower, ref lowerMargin, ref upperMargin, actualArraySize, out lowerAbsolutePowerSize));
      }
      return status;
    }

      [SecurityCritical]
      public int AcpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
    {
      int status;
      float[] spectrumBuffer = null;
      int spectrumSize = 0;
      int actualArraySize = 0;
      double f0 = 0;
      double df = 0;
      // The ACP spectrum follows the same two-call spectrum pattern.
      status = TestForError(RFmxBTMXNativeMethods.AcpFetchSpectrum(InstrHandle, selectorString, timeout, out f0, out df, ref spectrumBuffer, spectrumSize, out actualArraySize));
      if (status >= 0)
      {
        spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
        var spectrumService = spectrum.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
        spectrumService.InvalidateData();
        spectrumBuffer = spectrumService.RequestBuffer(actualArraySize).Array;
        // The driver fills the buffer, then the frequency axis is applied.
        status = TestForError(RFmxBTMXNativeMethods.AcpFetchSpectrum(InstrHandle, selectorString, timeout, out f0, out df, ref spectrumBuffer, actualArraySize, out spectrumSize));
        spectrumService.SetStartFrequencyNoChangedEvent(f0);
        spectrumService.SetFrequencyIncrementNoChangedEvent(df);
        spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Valid);
      }
      return status;
    }

    [SecurityCritical]
    public int SendSoftwareEdgeTrigger()
    {
      // Takes no selector string; only the session handle is passed.
      return TestForError(RFmxBTMXNativeMethods.SendSoftwareEdgeTrigger(InstrHandle));
    }

    [SecurityCritical]
    public int ResetAttribute(string selectorString, RFmxBTMXPropertyId attributeIdentifier)
    {
      // The property ID enum is cast to int for the native call.
      return TestForError(RFmxBTMXNativeMethods.ResetAttribute(InstrHandle, selectorString, (int) attributeIdentifier));
    }

    [SecurityCritical]
    public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
    {
      int returnValue;
      string commaSeparatedResultNames = null;
      int tempDefaultResultExists;
      
      // The native status is kept in returnValue. TestForError's return value is ignored, but it
      // throws on a negative status, so only success or warning codes reach the return below.
      returnValue = RFmxBTMXNativeMethods.GetAllNamedResultNames(InstrHandle, selectorString, out commaSeparatedResultNames, out tempDefaultResultExists);
      TestForError(returnValue);
      // The driver returns the names as one comma-separated string, which is split into the array.
      resultNames = SplitStringByComma(commaSeparatedResultNames);
      // Any nonzero flag means a default result exists.
      defaultResultExists = Convert.ToBoolean(tempDefaultResultExists);
      return returnValue;
    }

    internal static string[] SplitStringByComma(string commaSeperatedString)
    {
      // Splits on ',' with RemoveEmptyEntries, so "r1,,r2," gives ["r1", "r2"] and "" gives an
      // empty array. Spaces are kept, so "r1, r2" yields "r1" and " r2", and a null string throws
      // NullReferenceException.
      return commaSeperatedString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
    }
    
  }
}
#pragma warning restore 612, 1591

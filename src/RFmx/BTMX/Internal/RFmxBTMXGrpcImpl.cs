/*
 * Carries Bluetooth signal operations of an RFmx session to a remote driver over gRPC, returning
 * the driver's integer status or throwing a translated exception. The constructor binds to the
 * instrument session's gRPC channel, adds a Bluetooth client to that shared connection if it has
 * none, and makes sure the named or default signal exists with the Bluetooth personality. Public
 * methods wrap their driver calls in TestForError, which turns an RpcException into an RFmx
 * exception and drops local bookkeeping the server no longer matches. Fetch methods copy results
 * into out or ref parameters. Dispose unregisters the signal and releases the connection, so it
 * must come after the last call.
 */
using Grpc.Core;
using NationalInstruments.Grpc.NiRFmxBluetooth;
using NationalInstruments.Restricted;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using System;
using System.Linq;
using System.Security;

namespace NationalInstruments.RFmx.BTMX.Internal
{
    [SecurityCritical]
    internal sealed partial class RFmxBTMXGrpcImpl : RFmxBTMXSubObject, IRFmxBTMXImpl, IGrpcConnectionObserver
    {
        #region Private Members from the constructor
        /// <summary>
        /// Instrument session this signal belongs to. Its Impl answers signal-existence queries,
        /// and its resource map is what TestForError prunes on an invalid handle. Dispose sets it
        /// to null after removing the signal from the registry, and the null check there keeps that
        /// removal from running twice.
        /// </summary>
        private RFmxInstrMX _instrSession;
        #endregion

        #region Miscellaneous Members
        /// <summary>
        /// Guards Dispose so that registry removal and connection release happen at most once,
        /// however many times Dispose is called.
        /// </summary>
        private bool _isDisposed = false;
        /// <summary>
        /// Pairs the shared gRPC connection with the device session. Every RFmxBTMXGrpcMethods call
        /// in this class receives it, and Dispose reads the channel id from it to release the same
        /// connection it was requested on. It is assigned once, in InitializeGrpcSession, before
        /// any driver call can run.
        /// </summary>
        private RFmxInstrMXGrpcSessionInfo _grpcSessionInfo;
        /// <summary>
        /// Error code that TransformException reports for any RpcException that does not carry a
        /// driver error code in its ni-error trailer.
        /// </summary>
        private const int InternalSoftwareErrorCode = -380595;
        /// <summary>
        /// Personality value a signal must report to be treated as a Bluetooth signal here. It is
        /// compared with the personality returned by CheckIfSignalExists and is also turned into
        /// the one-based personality index used when the default signal is created.
        /// </summary>
        internal const int BTPersonality = 1024;
        #endregion

        #region Internal properties
        /// <summary>
        /// Read by TestForError and CheckIfCurrentSignalExists when a call fails. It returns null
        /// once Dispose has run.
        /// </summary>
        internal RFmxInstrMX InstrSession => _instrSession;
        #endregion
        #region Constructor
        /// <summary>
        /// Connects to the instrument session's gRPC channel. Then, unless cloning, it makes sure
        /// the signal this object stands for exists on the driver with the Bluetooth personality.
        /// When cloning, no signal is created here, so the driver-side signal is expected to exist
        /// already.
        /// </summary>
        internal RFmxBTMXGrpcImpl(RFmxBTMX session, RFmxInstrMX instrSession, string signalName, bool cloning)
            : base(session)
        {
            _instrSession = instrSession;

            // Must run before the TestForError calls below, because they read _grpcSessionInfo,
            // which stays null until this returns.
            InitializeGrpcSession(instrSession);

            // Named-signal path. The name is compared with DefaultSignalName using plain Equals,
            // which is ordinal and case-sensitive, so a differently cased default name takes this
            // branch.
            if (!cloning && !signalName.Equals(RFmxBTMX.DefaultSignalName))
            {
                bool signalExists = false;
                int personality = 0;
                // The existence query goes through the instrument session's own Impl rather than
                // the Bluetooth client. This lets it report a signal of any personality together
                // with that personality.
                TestForError(grpcMethod: () => instrSession.Impl.CheckIfSignalExists(signalName,
                                                                                     out signalExists,
                                                                                     out personality));
                // Creates the signal when it is absent or when a signal of that name reports
                // another personality. A name already held by a Bluetooth signal is reused as is.
                // For example, exists true with personality 1024 skips creation, while exists true
                // with any other personality still calls CreateSignalConfiguration.
                if (!(signalExists && personality == BTPersonality))
                {
                    TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CreateSignalConfiguration(_grpcSessionInfo, signalName));
                }
            }
            else if (!cloning && signalName.Equals(RFmxBTMX.DefaultSignalName))
            {
                bool signalExists = false;
                int personality = 0;
                // Default-signal path. The lookup uses the user-visible default name, not
                // DefaultSignalName itself, because that is the name the driver holds.
                TestForError(grpcMethod: () => instrSession.Impl.CheckIfSignalExists(RFmxBTMX.DefaultSignalNameUserVisible,
                                                                                     out signalExists,
                                                                                     out personality));
                // Same rule as the named path: only an existing signal that reports personality
                // 1024 stops creation.
                if (!(signalExists && personality == BTPersonality))
                {
                    // Converts the personality bit value into a one-based index. The base-2
                    // logarithm of 1024 is 10, so 11 is passed. The int cast truncates any
                    // fractional part.
                    int selectedPersonalityIndex = (int)Math.Log(BTPersonality, 2) + 1;
                    // The default signal is created through the instrument session with the
                    // personality index, not through CreateSignalConfiguration, which takes only a
                    // name.
                    TestForError(grpcMethod: () => instrSession.Impl.CreateDefaultSignalConfiguration(RFmxBTMX.DefaultSignalNameUserVisible,
                                                                                                      selectedPersonalityIndex));
                }
            }
        }
        #endregion
        #region Initialization
        /// <summary>
        /// Requests a gRPC connection for the instrument session's channel id from the process-wide
        /// registry and registers this object as its observer. Dispose relinquishes it with the
        /// same observer and channel id, so the two calls must stay paired or the registry keeps a
        /// stale observer.
        /// </summary>
        private void InitializeGrpcSession(RFmxInstrMX instrSession)
        {
            // The channel id is both the key for the registry lookup here and the key used for
            // release in Dispose.
            string grpcChannelId = instrSession.GetGrpcConnectionChannelId();
            NationalInstruments.Grpc.Device.Session grpcSession = instrSession.GetGrpcSession();
            RFmxInstrMXGrpcConnection grpcConnection = RFmxInstrMXGrpcConnections.GetInstance()
                                                                                 .RequestGrpcConnection(grpcObserver: this, grpcChannelId: grpcChannelId);
            // The creator runs only when the connection holds no Bluetooth client yet, so
            // Bluetooth sessions sharing one channel share a single client built on its
            // GrpcChannel.
            grpcConnection.AddClientIfNecessary(creator: () =>
            {
                return new NationalInstruments.Grpc.NiRFmxBluetooth.NiRFmxBluetooth.NiRFmxBluetoothClient(grpcConnection.GrpcChannel);
            });
            // Keeps connection and device session together. Every driver call in this class reads
            // this field.
            _grpcSessionInfo = new RFmxInstrMXGrpcSessionInfo(grpcConnection, grpcSession);
        }
        #endregion
        /// <summary>
        /// Copies the current signal to newSignalName on the driver, then obtains a Bluetooth
        /// session object for the new name, passing true as the third argument. If the clone call
        /// throws, the exception leaves the method and signalConfiguration is never assigned.
        /// Otherwise the clone's status is returned.
        /// </summary>
        [SecurityCritical]
        public int CloneSignalConfiguration(string newSignalName, out RFmxBTMX signalConfiguration)
        {
            // The source is this session's own SignalConfigurationName, so the copy reflects the
            // signal's configuration at the moment of the call.
            int status = CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);

            signalConfiguration = RFmxBTMXSignalConfiguration.GetBTSignalConfiguration(_instrSession, newSignalName, true);
            return status;
        }

        /// <summary>
        /// Deletes this session's signal on the driver. With ignoreDriverError false, the call goes
        /// through TestForError, which may drop local registry entries before rethrowing.
        /// </summary>
        [SecurityCritical]
        public int DeleteSignalConfiguration(bool ignoreDriverError)
        {

            if (!ignoreDriverError)
            {
                return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.DeleteSignalConfiguration(_grpcSessionInfo, Session.SignalConfigurationName));
            }
            // When the driver error is to be ignored, the signal is still deleted, and any error is
            // dropped and 0 is returned.
            try
            {
                // Called directly rather than through TestForError, so no error translation or
                // local cleanup happens on this path.
                RFmxBTMXGrpcMethods.DeleteSignalConfiguration(_grpcSessionInfo, Session.SignalConfigurationName);
            }
            catch (RpcException)
            {
            }
            // Only RpcException is swallowed above. Any other exception type still propagates to
            // the caller.
            return 0;
        }

        /// <summary>
        /// Clones between two explicit names and returns the driver status unchanged. Unlike the
        /// overload above, it creates no session object for the new signal.
        /// </summary>
        [SecurityCritical]
        public int CloneSignalConfiguration(string oldSignalName, string newSignalName)
        {

            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CloneSignalConfiguration(_grpcSessionInfo, oldSignalName, newSignalName));
        }

        /// <summary>
        /// Getter results pass through a local because the lambda handed to TestForError cannot
        /// capture an out parameter. The out value is assigned after the call returns, so if
        /// TestForError throws, attrVal is never set.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeString(string selectorString, int attributeID, out string attrVal)
        {
            string getValue = string.Empty;
            int errorCode = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.GetAttributeString(_grpcSessionInfo,
                                                                                                  selectorString,
                                                                                                  attributeID,
                                                                                                  out getValue));
            attrVal = getValue;

            return errorCode;
        }

        /// <summary>
        /// Same local-then-assign pattern as GetAttributeString, for a double-valued attribute.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
        {
            double getValue = 0.0;
            int errorCode = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.GetAttributeF64(_grpcSessionInfo,
                                                                                               selectorString,
                                                                                               attributeID,
                                                                                               out getValue));
            attrVal = getValue;

            return errorCode;
        }

        /// <summary>
        /// Same pattern for a 32-bit integer attribute, returned unchanged.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
        {
            int getValue = 0;
            int errorCode = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.GetAttributeI32(_grpcSessionInfo,
                                                                                               selectorString,
                                                                                               attributeID,
                                                                                               out getValue));
            attrVal = getValue;

            return errorCode;
        }

        /// <summary>
        /// Reads the attribute as a 32-bit integer and converts it. Any nonzero value, for example
        /// 2 or -1, becomes true, and only 0 becomes false.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out bool attrVal)
        {
            int getValue = 0;
            int errorCode = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.GetAttributeI32(_grpcSessionInfo,
                                                                                               selectorString,
                                                                                               attributeID,
                                                                                               out getValue));
            attrVal = Convert.ToBoolean(getValue);

            return errorCode;
        }

        /// <summary>
        /// Setters forward their arguments unchanged and return the driver status from
        /// TestForError, so a failing set throws rather than returning a negative code.
        /// </summary>
        [SecurityCritical]
        public int SetAttributeString(string selectorString, int attributeID, string attrVal)
        {

            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.SetAttributeString(_grpcSessionInfo,
                                                                                         selectorString,
                                                                                         attributeID,
                                                                                         attrVal));
        }

        [SecurityCritical]
        public int SetAttributeF64(string selectorString, int attributeID, double attrVal)
        {

            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.SetAttributeF64(_grpcSessionInfo,
                                                                                      selectorString,
                                                                                      attributeID,
                                                                                      attrVal));
        }

        [SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, int attrVal)
        {

            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.SetAttributeI32(_grpcSessionInfo,
                                                                                      selectorString,
                                                                                      attributeID,
                                                                                      attrVal));
        }

        /// <summary>
        /// Sends a bool as the integer 1 for true and 0 for false, which the bool getter above
        /// reads back as the same value.
        /// </summary>
        [SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, bool attrVal)
        {

            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.SetAttributeI32(_grpcSessionInfo,
                                                                                      selectorString,
                                                                                      attributeID,
                                                                                      Convert.ToInt32(attrVal)));
        }

        /// <summary>
        /// Asks the driver for the error recorded on this session. The returned status covers the
        /// query itself, while errorCode and errorDescription carry the error the driver reports.
        /// </summary>
        [SecurityCritical]
        public int GetError(out int errorCode, out string errorDescription)
        {
            int tempErrorCode = 0;
            string tempErrorDescription = string.Empty;
            int status = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.GetError(_grpcSessionInfo,
                                                                                     out tempErrorCode,
                                                                                     out tempErrorDescription));
            errorCode = tempErrorCode;
            errorDescription = tempErrorDescription;

            return status;
        }

        /// <summary>
        /// Looks up the text for a given error code on the driver. Locals bridge the lambda and the
        /// out parameter, as in the getters.
        /// </summary>
        [SecurityCritical]
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            string tempErrorDescription = string.Empty;
            int status = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.GetErrorString(_grpcSessionInfo,
                                                                                           errorCode,
                                                                                           out tempErrorDescription));
            errorDescription = tempErrorDescription;

            return status;
        }

        /// <summary>
        /// Runs one driver call and returns its integer status. On an RpcException it first
        /// translates the error, then clears local state that no longer matches the server, then
        /// rethrows. An invalid-handle code removes the instrument resource from the session map.
        /// Otherwise, a signal that no longer exists with the Bluetooth personality is removed from
        /// the signal registry. Exceptions other than RpcException pass through untouched.
        /// </summary>
        internal int TestForError(Func<int> grpcMethod)
        {
            int returnValue = 0;
            try
            {
                returnValue = grpcMethod.Invoke();
            }
            catch (RpcException e)
            {
                int errorCode;
                // Translation comes first so that the error code is known when choosing a cleanup
                // branch. That code is the driver's code from the ni-error trailer, or
                // InternalSoftwareErrorCode for other gRPC failures.
                Exception transformedException = TransformException(e, out errorCode);
                if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(errorCode))
                {
                    // The RFmx handle is missing or invalid, so remove the handle from the localMap
                    InstrSession.RemoveCurrentResourceFromMap();
                }
                else if (!CheckIfCurrentSignalExists())
                {
                    // Reached when the handle is not reported invalid but a fresh existence query
                    // finds the current signal gone or holding another personality. That query is
                    // a further driver call made while handling the first failure.
                    RFmxBTMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
                }
                // The translated exception is thrown whichever branch ran, including when neither
                // cleanup applied. For driver errors, the original RpcException is its inner
                // exception.
                throw transformedException;
            }
            return returnValue;
        }

        /// <summary>
        /// Splits RpcExceptions into two kinds. Status Unknown with a non-empty ni-error trailer is
        /// a driver error: its code is parsed and wrapped, with the status detail, in an RFmx
        /// exception. Anything else returns the original RpcException and reports
        /// InternalSoftwareErrorCode. For example, Unknown with trailer value -200 yields errorCode
        /// -200, while DeadlineExceeded yields InternalSoftwareErrorCode.
        /// </summary>
        private static Exception TransformException(RpcException rpcException, out int errorCode)
        {
            if (rpcException.StatusCode == StatusCode.Unknown)
            {
                // The null-conditional gives null when the trailer is absent, and the check below
                // treats that like an empty value. int.Parse throws FormatException if the trailer
                // text is not a whole number.
                string errorCodeValue = rpcException.Trailers.Get("ni-error")?.Value;
                if (!string.IsNullOrEmpty(errorCodeValue))
                {
                    // This was a driver error
                    errorCode = int.Parse(errorCodeValue);
                    return CreateException(FormatErrorDescription(errorCode, rpcException.Status.Detail), rpcException);
                }
            }
            // All other upstream errors are treated as gRPC session errors
            errorCode = InternalSoftwareErrorCode;
            // Returned rather than thrown, so each caller raises it. TestForError and
            // StaticTestForError both throw whatever comes back.
            return rpcException;
        }

        /// <summary>
        /// Builds the message from the description, a newline, a localized label from the
        /// resources, a colon, and the code. With detail "Invalid selector" and code -200, the
        /// second line is the label followed by ": -200". A null description gives an empty first
        /// line.
        /// </summary>
        private static string FormatErrorDescription(int errorCode, string errorDescription)
        {
            return string.Format("{0}{1}{2}: {3}",
                                 errorDescription ?? string.Empty,
                                 Environment.NewLine,
                                 RFmxBTMXExceptionBuilder.GetResourceString("xErrorCode"),
                                 errorCode);
        }

        /// <summary>
        /// Check if the current signal (named or default) exists with the BT personality
        /// </summary>
        /// <returns>Whether Current Signal Exists</returns>
        [SecurityCritical]
        public bool CheckIfCurrentSignalExists()
        {
            bool signalExists = false;
            // The default-name match here ignores case, whereas the constructor's Equals check is
            // case-sensitive.
            if (Session.SignalConfigurationName.Equals(RFmxBTMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {

                // The default signal is looked up by its user-visible name, as in the constructor.
                InstrSession.Impl.CheckIfSignalExists(RFmxBTMX.DefaultSignalNameUserVisible,
                                                      out bool defaultSignalExists,
                                                      out int personalityDefaultSignal);
                // True only when the signal exists and reports personality 1024. An existing
                // signal with another personality counts as missing, which makes TestForError drop
                // it from the registry.
                signalExists = defaultSignalExists && (personalityDefaultSignal == BTPersonality);
            }
            else
            {
                // Named signals are looked up by the session's own SignalConfigurationName,
                // exactly as stored.
                InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName,
                                                      out bool rfmxbtsignalExists,
                                                      out int personalityRfmxBTSignal);
                signalExists = rfmxbtsignalExists && (personalityRfmxBTSignal == BTPersonality);
            }
            return signalExists;
        }

        /// <summary>
        /// Static counterpart of TestForError for calls made without an instance. It translates an
        /// RpcException the same way but discards the error code and touches no session map or
        /// signal registry, since no session is available.
        /// </summary>
        internal static int StaticTestForError(Func<int> grpcMethod)
        {
            int returnValue = 0;
            try
            {
                returnValue = grpcMethod.Invoke();
            }
            catch (RpcException e)
            {
                throw TransformException(e, out _);
            }
            return returnValue;
        }
        /// <summary>
        /// Driver-error exceptions are built through RFmxBTMXExceptionBuilder, with the
        /// RpcException passed in as the inner exception.
        /// </summary>
        private static Exception CreateException(string description, System.Exception inner)
        {
            return RFmxBTMXExceptionBuilder.RFmxException(description, inner);
        }

        /// <summary>
        /// Disposes managed state and suppresses finalization. After the first call, later calls do
        /// nothing because of _isDisposed.
        /// </summary>
        [SecuritySafeCritical]
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Removes the signal from the instrument session's registry, releases the gRPC connection,
        /// then marks the object disposed. Both cleanup steps run only when disposing is true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    // Remove associated signal configurations when it is disposed
                    if (!(_instrSession is null))
                    {
                        // Registry removal needs the instrument session, so it must run before the
                        // field is cleared on the next line.
                        RFmxBTMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);
                        // Clearing the field keeps the registry removal from repeating. After
                        // this, InstrSession returns null.
                        _instrSession = null;
                    }
                    // Relinquish the gRPC connection when RFmxBT session is disposed
                    RFmxInstrMXGrpcConnections.GetInstance()
                                              .RelinquishGrpcConnection(grpcObserver: this,
                                                                        grpcChannelId: _grpcSessionInfo.GrpcConnection.GrpcChannelId);
                }
                // If disposing is equal to false, can only clean up unmanaged resources.
                // Currently no unmanaged resources in this class requires explicit cleanup.
                _isDisposed = true;
            }
        }
        
        #region gRPC Driver Methods
                /// <summary>
                /// Driver methods below share one shape. Each passes _grpcSessionInfo and its own
                /// arguments to the matching RFmxBTMXGrpcMethods call through TestForError and
                /// returns the resulting status. An RpcException from the call is rethrown after
                /// translation, not returned.
                /// </summary>
                [SecurityCritical]
        public  int AbortMeasurements(string selectorString)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.AbortMeasurements(_grpcSessionInfo, selectorString));    
        }

        /// <summary>
        /// Unpacks the waveform into start time x0 and sample interval dx, both in seconds, plus
        /// its raw complex samples. A waveform starting at 1e-6 s with 1e-8 s spacing sends x0 1e-6
        /// and dx 1e-8. With a null waveform, x0 and dx stay 0 and null data is passed on.
        /// </summary>
        [SecurityCritical]
        public  int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            double x0 = 0.0;
            double dx = 0.0;
            ComplexSingle[] complexWaveformData = null;
            if (iq != null)
            {
                x0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dx = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                // GetRawData supplies the complex sample array sent to the driver in the same
                // call.
                complexWaveformData = iq.GetRawData();
            }

            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.AnalyzeIQ1Waveform(_grpcSessionInfo, selectorString, resultName, x0, dx, complexWaveformData, reset, reserved));    
        }

        /// <summary>
        /// The timeout is forwarded as given; this method does not read or adjust it.
        /// </summary>
        [SecurityCritical]
        public  int AutoDetectSignal(string selectorString, double timeout)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.AutoDetectSignal(_grpcSessionInfo, selectorString, timeout));    
        }

        /// <summary>
        /// The reference level comes back through a local and is copied out only after TestForError
        /// returns, so a thrown exception leaves referenceLevel unassigned.
        /// </summary>
        [SecurityCritical]
        public  int AutoLevel(string selectorString, double measurementInterval, out double referenceLevel)
        {
            double referenceLevelTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.AutoLevel(_grpcSessionInfo, selectorString, measurementInterval, out referenceLevelTemp));
            
            referenceLevel = referenceLevelTemp;
            return returnValue;
        }

        /// <summary>
        /// Reports completion through isDone once per call. Unlike WaitForMeasurementComplete, it
        /// takes no timeout.
        /// </summary>
        [SecurityCritical]
        public  int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            bool isDoneTemp = false;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CheckMeasurementStatus(_grpcSessionInfo, selectorString, out isDoneTemp));
            
            isDone = isDoneTemp;
            return returnValue;
        }

        /// <summary>
        /// Pass-through with no local state. Result names are resolved by the driver from the
        /// selector string.
        /// </summary>
        [SecurityCritical]
        public  int ClearAllNamedResults(string selectorString)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ClearAllNamedResults(_grpcSessionInfo, selectorString));    
        }

        /// <summary>
        /// Same pass-through shape as ClearAllNamedResults, for a single named result selected by
        /// selectorString.
        /// </summary>
        [SecurityCritical]
        public  int ClearNamedResult(string selectorString)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ClearNamedResult(_grpcSessionInfo, selectorString));    
        }

        /// <summary>
        /// Forwards the selector to the driver's Commit and returns its status.
        /// </summary>
        [SecurityCritical]
        public  int Commit(string selectorString)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.Commit(_grpcSessionInfo, selectorString));    
        }

        /// <summary>
        /// The public Configure name maps to the driver's Cfg method. The integer edge code and the
        /// enable flag are forwarded without checks.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgDigitalEdgeTrigger(_grpcSessionInfo, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge, triggerDelay, enableTrigger));    
        }

        /// <summary>
        /// Standard and channel number are forwarded together as integers. No mapping or range
        /// check happens here.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureFrequencyChannelNumber(string selectorString, int standard, int channelNumber)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgFrequencyChannelNumber(_grpcSessionInfo, selectorString, standard, channelNumber));    
        }

        /// <summary>
        /// Forwards nine arguments positionally to CfgIQPowerEdgeTrigger. The integer slope,
        /// quiet-time mode and level-type codes are not checked here, so the argument order must
        /// match the driver method's parameters exactly.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgIQPowerEdgeTrigger(_grpcSessionInfo, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, iqPowerEdgeTriggerLevelType, enableTrigger));    
        }

        /// <summary>
        /// Only a delay and an enable flag are needed for a software trigger.
        /// SendSoftwareEdgeTrigger issues the trigger itself.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgSoftwareEdgeTrigger(_grpcSessionInfo, selectorString, triggerDelay, enableTrigger));    
        }

        /// <summary>
        /// Creates a signal by name directly, without the existence and personality checks the
        /// constructor performs before creating one.
        /// </summary>
        [SecurityCritical]
        public  int CreateSignalConfiguration(string signalName)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CreateSignalConfiguration(_grpcSessionInfo, signalName));    
        }

        /// <summary>
        /// Pass-through. The trigger for the selected signal is switched off on the driver.
        /// </summary>
        [SecurityCritical]
        public  int DisableTrigger(string selectorString)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.DisableTrigger(_grpcSessionInfo, selectorString));    
        }

        /// <summary>
        /// The result name is forwarded unchanged alongside the selector. Nothing is fetched here.
        /// </summary>
        [SecurityCritical]
        public  int Initiate(string selectorString, string resultName)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.Initiate(_grpcSessionInfo, selectorString, resultName));    
        }

        /// <summary>
        /// Pass-through to the driver's reset for the selector.
        /// </summary>
        [SecurityCritical]
        public  int ResetToDefault(string selectorString)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ResetToDefault(_grpcSessionInfo, selectorString));    
        }

        /// <summary>
        /// The measurement argument is an integer forwarded unchanged, together with the
        /// enableAllTraces flag.
        /// </summary>
        [SecurityCritical]
        public  int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.SelectMeasurements(_grpcSessionInfo, selectorString, measurement, enableAllTraces));    
        }

        /// <summary>
        /// The timeout is forwarded, and the call returns once the driver call does.
        /// </summary>
        [SecurityCritical]
        public  int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.WaitForMeasurementComplete(_grpcSessionInfo, selectorString, timeout));    
        }

        /// <summary>
        /// Same waveform unpacking as AnalyzeIQ1Waveform, including the null case. The driver also
        /// reports averagingDone, which is copied out after the call returns.
        /// </summary>
        [SecurityCritical]
        public  int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            double x0 = 0.0;
            double dx = 0.0;
            ComplexSingle[] complexWaveformData = null;
            if (iq != null)
            {
                x0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dx = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                complexWaveformData = iq.GetRawData();
            }

            bool averagingDoneTemp = false;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.AnalyzeIQ(_grpcSessionInfo, selectorString, resultName, x0, dx, complexWaveformData, reset, out averagingDoneTemp));
            
            averagingDone = averagingDoneTemp;
            return returnValue;
        }

        /// <summary>
        /// The averagingEnabled argument is an int rather than a bool and is forwarded without
        /// conversion. The same holds for the other ConfigureAveraging methods below.
        /// </summary>
        [SecurityCritical]
        public  int TxpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TXPCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount));    
        }

        /// <summary>
        /// Burst synchronization type is an integer code forwarded unchanged, as in the ModAcc, ACP
        /// and PowerRamp variants below.
        /// </summary>
        [SecurityCritical]
        public  int TxpConfigureBurstSynchronizationType(string selectorString, int burstSynchronizationType)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TXPCfgBurstSynchronizationType(_grpcSessionInfo, selectorString, burstSynchronizationType));    
        }

        /// <summary>
        /// ModAcc averaging: same argument handling as TxpConfigureAveraging, sent to the ModAcc
        /// driver method.
        /// </summary>
        [SecurityCritical]
        public  int ModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount));    
        }

        [SecurityCritical]
        public  int ModAccConfigureBurstSynchronizationType(string selectorString, int burstSynchronizationType)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccCfgBurstSynchronizationType(_grpcSessionInfo, selectorString, burstSynchronizationType));    
        }

        /// <summary>
        /// The public name TwentydBBandwidth maps to the driver method of the same name. Arguments
        /// are forwarded as given.
        /// </summary>
        [SecurityCritical]
        public  int TwentydBBandwidthConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TwentydBBandwidthCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount));    
        }

        [SecurityCritical]
        public  int FrequencyRangeConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.FrequencyRangeCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount));    
        }

        /// <summary>
        /// The span is a double forwarded unchanged. No unit conversion is done here.
        /// </summary>
        [SecurityCritical]
        public  int FrequencyRangeConfigureSpan(string selectorString, double span)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.FrequencyRangeCfgSpan(_grpcSessionInfo, selectorString, span));    
        }

        /// <summary>
        /// ACP averaging, same integer arguments as the other averaging methods.
        /// </summary>
        [SecurityCritical]
        public  int AcpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount));    
        }

        [SecurityCritical]
        public  int AcpConfigureBurstSynchronizationType(string selectorString, int burstSynchronizationType)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPCfgBurstSynchronizationType(_grpcSessionInfo, selectorString, burstSynchronizationType));    
        }

        /// <summary>
        /// The number of offsets is forwarded as given. Later offset array fetches return arrays
        /// whose length the driver decides.
        /// </summary>
        [SecurityCritical]
        public  int AcpConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPCfgNumberOfOffsets(_grpcSessionInfo, selectorString, numberOfOffsets));    
        }

        /// <summary>
        /// The offset channel mode is an integer code forwarded unchanged.
        /// </summary>
        [SecurityCritical]
        public  int AcpConfigureOffsetChannelMode(string selectorString, int offsetChannelMode)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPCfgOffsetChannelMode(_grpcSessionInfo, selectorString, offsetChannelMode));    
        }

        /// <summary>
        /// PowerRamp averaging, same shape as the other averaging methods.
        /// </summary>
        [SecurityCritical]
        public  int PowerRampConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.PowerRampCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount));    
        }

        [SecurityCritical]
        public  int PowerRampConfigureBurstSynchronizationType(string selectorString, int burstSynchronizationType)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.PowerRampCfgBurstSynchronizationType(_grpcSessionInfo, selectorString, burstSynchronizationType));    
        }

        /// <summary>
        /// The general configure methods from here through ConfigureDirectionFinding forward their
        /// numeric arguments untouched. None of them converts units or checks ranges.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureChannelNumber(string selectorString, int channelNumber)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgChannelNumber(_grpcSessionInfo, selectorString, channelNumber));    
        }

        [SecurityCritical]
        public  int ConfigureDataRate(string selectorString, int dataRate)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgDataRate(_grpcSessionInfo, selectorString, dataRate));    
        }

        /// <summary>
        /// The external attenuation is sent alone. ConfigureRF below can send it together with
        /// frequency and reference level.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgExternalAttenuation(_grpcSessionInfo, selectorString, externalAttenuation));    
        }

        [SecurityCritical]
        public  int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgFrequency(_grpcSessionInfo, selectorString, centerFrequency));    
        }

        /// <summary>
        /// Differs from ConfigureDirectionFinding by the extra CTE slot duration sent to the
        /// LE-specific driver method.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureLEDirectionFinding(string selectorString, int directionFindingMode, double cteLength, double cteSlotDuration)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgLEDirectionFinding(_grpcSessionInfo, selectorString, directionFindingMode, cteLength, cteSlotDuration));    
        }

        [SecurityCritical]
        public  int ConfigurePacketType(string selectorString, int packetType)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgPacketType(_grpcSessionInfo, selectorString, packetType));    
        }

        [SecurityCritical]
        public  int ConfigurePayloadBitPattern(string selectorString, int payloadBitPattern)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgPayloadBitPattern(_grpcSessionInfo, selectorString, payloadBitPattern));    
        }

        /// <summary>
        /// The payload length mode and length travel together in one call.
        /// </summary>
        [SecurityCritical]
        public  int ConfigurePayloadLength(string selectorString, int payloadLengthMode, int payloadLength)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgPayloadLength(_grpcSessionInfo, selectorString, payloadLengthMode, payloadLength));    
        }

        /// <summary>
        /// The reference level units code is forwarded. ConfigureReferenceLevel sends the level
        /// value separately.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureReferenceLevelUnits(string selectorString, int referenceLevelUnits)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgReferenceLevelUnits(_grpcSessionInfo, selectorString, referenceLevelUnits));    
        }

        [SecurityCritical]
        public  int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgReferenceLevel(_grpcSessionInfo, selectorString, referenceLevel));    
        }

        /// <summary>
        /// Sets centre frequency, reference level and external attenuation in one driver call
        /// instead of three separate configure calls.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgRF(_grpcSessionInfo, selectorString, centerFrequency, referenceLevel, externalAttenuation));    
        }

        /// <summary>
        /// Takes only mode and CTE length and calls the driver's CfgDirectionFinding, not the LE
        /// variant.
        /// </summary>
        [SecurityCritical]
        public  int ConfigureDirectionFinding(string selectorString, int directionFindingMode, double cteLength)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.CfgDirectionFinding(_grpcSessionInfo, selectorString, directionFindingMode, cteLength));    
        }

        /// <summary>
        /// Scalar fetches hold each result in a local because lambdas cannot capture out
        /// parameters. The out values are assigned only after the driver call returns, so a thrown
        /// exception leaves all three unassigned.
        /// </summary>
        [SecurityCritical]
        public  int TxpFetchEdrPowers(string selectorString, double timeout, out double edrGfskAveragePowerMean, out double edrDpskAveragePowerMean, out double edrDpskGfskAveragePowerRatioMean)
        {
            double edrGfskAveragePowerMeanTemp = 0.0;
            double edrDpskAveragePowerMeanTemp = 0.0;
            double edrDpskGfskAveragePowerRatioMeanTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TXPFetchEDRPowers(_grpcSessionInfo, selectorString, timeout, out edrGfskAveragePowerMeanTemp, out edrDpskAveragePowerMeanTemp, out edrDpskGfskAveragePowerRatioMeanTemp));
            
            edrGfskAveragePowerMean = edrGfskAveragePowerMeanTemp;
            edrDpskAveragePowerMean = edrDpskAveragePowerMeanTemp;
            edrDpskGfskAveragePowerRatioMean = edrDpskGfskAveragePowerRatioMeanTemp;
            return returnValue;
        }

        /// <summary>
        /// Two scalar results, same local-then-copy pattern as TxpFetchEdrPowers.
        /// </summary>
        [SecurityCritical]
        public  int TxpFetchLECteReferencePeriodPowers(string selectorString, double timeout, out double referencePeriodAveragePowerMean, out double referencePeriodPeakAbsolutePowerDeviationMaximum)
        {
            double referencePeriodAveragePowerMeanTemp = 0.0;
            double referencePeriodPeakAbsolutePowerDeviationMaximumTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TXPFetchLECTEReferencePeriodPowers(_grpcSessionInfo, selectorString, timeout, out referencePeriodAveragePowerMeanTemp, out referencePeriodPeakAbsolutePowerDeviationMaximumTemp));
            
            referencePeriodAveragePowerMean = referencePeriodAveragePowerMeanTemp;
            referencePeriodPeakAbsolutePowerDeviationMaximum = referencePeriodPeakAbsolutePowerDeviationMaximumTemp;
            return returnValue;
        }

        /// <summary>
        /// Transmit-slot counterpart of the reference-period fetch, with the same two-result
        /// pattern.
        /// </summary>
        [SecurityCritical]
        public  int TxpFetchLECteTransmitSlotPowers(string selectorString, double timeout, out double transmitSlotAveragePowerMean, out double transmitSlotPeakAbsolutePowerDeviationMaximum)
        {
            double transmitSlotAveragePowerMeanTemp = 0.0;
            double transmitSlotPeakAbsolutePowerDeviationMaximumTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TXPFetchLECTETransmitSlotPowers(_grpcSessionInfo, selectorString, timeout, out transmitSlotAveragePowerMeanTemp, out transmitSlotPeakAbsolutePowerDeviationMaximumTemp));
            
            transmitSlotAveragePowerMean = transmitSlotAveragePowerMeanTemp;
            transmitSlotPeakAbsolutePowerDeviationMaximum = transmitSlotPeakAbsolutePowerDeviationMaximumTemp;
            return returnValue;
        }

        /// <summary>
        /// Four results from one driver call, copied out together after it returns.
        /// </summary>
        [SecurityCritical]
        public  int TxpFetchPowers(string selectorString, double timeout, out double averagePowerMean, out double averagePowerMaximum, out double averagePowerMinimum, out double peakToAveragePowerRatioMaximum)
        {
            double averagePowerMeanTemp = 0.0;
            double averagePowerMaximumTemp = 0.0;
            double averagePowerMinimumTemp = 0.0;
            double peakToAveragePowerRatioMaximumTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TXPFetchPowers(_grpcSessionInfo, selectorString, timeout, out averagePowerMeanTemp, out averagePowerMaximumTemp, out averagePowerMinimumTemp, out peakToAveragePowerRatioMaximumTemp));
            
            averagePowerMean = averagePowerMeanTemp;
            averagePowerMaximum = averagePowerMaximumTemp;
            averagePowerMinimum = averagePowerMinimumTemp;
            peakToAveragePowerRatioMaximum = peakToAveragePowerRatioMaximumTemp;
            return returnValue;
        }

        /// <summary>
        /// Three DEVM results fetched in one call and copied out in the driver's order.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchDevm(string selectorString, double timeout, out double peakRmsDevmMaximum, out double peakDevmMaximum, out double ninetyninePercentDevm)
        {
            double peakRmsDevmMaximumTemp = 0.0;
            double peakDevmMaximumTemp = 0.0;
            double ninetyninePercentDevmTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchDEVM(_grpcSessionInfo, selectorString, timeout, out peakRmsDevmMaximumTemp, out peakDevmMaximumTemp, out ninetyninePercentDevmTemp));
            
            peakRmsDevmMaximum = peakRmsDevmMaximumTemp;
            peakDevmMaximum = peakDevmMaximumTemp;
            ninetyninePercentDevm = ninetyninePercentDevmTemp;
            return returnValue;
        }

        /// <summary>
        /// Magnitude-error results, same pattern with two outputs.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchDevmMagnitudeError(string selectorString, double timeout, out double averageRmsMagnitudeErrorMean, out double peakRmsMagnitudeErrorMaximum)
        {
            double averageRmsMagnitudeErrorMeanTemp = 0.0;
            double peakRmsMagnitudeErrorMaximumTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchDEVMMagnitudeError(_grpcSessionInfo, selectorString, timeout, out averageRmsMagnitudeErrorMeanTemp, out peakRmsMagnitudeErrorMaximumTemp));
            
            averageRmsMagnitudeErrorMean = averageRmsMagnitudeErrorMeanTemp;
            peakRmsMagnitudeErrorMaximum = peakRmsMagnitudeErrorMaximumTemp;
            return returnValue;
        }

        /// <summary>
        /// Phase-error results, same pattern with two outputs.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchDevmPhaseError(string selectorString, double timeout, out double averageRmsPhaseErrorMean, out double peakRmsPhaseErrorMaximum)
        {
            double averageRmsPhaseErrorMeanTemp = 0.0;
            double peakRmsPhaseErrorMaximumTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchDEVMPhaseError(_grpcSessionInfo, selectorString, timeout, out averageRmsPhaseErrorMeanTemp, out peakRmsPhaseErrorMaximumTemp));
            
            averageRmsPhaseErrorMean = averageRmsPhaseErrorMeanTemp;
            peakRmsPhaseErrorMaximum = peakRmsPhaseErrorMaximumTemp;
            return returnValue;
        }

        /// <summary>
        /// Two Df1 results from one fetch.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchDf1(string selectorString, double timeout, out double df1avgMaximum, out double df1avgMinimum)
        {
            double df1avgMaximumTemp = 0.0;
            double df1avgMinimumTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchDf1(_grpcSessionInfo, selectorString, timeout, out df1avgMaximumTemp, out df1avgMinimumTemp));
            
            df1avgMaximum = df1avgMaximumTemp;
            df1avgMinimum = df1avgMinimumTemp;
            return returnValue;
        }

        /// <summary>
        /// Two Df2 results from one fetch.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchDf2(string selectorString, double timeout, out double df2avgMinimum, out double percentageOfSymbolsAboveDf2maxThreshold)
        {
            double df2avgMinimumTemp = 0.0;
            double percentageOfSymbolsAboveDf2maxThresholdTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchDf2(_grpcSessionInfo, selectorString, timeout, out df2avgMinimumTemp, out percentageOfSymbolsAboveDf2maxThresholdTemp));
            
            df2avgMinimum = df2avgMinimumTemp;
            percentageOfSymbolsAboveDf2maxThreshold = percentageOfSymbolsAboveDf2maxThresholdTemp;
            return returnValue;
        }

        /// <summary>
        /// BR frequency-error results. The EDR and LE variants below return different result sets
        /// from their own driver methods.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchFrequencyErrorBR(string selectorString, double timeout, out double initialFrequencyErrorMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
        {
            double initialFrequencyErrorMaximumTemp = 0.0;
            double peakFrequencyDriftMaximumTemp = 0.0;
            double peakFrequencyDriftRateMaximumTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchFrequencyErrorBR(_grpcSessionInfo, selectorString, timeout, out initialFrequencyErrorMaximumTemp, out peakFrequencyDriftMaximumTemp, out peakFrequencyDriftRateMaximumTemp));
            
            initialFrequencyErrorMaximum = initialFrequencyErrorMaximumTemp;
            peakFrequencyDriftMaximum = peakFrequencyDriftMaximumTemp;
            peakFrequencyDriftRateMaximum = peakFrequencyDriftRateMaximumTemp;
            return returnValue;
        }

        /// <summary>
        /// EDR frequency-error results, three values copied out after the call.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchFrequencyErrorEdr(string selectorString, double timeout, out double headerFrequencyErrorWiMaximum, out double peakFrequencyErrorWiPlusW0Maximum, out double peakFrequencyErrorW0Maximum)
        {
            double headerFrequencyErrorWiMaximumTemp = 0.0;
            double peakFrequencyErrorWiPlusW0MaximumTemp = 0.0;
            double peakFrequencyErrorW0MaximumTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchFrequencyErrorEDR(_grpcSessionInfo, selectorString, timeout, out headerFrequencyErrorWiMaximumTemp, out peakFrequencyErrorWiPlusW0MaximumTemp, out peakFrequencyErrorW0MaximumTemp));
            
            headerFrequencyErrorWiMaximum = headerFrequencyErrorWiMaximumTemp;
            peakFrequencyErrorWiPlusW0Maximum = peakFrequencyErrorWiPlusW0MaximumTemp;
            peakFrequencyErrorW0Maximum = peakFrequencyErrorW0MaximumTemp;
            return returnValue;
        }

        /// <summary>
        /// LE frequency-error results, four values copied out after the call.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchFrequencyErrorLE(string selectorString, double timeout, out double peakFrequencyErrorMaximum, out double initialFrequencyDriftMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
        {
            double peakFrequencyErrorMaximumTemp = 0.0;
            double initialFrequencyDriftMaximumTemp = 0.0;
            double peakFrequencyDriftMaximumTemp = 0.0;
            double peakFrequencyDriftRateMaximumTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchFrequencyErrorLE(_grpcSessionInfo, selectorString, timeout, out peakFrequencyErrorMaximumTemp, out initialFrequencyDriftMaximumTemp, out peakFrequencyDriftMaximumTemp, out peakFrequencyDriftRateMaximumTemp));
            
            peakFrequencyErrorMaximum = peakFrequencyErrorMaximumTemp;
            initialFrequencyDriftMaximum = initialFrequencyDriftMaximumTemp;
            peakFrequencyDriftMaximum = peakFrequencyDriftMaximumTemp;
            peakFrequencyDriftRateMaximum = peakFrequencyDriftRateMaximumTemp;
            return returnValue;
        }

        /// <summary>
        /// Four scalar results of the 20 dB bandwidth measurement, copied out together.
        /// </summary>
        [SecurityCritical]
        public  int TwentydBBandwidthFetchMeasurement(string selectorString, double timeout, out double peakPower, out double bandwidth, out double highFrequency, out double lowFrequency)
        {
            double peakPowerTemp = 0.0;
            double bandwidthTemp = 0.0;
            double highFrequencyTemp = 0.0;
            double lowFrequencyTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TwentydBBandwidthFetchMeasurement(_grpcSessionInfo, selectorString, timeout, out peakPowerTemp, out bandwidthTemp, out highFrequencyTemp, out lowFrequencyTemp));
            
            peakPower = peakPowerTemp;
            bandwidth = bandwidthTemp;
            highFrequency = highFrequencyTemp;
            lowFrequency = lowFrequencyTemp;
            return returnValue;
        }

        /// <summary>
        /// High and low frequency from the frequency-range measurement.
        /// </summary>
        [SecurityCritical]
        public  int FrequencyRangeFetchMeasurement(string selectorString, double timeout, out double highFrequency, out double lowFrequency)
        {
            double highFrequencyTemp = 0.0;
            double lowFrequencyTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.FrequencyRangeFetchMeasurement(_grpcSessionInfo, selectorString, timeout, out highFrequencyTemp, out lowFrequencyTemp));
            
            highFrequency = highFrequencyTemp;
            lowFrequency = lowFrequencyTemp;
            return returnValue;
        }

        /// <summary>
        /// The driver returns an int that is cast to the enum without a range check, so an unlisted
        /// value still arrives as an enum value carrying that number.
        /// </summary>
        [SecurityCritical]
        public  int AcpFetchMeasurementStatus(string selectorString, double timeout, out RFmxBTMXAcpResultsMeasurementStatus measurementStatus)
        {
            int measurementStatusTemp = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPFetchMeasurementStatus(_grpcSessionInfo, selectorString, timeout, out measurementStatusTemp));
            
            measurementStatus = (RFmxBTMXAcpResultsMeasurementStatus)measurementStatusTemp;
            return returnValue;
        }

        /// <summary>
        /// Six scalar results for one offset, copied out in the driver's order after the call
        /// returns.
        /// </summary>
        [SecurityCritical]
        public  int AcpFetchOffsetMeasurement(string selectorString, double timeout, out double lowerAbsolutePower, out double upperAbsolutePower, out double lowerRelativePower, out double upperRelativePower, out double lowerMargin, out double upperMargin)
        {
            double lowerAbsolutePowerTemp = 0.0;
            double upperAbsolutePowerTemp = 0.0;
            double lowerRelativePowerTemp = 0.0;
            double upperRelativePowerTemp = 0.0;
            double lowerMarginTemp = 0.0;
            double upperMarginTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPFetchOffsetMeasurement(_grpcSessionInfo, selectorString, timeout, out lowerAbsolutePowerTemp, out upperAbsolutePowerTemp, out lowerRelativePowerTemp, out upperRelativePowerTemp, out lowerMarginTemp, out upperMarginTemp));
            
            lowerAbsolutePower = lowerAbsolutePowerTemp;
            upperAbsolutePower = upperAbsolutePowerTemp;
            lowerRelativePower = lowerRelativePowerTemp;
            upperRelativePower = upperRelativePowerTemp;
            lowerMargin = lowerMarginTemp;
            upperMargin = upperMarginTemp;
            return returnValue;
        }

        /// <summary>
        /// Single scalar result, same pattern.
        /// </summary>
        [SecurityCritical]
        public  int AcpFetchReferenceChannelPower(string selectorString, double timeout, out double referenceChannelPower)
        {
            double referenceChannelPowerTemp = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPFetchReferenceChannelPower(_grpcSessionInfo, selectorString, timeout, out referenceChannelPowerTemp));
            
            referenceChannelPower = referenceChannelPowerTemp;
            return returnValue;
        }

        /// <summary>
        /// Array fetches receive new arrays from the driver through local ref variables. They
        /// replace the caller's arrays only when the status is zero or positive, and then replace
        /// all of them together; a negative status leaves the caller's arrays as they were passed.
        /// </summary>
        [SecurityCritical]
        public  int TxpFetchLECteTransmitSlotPowersArray(string selectorString, double timeout, ref double[] transmitSlotAveragePowerMean, ref double[] transmitSlotPeakAbsolutePowerDeviationMaximum)
        {
            double[] tempTransmitSlotAveragePowerMeanData = null;
            double[] tempTransmitSlotPeakAbsolutePowerDeviationMaximumData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TXPFetchLECTETransmitSlotPowersArray(_grpcSessionInfo, selectorString, timeout, ref tempTransmitSlotAveragePowerMeanData, ref tempTransmitSlotPeakAbsolutePowerDeviationMaximumData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                transmitSlotAveragePowerMean = tempTransmitSlotAveragePowerMeanData;
                transmitSlotPeakAbsolutePowerDeviationMaximum = tempTransmitSlotPeakAbsolutePowerDeviationMaximumData;
            }
            return returnValue;
        }

        /// <summary>
        /// Fills an AnalogWaveform with the trace samples and a regular timing from x0 and dx. A
        /// non-null waveform from the caller stays the same object; only its contents and timing
        /// are updated.
        /// </summary>
        [SecurityCritical]
        public  int TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
        {
            float[] powerData = null;
            int actualArraySize = 0;
            double x0 = 0.0;
            double dx = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TXPFetchPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref powerData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                // If the buffer is not initialized by the user, create a new wfm object with correct vector size
                power = power ?? new AnalogWaveform<float>(actualArraySize);
                // The service interface allows data and timing to be set without raising a change
                // event at each step.
                IAnalogWaveformService2<float> analogWaveformService = power.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(powerData);
                // The timing uses dx as the sample interval and x0 as the start offset. With x0 =
                // 5e-7 and dx = 1e-7, sample 3 falls at 8e-7.
                analogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                // One change notification covering all samples is raised after both updates, so
                // listeners do not see new data paired with old timing.
                analogWaveformService.OnChanged(0, power.SampleCount, WaveformChangeType.ScaleIsDirty);
            }
            return returnValue;
        }

        /// <summary>
        /// Bits arrive as sbyte arrays. The same zero-or-positive status rule decides whether the
        /// caller's array is replaced.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchBRAccessCodeBits(string selectorString, double timeout, ref sbyte[] brAccessCodeBits)
        {
            sbyte[] tempBrAccessCodeBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchBRAccessCodeBits(_grpcSessionInfo, selectorString, timeout, ref tempBrAccessCodeBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                brAccessCodeBits = tempBrAccessCodeBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// Header bits, same array fetch shape as the access code bits.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchBRHeaderBits(string selectorString, double timeout, ref sbyte[] brHeaderBits)
        {
            sbyte[] tempBrHeaderBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchBRHeaderBits(_grpcSessionInfo, selectorString, timeout, ref tempBrHeaderBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                brHeaderBits = tempBrHeaderBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// Payload bits, same array fetch shape.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchBRPayloadBits(string selectorString, double timeout, ref sbyte[] brPayloadBits)
        {
            sbyte[] tempBrPayloadBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchBRPayloadBits(_grpcSessionInfo, selectorString, timeout, ref tempBrPayloadBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                brPayloadBits = tempBrPayloadBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// Constellation points come back as ComplexSingle values and follow the same
        /// replace-on-success rule.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
        {
            ComplexSingle[] tempConstellationData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchConstellationTrace(_grpcSessionInfo, selectorString, timeout, ref tempConstellationData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                constellation = tempConstellationData;
            }
            return returnValue;
        }

        /// <summary>
        /// Waveform fetch with the same load, timing and single change-event sequence as
        /// TxpFetchPowerTrace.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchCSDetrendedPhaseTrace(string selectorString, double timeout, ref AnalogWaveform<float> csDetrendedPhase)
        {
            float[] csDetrendedPhaseData = null;
            int actualArraySize = 0;
            double x0 = 0.0;
            double dx = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchCSDetrendedPhaseTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref csDetrendedPhaseData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                // If the buffer is not initialized by the user, create a new wfm object with correct vector size
                csDetrendedPhase = csDetrendedPhase ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> analogWaveformService = csDetrendedPhase.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(csDetrendedPhaseData);
                analogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, csDetrendedPhase.SampleCount, WaveformChangeType.ScaleIsDirty);
            }
            return returnValue;
        }

        /// <summary>
        /// Amplitude and phase come from one driver call and share x0, dx and size, so both
        /// waveforms get identical timing. Each waveform is created, loaded and notified
        /// separately.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchCSToneTrace(string selectorString, double timeout, ref AnalogWaveform<float> csToneAmplitude, ref AnalogWaveform<float> csTonePhase)
        {
            float[] csToneAmplitudeData = null;
            float[] csTonePhaseData = null;
            int actualArraySize = 0;
            double x0 = 0.0;
            double dx = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchCSToneTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref csToneAmplitudeData, ref csTonePhaseData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                // If the buffer is not initialized by the user, create a new wfm object with correct vector size
                csToneAmplitude = csToneAmplitude ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> csToneAmplitudeService = csToneAmplitude.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                csToneAmplitudeService.LoadDataNoChangedEvent(csToneAmplitudeData);
                csToneAmplitudeService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                csToneAmplitudeService.OnChanged(0, csToneAmplitude.SampleCount, WaveformChangeType.ScaleIsDirty);
                
                // If the buffer is not initialized by the user, create a new wfm object with correct vector size
                csTonePhase = csTonePhase ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> csTonePhaseService = csTonePhase.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                csTonePhaseService.LoadDataNoChangedEvent(csTonePhaseData);
                csTonePhaseService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                csTonePhaseService.OnChanged(0, csTonePhase.SampleCount, WaveformChangeType.ScaleIsDirty);
            }
            return returnValue;
        }

        /// <summary>
        /// Demodulated bits follow the same replace-on-success rule as the other bit fetches.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchDemodulatedBitTrace(string selectorString, double timeout, ref sbyte[] demodulatedBits)
        {
            sbyte[] tempDemodulatedBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchDemodulatedBitTrace(_grpcSessionInfo, selectorString, timeout, ref tempDemodulatedBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                demodulatedBits = tempDemodulatedBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// Per-symbol DEVM values arrive as a float array under the same rule.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchDevmPerSymbolTrace(string selectorString, double timeout, ref float[] devmPerSymbol)
        {
            float[] tempDevmPerSymbolData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchDEVMPerSymbolTrace(_grpcSessionInfo, selectorString, timeout, ref tempDevmPerSymbolData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                devmPerSymbol = tempDevmPerSymbolData;
            }
            return returnValue;
        }

        /// <summary>
        /// Time and df1max are parallel arrays from the same fetch. Both are replaced together or
        /// neither is.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchDf1maxTrace(string selectorString, double timeout, ref float[] time, ref float[] df1max)
        {
            float[] tempTimeData = null;
            float[] tempDf1maxData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchDf1maxTrace(_grpcSessionInfo, selectorString, timeout, ref tempTimeData, ref tempDf1maxData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                time = tempTimeData;
                df1max = tempDf1maxData;
            }
            return returnValue;
        }

        /// <summary>
        /// Time and df2max, handled as a pair like the Df1max trace.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchDf2maxTrace(string selectorString, double timeout, ref float[] time, ref float[] df2max)
        {
            float[] tempTimeData = null;
            float[] tempDf2maxData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchDf2maxTrace(_grpcSessionInfo, selectorString, timeout, ref tempTimeData, ref tempDf2maxData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                time = tempTimeData;
                df2max = tempDf2maxData;
            }
            return returnValue;
        }

        /// <summary>
        /// EDR access code bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchEdrAccessCodeBits(string selectorString, double timeout, ref sbyte[] edrAccessCodeBits)
        {
            sbyte[] tempEdrAccessCodeBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchEDRAccessCodeBits(_grpcSessionInfo, selectorString, timeout, ref tempEdrAccessCodeBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                edrAccessCodeBits = tempEdrAccessCodeBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// EDR header bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchEdrHeaderBits(string selectorString, double timeout, ref sbyte[] edrHeaderBits)
        {
            sbyte[] tempEdrHeaderBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchEDRHeaderBits(_grpcSessionInfo, selectorString, timeout, ref tempEdrHeaderBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                edrHeaderBits = tempEdrHeaderBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// EDR payload bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchEdrPayloadBits(string selectorString, double timeout, ref sbyte[] edrPayloadBits)
        {
            sbyte[] tempEdrPayloadBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchEDRPayloadBits(_grpcSessionInfo, selectorString, timeout, ref tempEdrPayloadBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                edrPayloadBits = tempEdrPayloadBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// EDR synchronization sequence bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchEdrSynchronizationSequenceBits(string selectorString, double timeout, ref sbyte[] edrSynchronizationSequenceBits)
        {
            sbyte[] tempEdrSynchronizationSequenceBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchEDRSynchronizationSequenceBits(_grpcSessionInfo, selectorString, timeout, ref tempEdrSynchronizationSequenceBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                edrSynchronizationSequenceBits = tempEdrSynchronizationSequenceBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// EDR trailer bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchEdrTrailerBits(string selectorString, double timeout, ref sbyte[] edrTrailerBits)
        {
            sbyte[] tempEdrTrailerBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchEDRTrailerBits(_grpcSessionInfo, selectorString, timeout, ref tempEdrTrailerBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                edrTrailerBits = tempEdrTrailerBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// BR frequency-error trace as parallel time and value arrays, replaced together on
        /// success.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchFrequencyErrorTraceBR(string selectorString, double timeout, ref float[] time, ref float[] frequencyError)
        {
            float[] tempTimeData = null;
            float[] tempFrequencyErrorData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchFrequencyErrorTraceBR(_grpcSessionInfo, selectorString, timeout, ref tempTimeData, ref tempFrequencyErrorData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                time = tempTimeData;
                frequencyError = tempFrequencyErrorData;
            }
            return returnValue;
        }

        /// <summary>
        /// LE frequency-error trace, same paired-array handling as the BR variant.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchFrequencyErrorTraceLE(string selectorString, double timeout, ref float[] time, ref float[] frequencyError)
        {
            float[] tempTimeData = null;
            float[] tempFrequencyErrorData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchFrequencyErrorTraceLE(_grpcSessionInfo, selectorString, timeout, ref tempTimeData, ref tempFrequencyErrorData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                time = tempTimeData;
                frequencyError = tempFrequencyErrorData;
            }
            return returnValue;
        }

        /// <summary>
        /// EDR wi+w0 frequency-error trace, same paired-array handling.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchFrequencyErrorWiPlusW0TraceEdr(string selectorString, double timeout, ref float[] time, ref float[] frequencyErrorWiPlusW0)
        {
            float[] tempTimeData = null;
            float[] tempFrequencyErrorWiPlusW0Data = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchFrequencyErrorWiPlusW0TraceEDR(_grpcSessionInfo, selectorString, timeout, ref tempTimeData, ref tempFrequencyErrorWiPlusW0Data, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                time = tempTimeData;
                frequencyErrorWiPlusW0 = tempFrequencyErrorWiPlusW0Data;
            }
            return returnValue;
        }

        /// <summary>
        /// Frequency trace returned as a waveform, loaded and timed like TxpFetchPowerTrace.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchFrequencyTrace(string selectorString, double timeout, ref AnalogWaveform<float> frequency)
        {
            float[] frequencyData = null;
            int actualArraySize = 0;
            double x0 = 0.0;
            double dx = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchFrequencyTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref frequencyData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                // If the buffer is not initialized by the user, create a new wfm object with correct vector size
                frequency = frequency ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> analogWaveformService = frequency.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(frequencyData);
                analogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, frequency.SampleCount, WaveformChangeType.ScaleIsDirty);
            }
            return returnValue;
        }

        /// <summary>
        /// LE access address bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchLEAccessAddressBits(string selectorString, double timeout, ref sbyte[] leAccessAddressBits)
        {
            sbyte[] tempLeAccessAddressBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchLEAccessAddressBits(_grpcSessionInfo, selectorString, timeout, ref tempLeAccessAddressBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                leAccessAddressBits = tempLeAccessAddressBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// LE coding indicator bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchLECodingIndicatorBits(string selectorString, double timeout, ref sbyte[] leCodingIndicatorBits)
        {
            sbyte[] tempLeCodingIndicatorBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchLECodingIndicatorBits(_grpcSessionInfo, selectorString, timeout, ref tempLeCodingIndicatorBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                leCodingIndicatorBits = tempLeCodingIndicatorBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// LE CRC bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchLECrcBits(string selectorString, double timeout, ref sbyte[] leCrcBits)
        {
            sbyte[] tempLeCrcBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchLECRCBits(_grpcSessionInfo, selectorString, timeout, ref tempLeCrcBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                leCrcBits = tempLeCrcBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// LE PDU bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchLEPduBits(string selectorString, double timeout, ref sbyte[] lePduBits)
        {
            sbyte[] tempLePduBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchLEPDUBits(_grpcSessionInfo, selectorString, timeout, ref tempLePduBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                lePduBits = tempLePduBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// LE preamble bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchLEPreambleBits(string selectorString, double timeout, ref sbyte[] lePreambleBits)
        {
            sbyte[] tempLePreambleBitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchLEPreambleBits(_grpcSessionInfo, selectorString, timeout, ref tempLePreambleBitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                lePreambleBits = tempLePreambleBitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// LE TERM1 bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchLETerm1Bits(string selectorString, double timeout, ref sbyte[] leTerm1Bits)
        {
            sbyte[] tempLeTerm1BitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchLETERM1Bits(_grpcSessionInfo, selectorString, timeout, ref tempLeTerm1BitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                leTerm1Bits = tempLeTerm1BitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// LE TERM2 bits, same bit-array pattern.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchLETerm2Bits(string selectorString, double timeout, ref sbyte[] leTerm2Bits)
        {
            sbyte[] tempLeTerm2BitsData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchLETERM2Bits(_grpcSessionInfo, selectorString, timeout, ref tempLeTerm2BitsData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                leTerm2Bits = tempLeTerm2BitsData;
            }
            return returnValue;
        }

        /// <summary>
        /// RMS DEVM trace as a plain float array, replaced on success.
        /// </summary>
        [SecurityCritical]
        public  int ModAccFetchRmsDevmTrace(string selectorString, double timeout, ref float[] rmsDevm)
        {
            float[] tempRmsDevmData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ModAccFetchRMSDEVMTrace(_grpcSessionInfo, selectorString, timeout, ref tempRmsDevmData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                rmsDevm = tempRmsDevmData;
            }
            return returnValue;
        }

        /// <summary>
        /// Spectrum variant of the trace fetch. x0 becomes the start frequency and dx the frequency
        /// increment, so bin k lies at x0 + k·dx. With x0 = 2.4e9 and dx = 1000, bin 3 lies at
        /// 2.400003e9.
        /// </summary>
        [SecurityCritical]
        public  int TwentydBBandwidthFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            float[] spectrumData = null;
            int actualArraySize = 0;
            double x0 = 0.0;
            double dx = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.TwentydBBandwidthFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                // If the buffer is not initialized by the user, create a new spectrum object with correct vector size
                spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
                
                // Data, start frequency and increment are set silently, then one ScaleIsDirty
                // change is raised across all bins.
                ISpectrumService<float> spectrumService = spectrum.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(spectrumData);
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.ScaleIsDirty);
            }
            return returnValue;
        }

        /// <summary>
        /// Same spectrum handling as TwentydBBandwidthFetchSpectrum, for the frequency-range
        /// measurement.
        /// </summary>
        [SecurityCritical]
        public  int FrequencyRangeFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            float[] spectrumData = null;
            int actualArraySize = 0;
            double x0 = 0.0;
            double dx = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.FrequencyRangeFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                // If the buffer is not initialized by the user, create a new spectrum object with correct vector size
                spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
                
                ISpectrumService<float> spectrumService = spectrum.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(spectrumData);
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.ScaleIsDirty);
            }
            return returnValue;
        }

        /// <summary>
        /// The ACP absolute power trace is returned as a Spectrum, with the same start-frequency
        /// and increment mapping.
        /// </summary>
        [SecurityCritical]
        public  int AcpFetchAbsolutePowerTrace(string selectorString, double timeout, ref Spectrum<float> absolutePower)
        {
            float[] absolutePowerData = null;
            int actualArraySize = 0;
            double x0 = 0.0;
            double dx = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPFetchAbsolutePowerTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref absolutePowerData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                // If the buffer is not initialized by the user, create a new spectrum object with correct vector size
                absolutePower = absolutePower ?? new Spectrum<float>(actualArraySize);
                
                ISpectrumService<float> spectrumService = absolutePower.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(absolutePowerData);
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService.OnChanged(0, absolutePower.SampleCount, SpectrumChangeType.ScaleIsDirty);
            }
            return returnValue;
        }

        /// <summary>
        /// Two masks from one call share x0, dx and size. Each spectrum is created if null, loaded
        /// and notified on its own.
        /// </summary>
        [SecurityCritical]
        public  int AcpFetchMaskTrace(string selectorString, double timeout, ref Spectrum<float> limitWithExceptionMask, ref Spectrum<float> limitWithoutExceptionMask)
        {
            float[] limitWithExceptionMaskData = null;
            float[] limitWithoutExceptionMaskData = null;
            int actualArraySize = 0;
            double x0 = 0.0;
            double dx = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPFetchMaskTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref limitWithExceptionMaskData, ref limitWithoutExceptionMaskData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                // If the buffer is not initialized by the user, create a new spectrum object with correct vector size
                limitWithExceptionMask = limitWithExceptionMask ?? new Spectrum<float>(actualArraySize);
                
                ISpectrumService<float> limitWithExceptionMaskService = limitWithExceptionMask.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                limitWithExceptionMaskService.LoadDataNoChangedEvent(limitWithExceptionMaskData);
                limitWithExceptionMaskService.SetStartFrequencyNoChangedEvent(x0);
                limitWithExceptionMaskService.SetFrequencyIncrementNoChangedEvent(dx);
                limitWithExceptionMaskService.OnChanged(0, limitWithExceptionMask.SampleCount, SpectrumChangeType.ScaleIsDirty);
                
                // If the buffer is not initialized by the user, create a new spectrum object with correct vector size
                limitWithoutExceptionMask = limitWithoutExceptionMask ?? new Spectrum<float>(actualArraySize);
                
                ISpectrumService<float> limitWithoutExceptionMaskService = limitWithoutExceptionMask.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                limitWithoutExceptionMaskService.LoadDataNoChangedEvent(limitWithoutExceptionMaskData);
                limitWithoutExceptionMaskService.SetStartFrequencyNoChangedEvent(x0);
                limitWithoutExceptionMaskService.SetFrequencyIncrementNoChangedEvent(dx);
                limitWithoutExceptionMaskService.OnChanged(0, limitWithoutExceptionMask.SampleCount, SpectrumChangeType.ScaleIsDirty);
            }
            return returnValue;
        }

        /// <summary>
        /// Six per-offset arrays from one call. All six are replaced together on a zero or positive
        /// status; otherwise none is.
        /// </summary>
        [SecurityCritical]
        public  int AcpFetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerMargin, ref double[] upperMargin)
        {
            double[] tempLowerAbsolutePowerData = null;
            double[] tempUpperAbsolutePowerData = null;
            double[] tempLowerRelativePowerData = null;
            double[] tempUpperRelativePowerData = null;
            double[] tempLowerMarginData = null;
            double[] tempUpperMarginData = null;
            int actualArraySize = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPFetchOffsetMeasurementArray(_grpcSessionInfo, selectorString, timeout, ref tempLowerAbsolutePowerData, ref tempUpperAbsolutePowerData, ref tempLowerRelativePowerData, ref tempUpperRelativePowerData, ref tempLowerMarginData, ref tempUpperMarginData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                lowerAbsolutePower = tempLowerAbsolutePowerData;
                upperAbsolutePower = tempUpperAbsolutePowerData;
                lowerRelativePower = tempLowerRelativePowerData;
                upperRelativePower = tempUpperRelativePowerData;
                lowerMargin = tempLowerMarginData;
                upperMargin = tempUpperMarginData;
            }
            return returnValue;
        }

        /// <summary>
        /// ACP spectrum, same spectrum handling as the other spectrum fetches.
        /// </summary>
        [SecurityCritical]
        public  int AcpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            float[] spectrumData = null;
            int actualArraySize = 0;
            double x0 = 0.0;
            double dx = 0.0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ACPFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, out actualArraySize));            
            
            if (returnValue >= 0)
            {
                // If the buffer is not initialized by the user, create a new spectrum object with correct vector size
                spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
                
                ISpectrumService<float> spectrumService = spectrum.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(spectrumData);
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.ScaleIsDirty);
            }
            return returnValue;
        }

        /// <summary>
        /// Only the session info is sent; there is no selector string.
        /// </summary>
        [SecurityCritical]
        public  int SendSoftwareEdgeTrigger()
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.SendSoftwareEdgeTrigger(_grpcSessionInfo));    
        }

        /// <summary>
        /// The enum member is cast to its integer id for the driver.
        /// </summary>
        [SecurityCritical]
        public  int ResetAttribute(string selectorString, RFmxBTMXPropertyId attributeIdentifier)
        {
            return TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.ResetAttribute(_grpcSessionInfo, selectorString, (int)attributeIdentifier));    
        }

        /// <summary>
        /// The driver returns result names as one comma-separated string and the default-result
        /// flag as an int. The string is split and the int converted, with nonzero meaning true.
        /// For example, "r1,,r2" with flag 1 gives ["r1", "r2"] and true.
        /// </summary>
        [SecurityCritical]
        public  int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            string commaSeparatedResultNames = "";
            int tempDefaultResultExists = 0;
            int returnValue = TestForError(grpcMethod: () => RFmxBTMXGrpcMethods.GetAllNamedResultNames(_grpcSessionInfo, selectorString, out commaSeparatedResultNames, out tempDefaultResultExists));
            
            resultNames = SplitStringByComma(commaSeparatedResultNames);
            defaultResultExists = Convert.ToBoolean(tempDefaultResultExists);
            return returnValue;
        }

        /// <summary>
        /// Splits on commas and drops empty entries, so an empty string yields an empty array and
        /// doubled or trailing commas add no blank names. Whitespace around names is kept.
        /// </summary>
        internal static string[] SplitStringByComma(string commaSeperatedString)
        {
            return commaSeperatedString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        #endregion

    }
}

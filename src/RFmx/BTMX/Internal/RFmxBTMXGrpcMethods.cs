/*
 * Forwards every Bluetooth measurement operation of the RFmx layer to a remote driver service over
 * gRPC. Each method takes the same path: it asks the session's connection for the Bluetooth
 * client, copies the session handle and its arguments into a generated request message, makes one
 * synchronous call, copies reply fields into its out or ref parameters, and returns the reply's
 * status code. The class keeps no state of its own, so the session info passed to each call is the
 * only shared context. Three private helpers convert complex samples and bit values between the
 * library's types and the message types, in both directions.
 */
using Google.Protobuf;
using Grpc.Core;
using NationalInstruments;
using NationalInstruments.Grpc.Device;
using NationalInstruments.Grpc.NiRFmxBluetooth;
using NationalInstruments.RFmx.InstrMX.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using static NationalInstruments.Grpc.NiRFmxBluetooth.NiRFmxBluetooth;

namespace NationalInstruments.RFmx.BTMX.Internal
{
    /// <summary>
    /// Holds no fields, so concurrent calls share nothing here beyond the session object each
    /// caller passes in. Driver errors come back as the integer status from each method rather than
    /// as exceptions, and callers must check that value. Transport failures are different: nothing
    /// in this class catches exceptions, so a failed call surfaces as an RpcException from the
    /// generated client.
    /// </summary>
    internal static class RFmxBTMXGrpcMethods
    {
        /// <summary>
        /// Reads one double-valued attribute for the signal or result named by selectorString.
        /// attributeID is cast to the generated attribute enum without any range check, so an ID
        /// that has no named member still reaches the server as its raw number, and the server
        /// decides whether it is valid.
        /// </summary>
        internal static int GetAttributeF64(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, out double attrVal)
        {
            // The client is requested from the session's connection on every call. Nothing is
            // cached in this class, so the session object alone decides which connection each call
            // uses.
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            // Instrument carries the server-side session handle held in sessionInfo, and every
            // request in this class starts with it so the server can match the call to an open
            // session. Generated protobuf string setters reject null with ArgumentNullException,
            // so a null selectorString fails here while the request is built, before anything is
            // sent.
            GetAttributeF64Request request = new GetAttributeF64Request
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AttributeId = (NiRFmxBluetoothAttribute)attributeID
            };

            // Synchronous unary call made with default call options: the calling thread waits
            // until the server replies or the channel reports a failure.
            GetAttributeF64Response reply = client.GetAttributeF64(request);
            // The out value is assigned whether or not the status shows success. Unset protobuf
            // scalars read as zero, so after a failure attrVal is 0.0 unless the server put a
            // value in the reply.
            attrVal = reply.AttrVal;
            // The driver status is returned unchanged. This method neither inspects it nor
            // converts it into an exception.
            return reply.Status;
        }

        /// <summary>
        /// Integer attribute read. Enumerated attributes also come back through this path as plain
        /// ints, because the value is taken from the raw int32 field and not from a typed enum
        /// field.
        /// </summary>
        internal static int GetAttributeI32(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, out int attrVal)
        {
            // Same client lookup as the other methods. Each call goes through the connection held
            // by sessionInfo, never through a connection stored in this class.
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            GetAttributeI32Request request = new GetAttributeI32Request
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AttributeId = (NiRFmxBluetoothAttribute)attributeID
            };

            // Blocks until the server answers. An RpcException thrown here propagates out of the
            // method unhandled, and attrVal is then never assigned.
            GetAttributeI32Response reply = client.GetAttributeI32(request);
            // AttrValRaw is the int32 form of the value, so any integer the server sends arrives
            // unchanged, including values the generated enum does not name. After a failing status
            // it is 0 unless the server filled it.
            attrVal = reply.AttrValRaw;
            return reply.Status;
        }

        /// <summary>
        /// String attribute read. The whole string arrives in the reply message, so this side needs
        /// no buffer-size query and no second call to learn the length.
        /// </summary>
        internal static int GetAttributeString(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, out string attrVal)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            GetAttributeStringRequest request = new GetAttributeStringRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AttributeId = (NiRFmxBluetoothAttribute)attributeID
            };

            // One round trip returns both the status and the string.
            GetAttributeStringResponse reply = client.GetAttributeString(request);
            // A protobuf string field that was never set reads as an empty string, not null, so
            // attrVal is non-null whenever a reply arrives, even after a failing status.
            attrVal = reply.AttrVal;
            return reply.Status;
        }

        /// <summary>
        /// Writes one double-valued attribute on the signal or result named by selectorString.
        /// Range checking happens on the server, and its verdict shows only in the returned status.
        /// </summary>
        internal static int SetAttributeF64(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, double attrVal)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            SetAttributeF64Request request = new SetAttributeF64Request
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AttributeId = (NiRFmxBluetoothAttribute)attributeID,
                AttrVal = attrVal
            };

            // No value is read back. The returned status is the only sign that the server accepted
            // the new value.
            SetAttributeF64Response reply = client.SetAttributeF64(request);
            return reply.Status;
        }

        /// <summary>
        /// Integer attribute write. Enumerated attributes are written through here too, as their
        /// numeric values, because the value goes into the raw int32 field.
        /// </summary>
        internal static int SetAttributeI32(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, int attrVal)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            // AttrValRaw takes the plain int, so a caller's enum value cast to int is sent as that
            // number, whether or not the generated message enum has a member for it.
            SetAttributeI32Request request = new SetAttributeI32Request
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AttributeId = (NiRFmxBluetoothAttribute)attributeID,
                AttrValRaw = attrVal
            };

            SetAttributeI32Response reply = client.SetAttributeI32(request);
            return reply.Status;
        }

        /// <summary>
        /// String attribute write. Like selectorString, attrVal goes into a generated string field,
        /// so a null value throws ArgumentNullException while the request is built and never
        /// reaches the server. An empty string is sent as is.
        /// </summary>
        internal static int SetAttributeString(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, string attrVal)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            SetAttributeStringRequest request = new SetAttributeStringRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AttributeId = (NiRFmxBluetoothAttribute)attributeID,
                AttrValRaw = attrVal
            };

            // The status is the only feedback. An unknown attribute ID or a rejected string shows
            // up here, not as an exception.
            SetAttributeStringResponse reply = client.SetAttributeString(request);
            return reply.Status;
        }

        /// <summary>
        /// Asks the server to copy the configuration stored under oldSignalName into a new
        /// configuration called newSignalName. No selector string is used because both names are
        /// passed directly as request fields.
        /// </summary>
        internal static int CloneSignalConfiguration(RFmxInstrMXGrpcSessionInfo sessionInfo, string oldSignalName, string newSignalName)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CloneSignalConfigurationRequest request = new CloneSignalConfigurationRequest
            {
                Instrument = sessionInfo.Session,
                OldSignalName = oldSignalName,
                NewSignalName = newSignalName
            };

            // A name clash or a missing source signal is reported only through the returned
            // status.
            CloneSignalConfigurationResponse reply = client.CloneSignalConfiguration(request);
            return reply.Status;
        }

        /// <summary>
        /// Removes the named signal configuration on the server. Like the clone and create calls,
        /// it addresses the signal by name rather than through a selector string.
        /// </summary>
        internal static int DeleteSignalConfiguration(RFmxInstrMXGrpcSessionInfo sessionInfo, string signalName)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            DeleteSignalConfigurationRequest request = new DeleteSignalConfigurationRequest
            {
                Instrument = sessionInfo.Session,
                SignalName = signalName
            };

            // After a successful delete, later calls whose selector strings name this signal
            // depend on how the server treats an unknown name, which shows only in their statuses.
            DeleteSignalConfigurationResponse reply = client.DeleteSignalConfiguration(request);
            return reply.Status;
        }

        /// <summary>
        /// Retrieves the error code and description that the server holds for this session. Only
        /// the session handle is sent. GetErrorString differs: it takes a code the caller already
        /// has and returns only its text.
        /// </summary>
        internal static int GetError(RFmxInstrMXGrpcSessionInfo sessionInfo, out int errorCode, out string errorDescription)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();

            GetErrorRequest request = new GetErrorRequest
            {
                Instrument = sessionInfo.Session
            };

            // If this call itself fails at the transport level, the RpcException escapes before
            // either out value is set.
            GetErrorResponse reply = client.GetError(request);
            // The code and description are both copied straight from the reply. The description is
            // an empty string rather than null when the server leaves it unset.
            errorCode = reply.ErrorCode;
            errorDescription = reply.ErrorDescription;
            // This status belongs to the GetError call itself, which is separate from errorCode,
            // the session error being reported.
            return reply.Status;
        }

        /// <summary>
        /// Turns a given error code into its description, for example a nonzero status returned by
        /// one of the other methods here. The session handle is sent along with the code.
        /// </summary>
        internal static int GetErrorString(RFmxInstrMXGrpcSessionInfo sessionInfo, int errorCode, out string errorDescription)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            GetErrorStringRequest request = new GetErrorStringRequest
            {
                Instrument = sessionInfo.Session,
                ErrorCode = errorCode
            };

            GetErrorStringResponse reply = client.GetErrorString(request);

            // Only the text is returned. The code is not echoed back because the caller already
            // supplied it.
            errorDescription = reply.ErrorDescription;
            return reply.Status;
        }


        /// <summary>
        /// Starts measurements on the signal picked by selectorString. resultName is sent as given,
        /// and the named-result methods further down work on names of this kind. An empty
        /// resultName is still sent, because protobuf strings accept empty values.
        /// </summary>
        internal static int Initiate(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, string resultName)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            InitiateRequest request = new InitiateRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                ResultName = resultName
            };

            // Returns as soon as the server answers the initiate request. Completion is checked
            // separately, through WaitForMeasurementComplete, CheckMeasurementStatus or a fetch
            // with a timeout.
            InitiateResponse reply = client.Initiate(request);
            return reply.Status;
        }

        /// <summary>
        /// timeout is a double forwarded for the server to apply. This side sets no gRPC deadline
        /// of its own, so the call returns only when the server replies or the channel fails.
        /// </summary>
        internal static int WaitForMeasurementComplete(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            WaitForMeasurementCompleteRequest request = new WaitForMeasurementCompleteRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            // The status tells whether the measurement finished within the timeout. No other value
            // is returned.
            WaitForMeasurementCompleteResponse reply = client.WaitForMeasurementComplete(request);
            return reply.Status;
        }

        /// <summary>
        /// Sends only the session and selector string. Whatever the commit applies comes from
        /// attributes already set on the server through the Set and Cfg methods.
        /// </summary>
        internal static int Commit(
            RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CommitRequest request = new CommitRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };

            // The reply carries nothing but a status.
            CommitResponse reply = client.Commit(request);

            return reply.Status;
        }

        /// <summary>
        /// Clears one result set, chosen through selectorString. The result name is expected inside
        /// the selector string here, since the request has no separate name field.
        /// </summary>
        internal static int ClearNamedResult(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ClearNamedResultRequest request = new ClearNamedResultRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };

            // The status shows whether the server found and cleared the result.
            ClearNamedResultResponse reply = client.ClearNamedResult(request);

            return reply.Status;
        }

        /// <summary>
        /// Clears every named result the server holds for the signal in selectorString, in one
        /// call, without the caller listing their names.
        /// </summary>
        internal static int ClearAllNamedResults(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ClearAllNamedResultsRequest request = new ClearAllNamedResultsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };

            // Returns only the status. Names that GetAllNamedResultNames listed before this call
            // are not updated on this side.
            ClearAllNamedResultsResponse reply = client.ClearAllNamedResults(request);

            return reply.Status;
        }



        /// <summary>
        /// Asks the server to stop measurements running on the selected signal. The call is
        /// blocking like the others, so it does not return until the server has answered.
        /// </summary>
        internal static int AbortMeasurements(
            RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString)
        {
            NiRFmxBluetoothClient client =
            sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            AbortMeasurementsRequest request = new AbortMeasurementsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };

            // The status reports the outcome of the abort request itself.
            AbortMeasurementsResponse reply = client.AbortMeasurements(request);

            return reply.Status;
        }


        /// <summary>
        /// Resets the attributes of the selected signal on the server. Values read earlier with the
        /// Get methods may no longer match, so callers need to read them again.
        /// </summary>
        internal static int ResetToDefault(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ResetToDefaultRequest request = new ResetToDefaultRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };

            // Only a status comes back, so no reset values are reported here.
            ResetToDefaultResponse reply = client.ResetToDefault(request);

            return reply.Status;
        }


        /// <summary>
        /// Selects which measurements run on the signal. The measurement choice travels as an
        /// unsigned integer, and enableAllTraces as a proto bool. The trigger methods below send
        /// their enable flag as an int instead.
        /// </summary>
        internal static int SelectMeasurements(
            RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString,
            int measurement,
            bool enableAllTraces)
        {
            NiRFmxBluetoothClient client =
            sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            // (uint)measurement keeps the bit pattern in the default unchecked context: 5 is sent
            // as 5, and a negative int turns into a large unsigned value instead of throwing.
            SelectMeasurementsRequest request = new SelectMeasurementsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                MeasurementsRaw = (uint)measurement,
                EnableAllTraces = enableAllTraces,
            };

            // The reply carries only the status. Which measurements the server accepted is not
            // echoed back.
            SelectMeasurementsResponse reply = client.SelectMeasurements(request);

            return reply.Status;
        }

        /// <summary>
        /// Asks whether the measurement on the selected signal has finished. Unlike
        /// WaitForMeasurementComplete, it takes no timeout parameter.
        /// </summary>
        internal static int CheckMeasurementStatus(
            RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString,
            out bool isDone)
        {
            NiRFmxBluetoothClient client =
            sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CheckMeasurementStatusRequest request = new CheckMeasurementStatusRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };

            // A single round trip returns both the status and the completion flag.
            CheckMeasurementStatusResponse reply = client.CheckMeasurementStatus(request);
            // IsDone travels as an integer. Convert.ToBoolean maps 0 to false and every other
            // value, such as 1 or -1, to true.
            isDone = Convert.ToBoolean(reply.IsDone);
            return reply.Status;
        }

        /// <summary>
        /// Sends a caller-supplied IQ record for analysis. x0 and dx are forwarded exactly as
        /// given, and the samples are converted element by element into the message's complex type.
        /// </summary>
        internal static int AnalyzeIQ1Waveform(
            RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString,
            string resultName,
            double x0,
            double dx,
            ComplexSingle[] complexWaveformData,
            bool reset,
            long reserved)
        {
            NiRFmxBluetoothClient client =
            sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            // The request holds its own converted copy of the samples, so changing
            // complexWaveformData after the request is built does not change what is sent.
            AnalyzeIQ1WaveformRequest request = new AnalyzeIQ1WaveformRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                ResultName = resultName,
                X0 = x0,
                Dx = dx,
                Iq = { ToNIComplexNumberF32(complexWaveformData) },
                Reset = Convert.ToInt32(reset)
            };

            // The whole record goes in one message, so its size is bounded by the channel's
            // message size limits, which are configured outside this class.
            AnalyzeIQ1WaveformResponse reply = client.AnalyzeIQ1Waveform(request);

            return reply.Status;
        }

        /// <summary>
        /// Builds the same request as AnalyzeIQ1Waveform but uses the AnalyzeIQ call, and also
        /// reports whether averaging is done. The samples go through the same lazy conversion, with
        /// the same null and empty behaviour.
        /// </summary>
        internal static int AnalyzeIQ(
            RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString,
            string resultName,
            double x0,
            double dx,
            ComplexSingle[] complexWaveformData,
            bool reset,
            out bool averagingDone)
        {
            NiRFmxBluetoothClient client =
            sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            AnalyzeIQRequest request = new AnalyzeIQRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                ResultName = resultName,
                X0 = x0,
                Dx = dx,
                Iq = { ToNIComplexNumberF32(complexWaveformData) },
                Reset = Convert.ToInt32(reset)
            };

            // Sending and waiting happen in this one call, so a large record holds the thread for
            // the whole transfer.
            AnalyzeIQResponse reply = client.AnalyzeIQ(request);
            // AveragingDone arrives as an integer. Any nonzero value becomes true, so 1 gives true
            // and 0 gives false.
            averagingDone = Convert.ToBoolean(reply.AveragingDone);
            return reply.Status;
        }

        /// <summary>
        /// Creates a signal configuration under the given name. Like clone and delete, it takes the
        /// name directly and no selector string.
        /// </summary>
        internal static int CreateSignalConfiguration(RFmxInstrMXGrpcSessionInfo sessionInfo, string signalName)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CreateSignalConfigurationRequest request = new CreateSignalConfigurationRequest()
            {
                Instrument = sessionInfo.Session,
                SignalName = signalName,
            };

            // A duplicate or invalid name is reported only through the status.
            CreateSignalConfigurationResponse reply = client.CreateSignalConfiguration(request);

            return reply.Status;
        }

        /// <summary>
        /// Turns off triggering for the selected signal. Apart from the session handle, nothing but
        /// the selector string is sent.
        /// </summary>
        internal static int DisableTrigger(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            DisableTriggerRequest request = new DisableTriggerRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };

            // Returns just the status, as the other trigger setup calls do.
            DisableTriggerResponse reply = client.DisableTrigger(request);

            return reply.Status;
        }

        /// <summary>
        /// Configures a digital edge trigger. The edge goes into a raw int field, so the caller's
        /// numeric edge code is sent without passing through a generated enum, while the source is
        /// a string and the delay a double.
        /// </summary>
        internal static int CfgDigitalEdgeTrigger(
            RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString,
            string digitalEdgeTriggerSource,
            int digitalEdgeTriggerEdge,
            double triggerDelay,
            bool enableTrigger)
        {
            NiRFmxBluetoothClient client =
            sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            // Each argument is copied into the request field of the same meaning, so at call sites
            // only the order of the C# parameters matters.
            CfgDigitalEdgeTriggerRequest request = new CfgDigitalEdgeTriggerRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                DigitalEdgeSource = digitalEdgeTriggerSource,
                DigitalEdgeRaw = digitalEdgeTriggerEdge,
                TriggerDelay = triggerDelay,
                EnableTrigger = Convert.ToInt32(enableTrigger)
            };

            CfgDigitalEdgeTriggerResponse reply = client.CfgDigitalEdgeTrigger(request);

            return reply.Status;
        }

        /// <summary>
        /// Configures an IQ power edge trigger. Three of its parameters, the slope, the minimum
        /// quiet time mode and the level type, are integer codes sent through raw fields. The
        /// level, delay and quiet-time duration are doubles sent as given, and this side checks
        /// none of their units.
        /// </summary>
        internal static int CfgIQPowerEdgeTrigger(
            RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString,
            string iqPowerEdgeTriggerSource,
            int iqPowerEdgeTriggerSlope,
            double iqPowerEdgeTriggerLevel,
            double triggerDelay,
            int triggerMinimumQuietTimeMode,
            double triggerMinimumQuietTimeDuration,
            int iqPowerEdgeTriggerLevelType,
            bool enableTrigger)
        {
            NiRFmxBluetoothClient client =
            sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            // Several neighbouring parameters share a type (three ints, three doubles), so a call
            // site that swaps two of them still compiles. This block maps each one by name into
            // the request.
            CfgIQPowerEdgeTriggerRequest request = new CfgIQPowerEdgeTriggerRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                IqPowerEdgeSource = iqPowerEdgeTriggerSource,
                IqPowerEdgeSlopeRaw = iqPowerEdgeTriggerSlope,
                IqPowerEdgeLevel = iqPowerEdgeTriggerLevel,
                TriggerDelay = triggerDelay,
                TriggerMinQuietTimeModeRaw = triggerMinimumQuietTimeMode,
                TriggerMinQuietTimeDuration = triggerMinimumQuietTimeDuration,
                IqPowerEdgeLevelTypeRaw = iqPowerEdgeTriggerLevelType,
                EnableTrigger = Convert.ToInt32(enableTrigger)
            };

            CfgIQPowerEdgeTriggerResponse reply = client.CfgIQPowerEdgeTrigger(request);

            return reply.Status;
        }

        /// <summary>
        /// Configures a software edge trigger. Only the delay and the enable flag are needed, since
        /// no source, slope or level applies.
        /// </summary>
        internal static int CfgSoftwareEdgeTrigger(
            RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString,
            double triggerDelay,
            bool enableTrigger)
        {
            NiRFmxBluetoothClient client =
            sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            // enableTrigger is converted to 1 or 0 here, in the same way as in the other trigger
            // setup methods.
            CfgSoftwareEdgeTriggerRequest request = new CfgSoftwareEdgeTriggerRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                TriggerDelay = triggerDelay,
                EnableTrigger = Convert.ToInt32(enableTrigger)
            };

            CfgSoftwareEdgeTriggerResponse reply = client.CfgSoftwareEdgeTrigger(request);

            return reply.Status;
        }

        /// <summary>
        /// Unlike the configuration calls around it, this method returns a value: the reference
        /// level reported in the reply. measurementInterval is sent as given.
        /// </summary>
        internal static int AutoLevel(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double measurementInterval, out double referenceLevel)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            AutoLevelRequest request = new AutoLevelRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                MeasurementInterval = measurementInterval
            };

            AutoLevelResponse reply = client.AutoLevel(request);
            // Copied even when the status shows failure. In that case it is normally 0, since
            // unset protobuf doubles read as zero.
            referenceLevel = reply.ReferenceLevel;
            return reply.Status;
        }

        /// <summary>
        /// Sets the frequency from a standard code and a channel number. The standard code travels
        /// in a raw int field, and the channel number as a plain int.
        /// </summary>
        internal static int CfgFrequencyChannelNumber(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int standard, int channelNumber)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgFrequencyChannelNumberRequest request = new CfgFrequencyChannelNumberRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                StandardRaw = standard,
                ChannelNumber = channelNumber
            };

            CfgFrequencyChannelNumberResponse reply = client.CfgFrequencyChannelNumber(request);
            return reply.Status;
        }
        /// <summary>
        /// Asks the server to detect signal properties for the selected signal. timeout is
        /// forwarded as a double and applied on the server.
        /// </summary>
        internal static int AutoDetectSignal(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            AutoDetectSignalRequest request = new AutoDetectSignalRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            AutoDetectSignalResponse reply = client.AutoDetectSignal(request);
            return reply.Status;
        }

        /// <summary>
        /// Sets only the center frequency. CfgRF sends this together with the reference level and
        /// external attenuation in one call.
        /// </summary>
        internal static int CfgFrequency(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double centerFrequency)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgFrequencyRequest request = new CfgFrequencyRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                CenterFrequency = centerFrequency
            };

            CfgFrequencyResponse reply = client.CfgFrequency(request);
            return reply.Status;
        }

        /// <summary>
        /// Sets only the reference level, as a double. Its unit is set separately, through
        /// CfgReferenceLevelUnits.
        /// </summary>
        internal static int CfgReferenceLevel(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double referenceLevel)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgReferenceLevelRequest request = new CfgReferenceLevelRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                ReferenceLevel = referenceLevel
            };

            CfgReferenceLevelResponse reply = client.CfgReferenceLevel(request);
            return reply.Status;
        }
        /// <summary>
        /// The unit is an integer code sent through a raw field, so any int reaches the server
        /// unchanged.
        /// </summary>
        internal static int CfgReferenceLevelUnits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int referenceLevelUnits)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgReferenceLevelUnitsRequest request = new CfgReferenceLevelUnitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                ReferenceLevelUnitsRaw = referenceLevelUnits
            };

            CfgReferenceLevelUnitsResponse reply = client.CfgReferenceLevelUnits(request);
            return reply.Status;
        }
        /// <summary>
        /// Sets the external attenuation alone, as a double forwarded without any change.
        /// </summary>
        internal static int CfgExternalAttenuation(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double externalAttenuation)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgExternalAttenuationRequest request = new CfgExternalAttenuationRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                ExternalAttenuation = externalAttenuation
            };

            CfgExternalAttenuationResponse reply = client.CfgExternalAttenuation(request);
            return reply.Status;
        }
        /// <summary>
        /// Carries the same three values that CfgFrequency, CfgReferenceLevel and
        /// CfgExternalAttenuation send one at a time, in a single round trip with a single status.
        /// </summary>
        internal static int CfgRF(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgRFRequest request = new CfgRFRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                CenterFrequency = centerFrequency,
                ReferenceLevel = referenceLevel,
                ExternalAttenuation = externalAttenuation
            };

            // One status covers all three values. If it reports failure, this side cannot tell
            // which of the values caused it.
            CfgRFResponse reply = client.CfgRF(request);
            return reply.Status;
        }
        /// <summary>
        /// Sets the channel number alone, with no standard code. CfgFrequencyChannelNumber sends
        /// both.
        /// </summary>
        internal static int CfgChannelNumber(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int channelNumber)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgChannelNumberRequest request = new CfgChannelNumberRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                ChannelNumber = channelNumber
            };

            CfgChannelNumberResponse reply = client.CfgChannelNumber(request);
            return reply.Status;
        }
        /// <summary>
        /// The mode is an integer code in a raw field, while the length is a plain int. Both are
        /// always sent, whatever the mode value.
        /// </summary>
        internal static int CfgPayloadLength(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int payloadLengthMode, int payloadLength)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgPayloadLengthRequest request = new CfgPayloadLengthRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                PayloadLengthModeRaw = payloadLengthMode,
                PayloadLength = payloadLength
            };

            CfgPayloadLengthResponse reply = client.CfgPayloadLength(request);
            return reply.Status;
        }
        /// <summary>
        /// The packet type is sent as a raw integer code, so the caller's numeric value passes
        /// through unchanged.
        /// </summary>
        internal static int CfgPacketType(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int packetType)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgPacketTypeRequest request = new CfgPacketTypeRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                PacketTypeRaw = packetType
            };

            CfgPacketTypeResponse reply = client.CfgPacketType(request);
            return reply.Status;
        }
        /// <summary>
        /// DataRate is a plain int field here, not a raw enum field, so the number itself is the
        /// value sent.
        /// </summary>
        internal static int CfgDataRate(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int dataRate)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgDataRateRequest request = new CfgDataRateRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                DataRate = dataRate
            };

            CfgDataRateResponse reply = client.CfgDataRate(request);
            return reply.Status;
        }
        /// <summary>
        /// The bit pattern choice is sent as a raw integer code.
        /// </summary>
        internal static int CfgPayloadBitPattern(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int payloadBitPattern)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgPayloadBitPatternRequest request = new CfgPayloadBitPatternRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                PayloadBitPatternRaw = payloadBitPattern
            };

            CfgPayloadBitPatternResponse reply = client.CfgPayloadBitPattern(request);
            return reply.Status;
        }
        /// <summary>
        /// Same as CfgDirectionFinding, with one extra value, cteSlotDuration. The mode is a raw
        /// integer code, and both CTE values are doubles.
        /// </summary>
        internal static int CfgLEDirectionFinding(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int directionFindingMode, double cteLength, double cteSlotDuration)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgLEDirectionFindingRequest request = new CfgLEDirectionFindingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                DirectionFindingModeRaw = directionFindingMode,
                CteLength = cteLength,
                CteSlotDuration = cteSlotDuration
            };

            CfgLEDirectionFindingResponse reply = client.CfgLEDirectionFinding(request);
            return reply.Status;
        }
        /// <summary>
        /// Sends the direction-finding mode and CTE length without a slot duration. Use
        /// CfgLEDirectionFinding when the slot duration must be set as well.
        /// </summary>
        internal static int CfgDirectionFinding(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int directionFindingMode, double cteLength)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            CfgDirectionFindingRequest request = new CfgDirectionFindingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                DirectionFindingModeRaw = directionFindingMode,
                CteLength = cteLength
            };

            CfgDirectionFindingResponse reply = client.CfgDirectionFinding(request);
            return reply.Status;
        }

        /// <summary>
        /// averagingEnabled is an integer code in a raw field rather than a bool, so the caller's
        /// value is sent as is. averagingCount is sent even when averaging is off. The same pattern
        /// repeats in the other measurement-specific averaging calls below.
        /// </summary>
        internal static int TXPCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TXPCfgAveragingRequest request = new TXPCfgAveragingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount
            };

            TXPCfgAveragingResponse reply = client.TXPCfgAveraging(request);
            return reply.Status;
        }
        /// <summary>
        /// The synchronization type is a raw integer code, in the same form as the ModAcc, ACP and
        /// PowerRamp versions below.
        /// </summary>
        internal static int TXPCfgBurstSynchronizationType(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int burstSynchronizationType)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TXPCfgBurstSynchronizationTypeRequest request = new TXPCfgBurstSynchronizationTypeRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                BurstSynchronizationTypeRaw = burstSynchronizationType
            };

            TXPCfgBurstSynchronizationTypeResponse reply = client.TXPCfgBurstSynchronizationType(request);
            return reply.Status;
        }
        /// <summary>
        /// Averaging setup for the ModAcc measurement, with the same raw-code and count handling as
        /// TXPCfgAveraging.
        /// </summary>
        internal static int ModAccCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccCfgAveragingRequest request = new ModAccCfgAveragingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount
            };

            ModAccCfgAveragingResponse reply = client.ModAccCfgAveraging(request);
            return reply.Status;
        }
        /// <summary>
        /// Burst synchronization setup for the ModAcc measurement. The type travels as a raw int.
        /// </summary>
        internal static int ModAccCfgBurstSynchronizationType(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int burstSynchronizationType)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccCfgBurstSynchronizationTypeRequest request = new ModAccCfgBurstSynchronizationTypeRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                BurstSynchronizationTypeRaw = burstSynchronizationType
            };

            ModAccCfgBurstSynchronizationTypeResponse reply = client.ModAccCfgBurstSynchronizationType(request);
            return reply.Status;
        }
        /// <summary>
        /// Averaging setup for the 20 dB bandwidth measurement. Its two ints are sent in the same
        /// way as in the other averaging calls.
        /// </summary>
        internal static int TwentydBBandwidthCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TwentydBBandwidthCfgAveragingRequest request = new TwentydBBandwidthCfgAveragingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount
            };

            TwentydBBandwidthCfgAveragingResponse reply = client.TwentydBBandwidthCfgAveraging(request);
            return reply.Status;
        }
        /// <summary>
        /// Averaging setup for the frequency range measurement, with the raw enable code and a
        /// plain count.
        /// </summary>
        internal static int FrequencyRangeCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            FrequencyRangeCfgAveragingRequest request = new FrequencyRangeCfgAveragingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount
            };

            FrequencyRangeCfgAveragingResponse reply = client.FrequencyRangeCfgAveraging(request);
            return reply.Status;
        }
        /// <summary>
        /// The span is sent as a double without any change. Only the frequency range measurement
        /// takes it in this class.
        /// </summary>
        internal static int FrequencyRangeCfgSpan(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double span)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            FrequencyRangeCfgSpanRequest request = new FrequencyRangeCfgSpanRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Span = span
            };

            FrequencyRangeCfgSpanResponse reply = client.FrequencyRangeCfgSpan(request);
            return reply.Status;
        }
        /// <summary>
        /// Averaging setup for the ACP measurement. The enable code and the count are sent as
        /// given.
        /// </summary>
        internal static int ACPCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPCfgAveragingRequest request = new ACPCfgAveragingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount
            };

            ACPCfgAveragingResponse reply = client.ACPCfgAveraging(request);
            return reply.Status;
        }
        /// <summary>
        /// ACP burst synchronization type, sent as a raw integer code.
        /// </summary>
        internal static int ACPCfgBurstSynchronizationType(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int burstSynchronizationType)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPCfgBurstSynchronizationTypeRequest request = new ACPCfgBurstSynchronizationTypeRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                BurstSynchronizationTypeRaw = burstSynchronizationType
            };

            ACPCfgBurstSynchronizationTypeResponse reply = client.ACPCfgBurstSynchronizationType(request);
            return reply.Status;
        }
        /// <summary>
        /// The offset channel mode is sent as a raw integer code, which the server interprets.
        /// </summary>
        internal static int ACPCfgOffsetChannelMode(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int offsetChannelMode)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPCfgOffsetChannelModeRequest request = new ACPCfgOffsetChannelModeRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                OffsetChannelModeRaw = offsetChannelMode
            };

            ACPCfgOffsetChannelModeResponse reply = client.ACPCfgOffsetChannelMode(request);
            return reply.Status;
        }
        /// <summary>
        /// The number of offsets is a plain int with no check on this side. A zero or negative
        /// count is still sent, and the server's answer shows only in the status.
        /// </summary>
        internal static int ACPCfgNumberOfOffsets(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfOffsets)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPCfgNumberOfOffsetsRequest request = new ACPCfgNumberOfOffsetsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                NumberOfOffsets = numberOfOffsets
            };

            ACPCfgNumberOfOffsetsResponse reply = client.ACPCfgNumberOfOffsets(request);
            return reply.Status;
        }
        /// <summary>
        /// Averaging setup for the power ramp measurement, with the raw enable code and the count.
        /// </summary>
        internal static int PowerRampCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            PowerRampCfgAveragingRequest request = new PowerRampCfgAveragingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount
            };

            PowerRampCfgAveragingResponse reply = client.PowerRampCfgAveraging(request);
            return reply.Status;
        }
        /// <summary>
        /// Power ramp burst synchronization type, sent as a raw integer code.
        /// </summary>
        internal static int PowerRampCfgBurstSynchronizationType(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int burstSynchronizationType)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            PowerRampCfgBurstSynchronizationTypeRequest request = new PowerRampCfgBurstSynchronizationTypeRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                BurstSynchronizationTypeRaw = burstSynchronizationType
            };

            PowerRampCfgBurstSynchronizationTypeResponse reply = client.PowerRampCfgBurstSynchronizationType(request);
            return reply.Status;
        }

        /// <summary>
        /// Fetches four scalar power results for the selected signal. timeout is forwarded for the
        /// server to apply while it waits for results; this side adds no deadline.
        /// </summary>
        internal static int TXPFetchPowers(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double averagePowerMean, out double averagePowerMaximum, out double averagePowerMinimum, out double peakToAveragePowerRatioMaximum)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TXPFetchPowersRequest request = new TXPFetchPowersRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            // If the RPC throws, none of the four out values is assigned and the exception
            // propagates.
            TXPFetchPowersResponse reply = client.TXPFetchPowers(request);
            // All four results are copied whether or not the status shows success. After a failure
            // they hold whatever the reply carried, normally zeros.
            averagePowerMean = reply.AveragePowerMean;
            averagePowerMaximum = reply.AveragePowerMaximum;
            averagePowerMinimum = reply.AveragePowerMinimum;
            peakToAveragePowerRatioMaximum = reply.PeakToAveragePowerRatioMaximum;
            return reply.Status;
        }
        /// <summary>
        /// Fetches three EDR power results. The call and copy pattern is the same as
        /// TXPFetchPowers, with only the field names differing.
        /// </summary>
        internal static int TXPFetchEDRPowers(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double edrGfskAveragePowerMean, out double edrDpskAveragePowerMean, out double edrDpskGfskAveragePowerRatioMean)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TXPFetchEDRPowersRequest request = new TXPFetchEDRPowersRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            TXPFetchEDRPowersResponse reply = client.TXPFetchEDRPowers(request);
            edrGfskAveragePowerMean = reply.EdrGfskAveragePowerMean;
            edrDpskAveragePowerMean = reply.EdrDpskAveragePowerMean;
            edrDpskGfskAveragePowerRatioMean = reply.EdrDpskGfskAveragePowerRatioMean;
            return reply.Status;
        }
        /// <summary>
        /// Returns two scalars for the CTE reference period. Only the
        /// TXPFetchLECTETransmitSlotPowers variant below also has an array form.
        /// </summary>
        internal static int TXPFetchLECTEReferencePeriodPowers(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double referencePeriodAveragePowerMean, out double referencePeriodPeakAbsolutePowerDeviationMaximum)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TXPFetchLECTEReferencePeriodPowersRequest request = new TXPFetchLECTEReferencePeriodPowersRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            TXPFetchLECTEReferencePeriodPowersResponse reply = client.TXPFetchLECTEReferencePeriodPowers(request);
            referencePeriodAveragePowerMean = reply.ReferencePeriodAveragePowerMean;
            referencePeriodPeakAbsolutePowerDeviationMaximum = reply.ReferencePeriodPeakAbsolutePowerDeviationMaximum;
            return reply.Status;
        }
        /// <summary>
        /// Scalar form of the transmit slot powers. TXPFetchLECTETransmitSlotPowersArray returns
        /// per-entry arrays of the same two quantities.
        /// </summary>
        internal static int TXPFetchLECTETransmitSlotPowers(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double transmitSlotAveragePowerMean, out double transmitSlotPeakAbsolutePowerDeviationMaximum)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TXPFetchLECTETransmitSlotPowersRequest request = new TXPFetchLECTETransmitSlotPowersRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            TXPFetchLECTETransmitSlotPowersResponse reply = client.TXPFetchLECTETransmitSlotPowers(request);
            transmitSlotAveragePowerMean = reply.TransmitSlotAveragePowerMean;
            transmitSlotPeakAbsolutePowerDeviationMaximum = reply.TransmitSlotPeakAbsolutePowerDeviationMaximum;
            return reply.Status;
        }
        /// <summary>
        /// Fetches two magnitude error results and copies them straight from the reply, without any
        /// unit conversion.
        /// </summary>
        internal static int ModAccFetchDEVMMagnitudeError(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double averageRmsMagnitudeErrorMean, out double peakRmsMagnitudeErrorMaximum)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchDEVMMagnitudeErrorRequest request = new ModAccFetchDEVMMagnitudeErrorRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchDEVMMagnitudeErrorResponse reply = client.ModAccFetchDEVMMagnitudeError(request);
            averageRmsMagnitudeErrorMean = reply.AverageRmsMagnitudeErrorMean;
            peakRmsMagnitudeErrorMaximum = reply.PeakRmsMagnitudeErrorMaximum;
            return reply.Status;
        }
        /// <summary>
        /// Fetches two phase error results and copies them straight from the reply, in the same way
        /// as the magnitude error fetch.
        /// </summary>
        internal static int ModAccFetchDEVMPhaseError(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double averageRmsPhaseErrorMean, out double peakRmsPhaseErrorMaximum)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchDEVMPhaseErrorRequest request = new ModAccFetchDEVMPhaseErrorRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchDEVMPhaseErrorResponse reply = client.ModAccFetchDEVMPhaseError(request);
            averageRmsPhaseErrorMean = reply.AverageRmsPhaseErrorMean;
            peakRmsPhaseErrorMaximum = reply.PeakRmsPhaseErrorMaximum;
            return reply.Status;
        }
        /// <summary>
        /// The reply fields are named Df1Avg..., while the parameters use the lower-case df1avg
        /// spelling. The values are identical, and only the spelling differs.
        /// </summary>
        internal static int ModAccFetchDf1(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double df1avgMaximum, out double df1avgMinimum)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchDf1Request request = new ModAccFetchDf1Request
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchDf1Response reply = client.ModAccFetchDf1(request);
            df1avgMaximum = reply.Df1AvgMaximum;
            df1avgMinimum = reply.Df1AvgMinimum;
            return reply.Status;
        }
        /// <summary>
        /// The second out value is a percentage taken from the reply as a double, copied without
        /// rescaling.
        /// </summary>
        internal static int ModAccFetchDf2(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double df2avgMinimum, out double percentageOfSymbolsAboveDf2maxThreshold)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchDf2Request request = new ModAccFetchDf2Request
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchDf2Response reply = client.ModAccFetchDf2(request);
            df2avgMinimum = reply.Df2AvgMinimum;
            percentageOfSymbolsAboveDf2maxThreshold = reply.PercentageOfSymbolsAboveDf2MaxThreshold;
            return reply.Status;
        }
        /// <summary>
        /// Frequency error results for the BR case: three doubles copied directly.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorBR(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double initialFrequencyErrorMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchFrequencyErrorBRRequest request = new ModAccFetchFrequencyErrorBRRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchFrequencyErrorBRResponse reply = client.ModAccFetchFrequencyErrorBR(request);
            initialFrequencyErrorMaximum = reply.InitialFrequencyErrorMaximum;
            peakFrequencyDriftMaximum = reply.PeakFrequencyDriftMaximum;
            peakFrequencyDriftRateMaximum = reply.PeakFrequencyDriftRateMaximum;
            return reply.Status;
        }
        /// <summary>
        /// Frequency error results for the EDR case. The three reply fields map one to one onto the
        /// parameters of the same names.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorEDR(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double headerFrequencyErrorWiMaximum, out double peakFrequencyErrorWiPlusW0Maximum, out double peakFrequencyErrorW0Maximum)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchFrequencyErrorEDRRequest request = new ModAccFetchFrequencyErrorEDRRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchFrequencyErrorEDRResponse reply = client.ModAccFetchFrequencyErrorEDR(request);
            headerFrequencyErrorWiMaximum = reply.HeaderFrequencyErrorWiMaximum;
            peakFrequencyErrorWiPlusW0Maximum = reply.PeakFrequencyErrorWiPlusW0Maximum;
            peakFrequencyErrorW0Maximum = reply.PeakFrequencyErrorW0Maximum;
            return reply.Status;
        }
        /// <summary>
        /// Frequency error results for the LE case, four values in all. It includes an initial
        /// drift term that the BR variant does not have.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorLE(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double peakFrequencyErrorMaximum, out double initialFrequencyDriftMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchFrequencyErrorLERequest request = new ModAccFetchFrequencyErrorLERequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchFrequencyErrorLEResponse reply = client.ModAccFetchFrequencyErrorLE(request);
            peakFrequencyErrorMaximum = reply.PeakFrequencyErrorMaximum;
            initialFrequencyDriftMaximum = reply.InitialFrequencyDriftMaximum;
            peakFrequencyDriftMaximum = reply.PeakFrequencyDriftMaximum;
            peakFrequencyDriftRateMaximum = reply.PeakFrequencyDriftRateMaximum;
            return reply.Status;
        }
        /// <summary>
        /// Fetches three scalar DEVM results. The third is copied from NinetyninePercentDevm,
        /// exactly as the server reports it.
        /// </summary>
        internal static int ModAccFetchDEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double peakRmsDevmMaximum, out double peakDevmMaximum, out double ninetyninePercentDevm)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchDEVMRequest request = new ModAccFetchDEVMRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchDEVMResponse reply = client.ModAccFetchDEVM(request);
            peakRmsDevmMaximum = reply.PeakRmsDevmMaximum;
            peakDevmMaximum = reply.PeakDevmMaximum;
            ninetyninePercentDevm = reply.NinetyninePercentDevm;
            return reply.Status;
        }
        /// <summary>
        /// Fetches four scalar results for the 20 dB bandwidth measurement: peak power, bandwidth
        /// and the high and low frequencies.
        /// </summary>
        internal static int TwentydBBandwidthFetchMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double peakPower, out double bandwidth, out double highFrequency, out double lowFrequency)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TwentydBBandwidthFetchMeasurementRequest request = new TwentydBBandwidthFetchMeasurementRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            TwentydBBandwidthFetchMeasurementResponse reply = client.TwentydBBandwidthFetchMeasurement(request);
            peakPower = reply.PeakPower;
            bandwidth = reply.Bandwidth;
            highFrequency = reply.HighFrequency;
            lowFrequency = reply.LowFrequency;
            return reply.Status;
        }
        /// <summary>
        /// Returns the high and low frequencies of the frequency range measurement, in the same
        /// form as the two frequencies from the bandwidth fetch.
        /// </summary>
        internal static int FrequencyRangeFetchMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double highFrequency, out double lowFrequency)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            FrequencyRangeFetchMeasurementRequest request = new FrequencyRangeFetchMeasurementRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            FrequencyRangeFetchMeasurementResponse reply = client.FrequencyRangeFetchMeasurement(request);
            highFrequency = reply.HighFrequency;
            lowFrequency = reply.LowFrequency;
            return reply.Status;
        }
        /// <summary>
        /// The measurement status arrives through the raw int field, so codes unknown to the
        /// generated enum still come through unchanged.
        /// </summary>
        internal static int ACPFetchMeasurementStatus(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out int measurementStatus)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPFetchMeasurementStatusRequest request = new ACPFetchMeasurementStatusRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ACPFetchMeasurementStatusResponse reply = client.ACPFetchMeasurementStatus(request);
            measurementStatus = reply.MeasurementStatusRaw;
            return reply.Status;
        }
        /// <summary>
        /// A single double result. As with the other fetches, timeout is forwarded to the server
        /// and not enforced here.
        /// </summary>
        internal static int ACPFetchReferenceChannelPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double referenceChannelPower)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPFetchReferenceChannelPowerRequest request = new ACPFetchReferenceChannelPowerRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ACPFetchReferenceChannelPowerResponse reply = client.ACPFetchReferenceChannelPower(request);
            referenceChannelPower = reply.ReferenceChannelPower;
            return reply.Status;
        }
        /// <summary>
        /// Returns six scalars for one offset, as selected by selectorString.
        /// ACPFetchOffsetMeasurementArray returns the same six quantities as arrays.
        /// </summary>
        internal static int ACPFetchOffsetMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double lowerAbsolutePower, out double upperAbsolutePower, out double lowerRelativePower, out double upperRelativePower, out double lowerMargin, out double upperMargin)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPFetchOffsetMeasurementRequest request = new ACPFetchOffsetMeasurementRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ACPFetchOffsetMeasurementResponse reply = client.ACPFetchOffsetMeasurement(request);
            lowerAbsolutePower = reply.LowerAbsolutePower;
            upperAbsolutePower = reply.UpperAbsolutePower;
            lowerRelativePower = reply.LowerRelativePower;
            upperRelativePower = reply.UpperRelativePower;
            lowerMargin = reply.LowerMargin;
            upperMargin = reply.UpperMargin;
            return reply.Status;
        }
        /// <summary>
        /// The ref arrays are not filled in place. Each is replaced with a new array built from the
        /// reply, so the caller's original buffer is left untouched and its length does not matter.
        /// This holds for every array fetch below.
        /// </summary>
        internal static int TXPFetchLECTETransmitSlotPowersArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] transmitSlotAveragePowerMean, ref double[] transmitSlotPeakAbsolutePowerDeviationMaximum, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TXPFetchLECTETransmitSlotPowersArrayRequest request = new TXPFetchLECTETransmitSlotPowersArrayRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            // The whole result set arrives in one reply, so no size query or second call is needed
            // to learn how many entries there are.
            TXPFetchLECTETransmitSlotPowersArrayResponse reply = client.TXPFetchLECTETransmitSlotPowersArray(request);
            // ToArray copies the repeated field into a new array. After the call the array does
            // not share storage with the reply message.
            transmitSlotAveragePowerMean = reply.TransmitSlotAveragePowerMean.ToArray();
            transmitSlotPeakAbsolutePowerDeviationMaximum = reply.TransmitSlotPeakAbsolutePowerDeviationMaximum.ToArray();
            // actualArraySize is the server's own count, copied separately. Nothing here compares
            // it with the lengths of the returned arrays.
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Returns a power trace: its x0 and dx, the samples as floats, and the server's count of
        /// them. x0 and dx are copied as given, and no axis is built from them here.
        /// </summary>
        internal static int TXPFetchPowerTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] power, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TXPFetchPowerTraceRequest request = new TXPFetchPowerTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            TXPFetchPowerTraceResponse reply = client.TXPFetchPowerTrace(request);
            x0 = reply.X0;
            dx = reply.Dx;
            // The caller's power array is replaced by a new float array as long as the repeated
            // field in the reply.
            power = reply.Power.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Returns two parallel float arrays, time and df1max, each copied from its own repeated
        /// field. Both come from the same reply.
        /// </summary>
        internal static int ModAccFetchDf1maxTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref float[] time, ref float[] df1max, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchDf1maxTraceRequest request = new ModAccFetchDf1maxTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchDf1maxTraceResponse reply = client.ModAccFetchDf1maxTrace(request);
            time = reply.Time.ToArray();
            df1max = reply.Df1Max.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Frequency trace with x0 and dx, in the same form as the power trace. The samples come
        /// back as floats.
        /// </summary>
        internal static int ModAccFetchFrequencyTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] frequency, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchFrequencyTraceRequest request = new ModAccFetchFrequencyTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchFrequencyTraceResponse reply = client.ModAccFetchFrequencyTrace(request);
            x0 = reply.X0;
            dx = reply.Dx;
            frequency = reply.Frequency.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Same layout as ModAccFetchDf1maxTrace: time and df2max arrays, each copied from the
        /// reply.
        /// </summary>
        internal static int ModAccFetchDf2maxTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref float[] time, ref float[] df2max, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchDf2maxTraceRequest request = new ModAccFetchDf2maxTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchDf2maxTraceResponse reply = client.ModAccFetchDf2maxTrace(request);
            time = reply.Time.ToArray();
            df2max = reply.Df2Max.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// BR frequency error trace: two float arrays plus the count. The LE variant below has the
        /// same shape.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorTraceBR(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref float[] time, ref float[] frequencyError, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchFrequencyErrorTraceBRRequest request = new ModAccFetchFrequencyErrorTraceBRRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchFrequencyErrorTraceBRResponse reply = client.ModAccFetchFrequencyErrorTraceBR(request);
            time = reply.Time.ToArray();
            frequencyError = reply.FrequencyError.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// The EDR variant returns only the Wi plus W0 error against time, as two arrays.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorWiPlusW0TraceEDR(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref float[] time, ref float[] frequencyErrorWiPlusW0, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchFrequencyErrorWiPlusW0TraceEDRRequest request = new ModAccFetchFrequencyErrorWiPlusW0TraceEDRRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse reply = client.ModAccFetchFrequencyErrorWiPlusW0TraceEDR(request);
            time = reply.Time.ToArray();
            frequencyErrorWiPlusW0 = reply.FrequencyErrorWiPlusW0.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// LE frequency error trace, shaped like the BR one. Only the RPC and the request type
        /// differ.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorTraceLE(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref float[] time, ref float[] frequencyError, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchFrequencyErrorTraceLERequest request = new ModAccFetchFrequencyErrorTraceLERequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchFrequencyErrorTraceLEResponse reply = client.ModAccFetchFrequencyErrorTraceLE(request);
            time = reply.Time.ToArray();
            frequencyError = reply.FrequencyError.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// A single float array plus its count. There is no x0 or dx in this reply.
        /// </summary>
        internal static int ModAccFetchRMSDEVMTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref float[] rmsDevm, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchRMSDEVMTraceRequest request = new ModAccFetchRMSDEVMTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchRMSDEVMTraceResponse reply = client.ModAccFetchRMSDEVMTrace(request);
            rmsDevm = reply.RmsDevm.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Per-symbol DEVM values as one float array, plus the count reported by the server.
        /// </summary>
        internal static int ModAccFetchDEVMPerSymbolTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref float[] devmPerSymbol, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchDEVMPerSymbolTraceRequest request = new ModAccFetchDEVMPerSymbolTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchDEVMPerSymbolTraceResponse reply = client.ModAccFetchDEVMPerSymbolTrace(request);
            devmPerSymbol = reply.DevmPerSymbol.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Constellation points come back as message complex numbers and are converted to
        /// ComplexSingle before the caller sees them.
        /// </summary>
        internal static int ModAccFetchConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref ComplexSingle[] constellation, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchConstellationTraceRequest request = new ModAccFetchConstellationTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchConstellationTraceResponse reply = client.ModAccFetchConstellationTrace(request);
            // ToComplexSingle is lazy, and ToArray enumerates it here, building a new
            // ComplexSingle for each reply element in order.
            constellation = ToComplexSingle(reply.Constellation).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Detrended phase trace: x0, dx and a float array, copied in the same way as the other
        /// traces.
        /// </summary>
        internal static int ModAccFetchCSDetrendedPhaseTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] csDetrendedPhase, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchCSDetrendedPhaseTraceRequest request = new ModAccFetchCSDetrendedPhaseTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchCSDetrendedPhaseTraceResponse reply = client.ModAccFetchCSDetrendedPhaseTrace(request);
            x0 = reply.X0;
            dx = reply.Dx;
            csDetrendedPhase = reply.CsDetrendedPhase.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Returns amplitude and phase as two separate float arrays sharing one x0 and dx. Each
        /// array is copied from its own field.
        /// </summary>
        internal static int ModAccFetchCSToneTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] csToneAmplitude, ref float[] csTonePhase, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchCSToneTraceRequest request = new ModAccFetchCSToneTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchCSToneTraceResponse reply = client.ModAccFetchCSToneTrace(request);
            x0 = reply.X0;
            dx = reply.Dx;
            csToneAmplitude = reply.CsToneAmplitude.ToArray();
            csTonePhase = reply.CsTonePhase.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Demodulated bits arrive as int32 values and are narrowed to sbyte. The Bits fetches that
        /// follow all use the same conversion.
        /// </summary>
        internal static int ModAccFetchDemodulatedBitTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] demodulatedBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchDemodulatedBitTraceRequest request = new ModAccFetchDemodulatedBitTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchDemodulatedBitTraceResponse reply = client.ModAccFetchDemodulatedBitTrace(request);
            // ToSbyte only describes the conversion; ToArray runs it, producing one sbyte per int
            // in the reply.
            demodulatedBits = ToSbyte(reply.DemodulatedBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// BR access code bits, converted from int32 to sbyte.
        /// </summary>
        internal static int ModAccFetchBRAccessCodeBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] brAccessCodeBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchBRAccessCodeBitsRequest request = new ModAccFetchBRAccessCodeBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchBRAccessCodeBitsResponse reply = client.ModAccFetchBRAccessCodeBits(request);
            brAccessCodeBits = ToSbyte(reply.BrAccessCodeBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// BR header bits, converted in the same way as the access code bits.
        /// </summary>
        internal static int ModAccFetchBRHeaderBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] brHeaderBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchBRHeaderBitsRequest request = new ModAccFetchBRHeaderBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchBRHeaderBitsResponse reply = client.ModAccFetchBRHeaderBits(request);
            brHeaderBits = ToSbyte(reply.BrHeaderBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// BR payload bits, in sbyte form, with the count taken from the reply.
        /// </summary>
        internal static int ModAccFetchBRPayloadBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] brPayloadBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchBRPayloadBitsRequest request = new ModAccFetchBRPayloadBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchBRPayloadBitsResponse reply = client.ModAccFetchBRPayloadBits(request);
            brPayloadBits = ToSbyte(reply.BrPayloadBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// EDR access code bits, using the same int-to-sbyte path.
        /// </summary>
        internal static int ModAccFetchEDRAccessCodeBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] edrAccessCodeBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchEDRAccessCodeBitsRequest request = new ModAccFetchEDRAccessCodeBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchEDRAccessCodeBitsResponse reply = client.ModAccFetchEDRAccessCodeBits(request);
            edrAccessCodeBits = ToSbyte(reply.EdrAccessCodeBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// EDR header bits, using the same conversion.
        /// </summary>
        internal static int ModAccFetchEDRHeaderBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] edrHeaderBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchEDRHeaderBitsRequest request = new ModAccFetchEDRHeaderBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchEDRHeaderBitsResponse reply = client.ModAccFetchEDRHeaderBits(request);
            edrHeaderBits = ToSbyte(reply.EdrHeaderBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// EDR payload bits. The caller's array is replaced, not filled.
        /// </summary>
        internal static int ModAccFetchEDRPayloadBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] edrPayloadBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchEDRPayloadBitsRequest request = new ModAccFetchEDRPayloadBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchEDRPayloadBitsResponse reply = client.ModAccFetchEDRPayloadBits(request);
            edrPayloadBits = ToSbyte(reply.EdrPayloadBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// EDR synchronization sequence bits, converted from int32 to sbyte.
        /// </summary>
        internal static int ModAccFetchEDRSynchronizationSequenceBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] edrSynchronizationSequenceBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchEDRSynchronizationSequenceBitsRequest request = new ModAccFetchEDRSynchronizationSequenceBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchEDRSynchronizationSequenceBitsResponse reply = client.ModAccFetchEDRSynchronizationSequenceBits(request);
            edrSynchronizationSequenceBits = ToSbyte(reply.EdrSynchronizationSequenceBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// EDR trailer bits, using the same narrowing conversion.
        /// </summary>
        internal static int ModAccFetchEDRTrailerBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] edrTrailerBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchEDRTrailerBitsRequest request = new ModAccFetchEDRTrailerBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchEDRTrailerBitsResponse reply = client.ModAccFetchEDRTrailerBits(request);
            edrTrailerBits = ToSbyte(reply.EdrTrailerBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// LE access address bits, converted to sbyte.
        /// </summary>
        internal static int ModAccFetchLEAccessAddressBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] leAccessAddressBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchLEAccessAddressBitsRequest request = new ModAccFetchLEAccessAddressBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchLEAccessAddressBitsResponse reply = client.ModAccFetchLEAccessAddressBits(request);
            leAccessAddressBits = ToSbyte(reply.LeAccessAddressBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// LE coding indicator bits, narrowed in the same way.
        /// </summary>
        internal static int ModAccFetchLECodingIndicatorBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] leCodingIndicatorBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchLECodingIndicatorBitsRequest request = new ModAccFetchLECodingIndicatorBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchLECodingIndicatorBitsResponse reply = client.ModAccFetchLECodingIndicatorBits(request);
            leCodingIndicatorBits = ToSbyte(reply.LeCodingIndicatorBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// LE CRC bits, narrowed to sbyte.
        /// </summary>
        internal static int ModAccFetchLECRCBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] leCrcBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchLECRCBitsRequest request = new ModAccFetchLECRCBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchLECRCBitsResponse reply = client.ModAccFetchLECRCBits(request);
            leCrcBits = ToSbyte(reply.LeCrcBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// LE PDU bits, using the same conversion.
        /// </summary>
        internal static int ModAccFetchLEPDUBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] lePduBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchLEPDUBitsRequest request = new ModAccFetchLEPDUBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchLEPDUBitsResponse reply = client.ModAccFetchLEPDUBits(request);
            lePduBits = ToSbyte(reply.LePduBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// LE preamble bits, converted to sbyte.
        /// </summary>
        internal static int ModAccFetchLEPreambleBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] lePreambleBits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchLEPreambleBitsRequest request = new ModAccFetchLEPreambleBitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchLEPreambleBitsResponse reply = client.ModAccFetchLEPreambleBits(request);
            lePreambleBits = ToSbyte(reply.LePreambleBits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// LE TERM1 bits, using the same narrowing.
        /// </summary>
        internal static int ModAccFetchLETERM1Bits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] leTerm1Bits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchLETERM1BitsRequest request = new ModAccFetchLETERM1BitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchLETERM1BitsResponse reply = client.ModAccFetchLETERM1Bits(request);
            leTerm1Bits = ToSbyte(reply.LeTerm1Bits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// LE TERM2 bits. This is the last of the bit fetches that share the sbyte conversion.
        /// </summary>
        internal static int ModAccFetchLETERM2Bits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] leTerm2Bits, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ModAccFetchLETERM2BitsRequest request = new ModAccFetchLETERM2BitsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ModAccFetchLETERM2BitsResponse reply = client.ModAccFetchLETERM2Bits(request);
            leTerm2Bits = ToSbyte(reply.LeTerm2Bits).ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Spectrum trace for the 20 dB bandwidth measurement: x0, dx and float samples, each
        /// copied unchanged.
        /// </summary>
        internal static int TwentydBBandwidthFetchSpectrum(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            TwentydBBandwidthFetchSpectrumRequest request = new TwentydBBandwidthFetchSpectrumRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            TwentydBBandwidthFetchSpectrumResponse reply = client.TwentydBBandwidthFetchSpectrum(request);
            x0 = reply.X0;
            dx = reply.Dx;
            spectrum = reply.Spectrum.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Frequency range spectrum, in the same shape as the bandwidth spectrum.
        /// </summary>
        internal static int FrequencyRangeFetchSpectrum(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            FrequencyRangeFetchSpectrumRequest request = new FrequencyRangeFetchSpectrumRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            FrequencyRangeFetchSpectrumResponse reply = client.FrequencyRangeFetchSpectrum(request);
            x0 = reply.X0;
            dx = reply.Dx;
            spectrum = reply.Spectrum.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Array form of ACPFetchOffsetMeasurement. Six double arrays are each replaced from the
        /// reply, with one shared count.
        /// </summary>
        internal static int ACPFetchOffsetMeasurementArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerMargin, ref double[] upperMargin, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPFetchOffsetMeasurementArrayRequest request = new ACPFetchOffsetMeasurementArrayRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ACPFetchOffsetMeasurementArrayResponse reply = client.ACPFetchOffsetMeasurementArray(request);
            // Each array is copied on its own, so the six lengths come from six separate repeated
            // fields. Nothing here checks that they agree.
            lowerAbsolutePower = reply.LowerAbsolutePower.ToArray();
            upperAbsolutePower = reply.UpperAbsolutePower.ToArray();
            lowerRelativePower = reply.LowerRelativePower.ToArray();
            upperRelativePower = reply.UpperRelativePower.ToArray();
            lowerMargin = reply.LowerMargin.ToArray();
            upperMargin = reply.UpperMargin.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// ACP spectrum, in the same shape as the other spectrum fetches.
        /// </summary>
        internal static int ACPFetchSpectrum(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPFetchSpectrumRequest request = new ACPFetchSpectrumRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ACPFetchSpectrumResponse reply = client.ACPFetchSpectrum(request);
            x0 = reply.X0;
            dx = reply.Dx;
            spectrum = reply.Spectrum.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// ACP absolute power trace: x0, dx and a float array.
        /// </summary>
        internal static int ACPFetchAbsolutePowerTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] absolutePower, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPFetchAbsolutePowerTraceRequest request = new ACPFetchAbsolutePowerTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ACPFetchAbsolutePowerTraceResponse reply = client.ACPFetchAbsolutePowerTrace(request);
            x0 = reply.X0;
            dx = reply.Dx;
            absolutePower = reply.AbsolutePower.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Two mask traces that share one x0 and dx, each copied into its own new array.
        /// </summary>
        internal static int ACPFetchMaskTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] limitWithExceptionMask, ref float[] limitWithoutExceptionMask, out int actualArraySize)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ACPFetchMaskTraceRequest request = new ACPFetchMaskTraceRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Timeout = timeout
            };

            ACPFetchMaskTraceResponse reply = client.ACPFetchMaskTrace(request);
            x0 = reply.X0;
            dx = reply.Dx;
            limitWithExceptionMask = reply.LimitWithExceptionMask.ToArray();
            limitWithoutExceptionMask = reply.LimitWithoutExceptionMask.ToArray();
            actualArraySize = reply.ActualArraySize;
            return reply.Status;
        }
        /// <summary>
        /// Sends the software edge trigger for the whole session. The request carries only the
        /// session handle, with no selector string and no timing values.
        /// </summary>
        internal static int SendSoftwareEdgeTrigger(RFmxInstrMXGrpcSessionInfo sessionInfo)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            SendSoftwareEdgeTriggerRequest request = new SendSoftwareEdgeTriggerRequest
            {
                Instrument = sessionInfo.Session
            };

            SendSoftwareEdgeTriggerResponse reply = client.SendSoftwareEdgeTrigger(request);
            return reply.Status;
        }


        /// <summary>
        /// Returns one attribute on the selected signal to its default. The ID is cast to the
        /// generated enum without any check, as in the Get and Set methods.
        /// </summary>
        internal static int ResetAttribute(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeIdentifier)
        {
            NiRFmxBluetoothClient client = sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            ResetAttributeRequest request = new ResetAttributeRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AttributeId = (NiRFmxBluetoothAttribute)attributeIdentifier
            };

            ResetAttributeResponse reply = client.ResetAttribute(request);
            return reply.Status;
        }

        /// <summary>
        /// Lists the named results for the selector string. resultNames comes back as one string,
        /// and any list inside it is not split here.
        /// </summary>
        internal static int GetAllNamedResultNames(RFmxInstrMXGrpcSessionInfo sessionInfo,
            string selectorString, out string resultNames, out int defaultResultExists)
        {
            NiRFmxBluetoothClient client =
            sessionInfo.GrpcConnection.GetClient<NiRFmxBluetoothClient>();
            GetAllNamedResultNamesRequest request = new GetAllNamedResultNamesRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString
            };

            GetAllNamedResultNamesResponse reply = client.GetAllNamedResultNames(request);
            resultNames = reply.ResultNames;
            // defaultResultExists stays an int, and is not converted to bool the way IsDone and
            // AveragingDone are.
            defaultResultExists = reply.DefaultResultExists;
            return reply.Status;
        }


        /// <summary>
        /// A lazy iterator: nothing is converted until the sequence is enumerated, which happens
        /// when it is added to the request's repeated field.
        /// </summary>
        private static IEnumerable<NIComplexNumberF32> ToNIComplexNumberF32(IEnumerable<ComplexSingle> input)
        {
            // A null input throws NullReferenceException at this foreach once enumeration starts,
            // not when the method is called.
            foreach (ComplexSingle cs in input)
            {
                // Real and imaginary parts are copied unchanged, so each output element keeps the
                // order and values of its input sample.
                yield return new NIComplexNumberF32
                {
                    Real = cs.Real,
                    Imaginary = cs.Imaginary
                };
            }
        }
        /// <summary>
        /// The reverse of ToNIComplexNumberF32, and also lazy. It is run by the ToArray call in
        /// ModAccFetchConstellationTrace.
        /// </summary>
        private static IEnumerable<ComplexSingle> ToComplexSingle(IEnumerable<NIComplexNumberF32> input)
        {
            foreach (NIComplexNumberF32 cs in input)
            {
                // Builds each ComplexSingle from the message's real and imaginary parts, in reply
                // order.
                yield return new ComplexSingle(cs.Real, cs.Imaginary);
            }
        }

        /// <summary>
        /// Converts the int32 values in the reply into sbyte. Nothing is evaluated until the caller
        /// enumerates the sequence, which happens at the ToArray call in
        /// the bit fetches.
        /// </summary>
        private static IEnumerable<sbyte> ToSbyte(IEnumerable<int> input)
        {
            // The cast keeps the low eight bits in an unchecked context, so the bit values 0 and 1
            // come through unchanged, while an int such as 200 would become -56.
            return input.Select(b => (sbyte)b);
        }
    }
}

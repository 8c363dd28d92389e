// Stand-in for the device server: the Bluetooth measurement service. Each call is made on the instrument driver
// stand-in through RFmxBTMXNativeMethods with the driver handle of the request's session (the null handle for a
// session that is not open); the outputs are copied into the reply, arrays fetched with the two-call protocol
// (first with no arrays to learn the size, then with arrays of that size). A negative status becomes an
// RpcException (DeviceSessions.Check).
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using NationalInstruments.Grpc.Device;
using NationalInstruments.Grpc.NiRFmxBluetooth;
using NationalInstruments.RFmx.BTMX.Internal;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.DeviceServer
{
    internal sealed class NiRFmxBluetoothService : NiRFmxBluetooth.NiRFmxBluetoothBase
    {
        private static Task<T> Reply<T>(RFmxInstrMXHandle handle, int status, T reply)
        {
            DeviceSessions.Check(handle, status);
            return Task.FromResult(reply);
        }

        // ---- attributes ----

        public override Task<GetAttributeF64Response> GetAttributeF64(GetAttributeF64Request request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.GetAttributeF64(handle, request.SelectorString, (int)request.AttributeId, out double attrVal);
            return Reply(handle, status, new GetAttributeF64Response { Status = status, AttrVal = attrVal });
        }

        public override Task<GetAttributeI32Response> GetAttributeI32(GetAttributeI32Request request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.GetAttributeI32(handle, request.SelectorString, (int)request.AttributeId, out int attrVal);
            return Reply(handle, status, new GetAttributeI32Response { Status = status, AttrValRaw = attrVal });
        }

        public override Task<GetAttributeStringResponse> GetAttributeString(GetAttributeStringRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.GetAttributeString(handle, request.SelectorString, (int)request.AttributeId, out string attrVal);
            return Reply(handle, status, new GetAttributeStringResponse { Status = status, AttrVal = attrVal ?? string.Empty });
        }

        public override Task<SetAttributeF64Response> SetAttributeF64(SetAttributeF64Request request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.SetAttributeF64(handle, request.SelectorString, (int)request.AttributeId, request.AttrVal);
            return Reply(handle, status, new SetAttributeF64Response { Status = status });
        }

        public override Task<SetAttributeI32Response> SetAttributeI32(SetAttributeI32Request request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.SetAttributeI32(handle, request.SelectorString, (int)request.AttributeId, request.AttrValRaw);
            return Reply(handle, status, new SetAttributeI32Response { Status = status });
        }

        public override Task<SetAttributeStringResponse> SetAttributeString(SetAttributeStringRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.SetAttributeString(handle, request.SelectorString, (int)request.AttributeId, request.AttrValRaw);
            return Reply(handle, status, new SetAttributeStringResponse { Status = status });
        }

        public override Task<ResetAttributeResponse> ResetAttribute(ResetAttributeRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ResetAttribute(handle, request.SelectorString, (int)request.AttributeId);
            return Reply(handle, status, new ResetAttributeResponse { Status = status });
        }

        // ---- signal configurations and errors ----

        public override Task<CreateSignalConfigurationResponse> CreateSignalConfiguration(CreateSignalConfigurationRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.CreateSignalConfiguration(handle, request.SignalName);
            return Reply(handle, status, new CreateSignalConfigurationResponse { Status = status });
        }

        public override Task<CloneSignalConfigurationResponse> CloneSignalConfiguration(CloneSignalConfigurationRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.CloneSignalConfiguration(handle, request.OldSignalName, request.NewSignalName);
            return Reply(handle, status, new CloneSignalConfigurationResponse { Status = status });
        }

        public override Task<DeleteSignalConfigurationResponse> DeleteSignalConfiguration(DeleteSignalConfigurationRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.DeleteSignalConfiguration(handle, request.SignalName);
            return Reply(handle, status, new DeleteSignalConfigurationResponse { Status = status });
        }

        public override Task<GetErrorResponse> GetError(GetErrorRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.GetError(handle, out int errorCode, out string errorDescription);
            return Reply(handle, status, new GetErrorResponse { Status = status, ErrorCode = errorCode, ErrorDescription = errorDescription ?? string.Empty });
        }

        public override Task<GetErrorStringResponse> GetErrorString(GetErrorStringRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.GetErrorString(handle, request.ErrorCode, out string errorDescription);
            return Reply(handle, status, new GetErrorStringResponse { Status = status, ErrorDescription = errorDescription ?? string.Empty });
        }

        // ---- measurement control ----

        public override Task<InitiateResponse> Initiate(InitiateRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.Initiate(handle, request.SelectorString, request.ResultName);
            return Reply(handle, status, new InitiateResponse { Status = status });
        }

        public override Task<WaitForMeasurementCompleteResponse> WaitForMeasurementComplete(WaitForMeasurementCompleteRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.WaitForMeasurementComplete(handle, request.SelectorString, request.Timeout);
            return Reply(handle, status, new WaitForMeasurementCompleteResponse { Status = status });
        }

        public override Task<CommitResponse> Commit(CommitRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.Commit(handle, request.SelectorString);
            return Reply(handle, status, new CommitResponse { Status = status });
        }

        public override Task<ClearNamedResultResponse> ClearNamedResult(ClearNamedResultRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ClearNamedResult(handle, request.SelectorString);
            return Reply(handle, status, new ClearNamedResultResponse { Status = status });
        }

        public override Task<ClearAllNamedResultsResponse> ClearAllNamedResults(ClearAllNamedResultsRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ClearAllNamedResults(handle, request.SelectorString);
            return Reply(handle, status, new ClearAllNamedResultsResponse { Status = status });
        }

        public override Task<GetAllNamedResultNamesResponse> GetAllNamedResultNames(GetAllNamedResultNamesRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.GetAllNamedResultNames(handle, request.SelectorString, out string resultNames, out int defaultResultExists);
            return Reply(handle, status, new GetAllNamedResultNamesResponse { Status = status, ResultNames = resultNames ?? string.Empty, DefaultResultExists = defaultResultExists });
        }

        public override Task<AbortMeasurementsResponse> AbortMeasurements(AbortMeasurementsRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AbortMeasurements(handle, request.SelectorString);
            return Reply(handle, status, new AbortMeasurementsResponse { Status = status });
        }

        public override Task<ResetToDefaultResponse> ResetToDefault(ResetToDefaultRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ResetToDefault(handle, request.SelectorString);
            return Reply(handle, status, new ResetToDefaultResponse { Status = status });
        }

        public override Task<SelectMeasurementsResponse> SelectMeasurements(SelectMeasurementsRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.SelectMeasurements(handle, request.SelectorString, (int)request.MeasurementsRaw, request.EnableAllTraces);
            return Reply(handle, status, new SelectMeasurementsResponse { Status = status });
        }

        public override Task<CheckMeasurementStatusResponse> CheckMeasurementStatus(CheckMeasurementStatusRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.CheckMeasurementStatus(handle, request.SelectorString, out bool isDone);
            return Reply(handle, status, new CheckMeasurementStatusResponse { Status = status, IsDone = isDone ? 1 : 0 });
        }

        public override Task<AnalyzeIQ1WaveformResponse> AnalyzeIQ1Waveform(AnalyzeIQ1WaveformRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            ComplexSingle[] iq = request.Iq.Select(c => new ComplexSingle(c.Real, c.Imaginary)).ToArray();
            int status = RFmxBTMXNativeMethods.AnalyzeIQ1Waveform(handle, request.SelectorString, request.ResultName, request.X0, request.Dx, iq, iq.Length, request.Reset != 0, 0);
            return Reply(handle, status, new AnalyzeIQ1WaveformResponse { Status = status });
        }

        public override Task<AnalyzeIQResponse> AnalyzeIQ(AnalyzeIQRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            ComplexSingle[] iq = request.Iq.Select(c => new ComplexSingle(c.Real, c.Imaginary)).ToArray();
            int status = RFmxBTMXNativeMethods.AnalyzeIQ(handle, request.SelectorString, request.ResultName, request.X0, request.Dx, iq, iq.Length, request.Reset != 0, out bool averagingDone);
            return Reply(handle, status, new AnalyzeIQResponse { Status = status, AveragingDone = averagingDone ? 1 : 0 });
        }

        public override Task<AutoLevelResponse> AutoLevel(AutoLevelRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AutoLevel(handle, request.SelectorString, request.MeasurementInterval, out double referenceLevel);
            return Reply(handle, status, new AutoLevelResponse { Status = status, ReferenceLevel = referenceLevel });
        }

        public override Task<AutoDetectSignalResponse> AutoDetectSignal(AutoDetectSignalRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AutoDetectSignal(handle, request.SelectorString, request.Timeout);
            return Reply(handle, status, new AutoDetectSignalResponse { Status = status });
        }

        // ---- triggers ----

        public override Task<DisableTriggerResponse> DisableTrigger(DisableTriggerRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.DisableTrigger(handle, request.SelectorString);
            return Reply(handle, status, new DisableTriggerResponse { Status = status });
        }

        public override Task<CfgDigitalEdgeTriggerResponse> CfgDigitalEdgeTrigger(CfgDigitalEdgeTriggerRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureDigitalEdgeTrigger(handle, request.SelectorString, request.DigitalEdgeSource, request.DigitalEdgeRaw, request.TriggerDelay, request.EnableTrigger != 0);
            return Reply(handle, status, new CfgDigitalEdgeTriggerResponse { Status = status });
        }

        public override Task<CfgIQPowerEdgeTriggerResponse> CfgIQPowerEdgeTrigger(CfgIQPowerEdgeTriggerRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureIQPowerEdgeTrigger(handle, request.SelectorString, request.IqPowerEdgeSource, request.IqPowerEdgeSlopeRaw, request.IqPowerEdgeLevel,
                request.TriggerDelay, request.TriggerMinQuietTimeModeRaw, request.TriggerMinQuietTimeDuration, request.IqPowerEdgeLevelTypeRaw, request.EnableTrigger != 0);
            return Reply(handle, status, new CfgIQPowerEdgeTriggerResponse { Status = status });
        }

        public override Task<CfgSoftwareEdgeTriggerResponse> CfgSoftwareEdgeTrigger(CfgSoftwareEdgeTriggerRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureSoftwareEdgeTrigger(handle, request.SelectorString, request.TriggerDelay, request.EnableTrigger != 0);
            return Reply(handle, status, new CfgSoftwareEdgeTriggerResponse { Status = status });
        }

        public override Task<SendSoftwareEdgeTriggerResponse> SendSoftwareEdgeTrigger(SendSoftwareEdgeTriggerRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.SendSoftwareEdgeTrigger(handle);
            return Reply(handle, status, new SendSoftwareEdgeTriggerResponse { Status = status });
        }

        // ---- signal settings ----

        public override Task<CfgFrequencyChannelNumberResponse> CfgFrequencyChannelNumber(CfgFrequencyChannelNumberRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureFrequencyChannelNumber(handle, request.SelectorString, request.StandardRaw, request.ChannelNumber);
            return Reply(handle, status, new CfgFrequencyChannelNumberResponse { Status = status });
        }

        public override Task<CfgFrequencyResponse> CfgFrequency(CfgFrequencyRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureFrequency(handle, request.SelectorString, request.CenterFrequency);
            return Reply(handle, status, new CfgFrequencyResponse { Status = status });
        }

        public override Task<CfgReferenceLevelResponse> CfgReferenceLevel(CfgReferenceLevelRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureReferenceLevel(handle, request.SelectorString, request.ReferenceLevel);
            return Reply(handle, status, new CfgReferenceLevelResponse { Status = status });
        }

        public override Task<CfgReferenceLevelUnitsResponse> CfgReferenceLevelUnits(CfgReferenceLevelUnitsRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureReferenceLevelUnits(handle, request.SelectorString, request.ReferenceLevelUnitsRaw);
            return Reply(handle, status, new CfgReferenceLevelUnitsResponse { Status = status });
        }

        public override Task<CfgExternalAttenuationResponse> CfgExternalAttenuation(CfgExternalAttenuationRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureExternalAttenuation(handle, request.SelectorString, request.ExternalAttenuation);
            return Reply(handle, status, new CfgExternalAttenuationResponse { Status = status });
        }

        public override Task<CfgRFResponse> CfgRF(CfgRFRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureRF(handle, request.SelectorString, request.CenterFrequency, request.ReferenceLevel, request.ExternalAttenuation);
            return Reply(handle, status, new CfgRFResponse { Status = status });
        }

        public override Task<CfgChannelNumberResponse> CfgChannelNumber(CfgChannelNumberRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureChannelNumber(handle, request.SelectorString, request.ChannelNumber);
            return Reply(handle, status, new CfgChannelNumberResponse { Status = status });
        }

        public override Task<CfgPayloadLengthResponse> CfgPayloadLength(CfgPayloadLengthRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigurePayloadLength(handle, request.SelectorString, request.PayloadLengthModeRaw, request.PayloadLength);
            return Reply(handle, status, new CfgPayloadLengthResponse { Status = status });
        }

        public override Task<CfgPacketTypeResponse> CfgPacketType(CfgPacketTypeRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigurePacketType(handle, request.SelectorString, request.PacketTypeRaw);
            return Reply(handle, status, new CfgPacketTypeResponse { Status = status });
        }

        public override Task<CfgDataRateResponse> CfgDataRate(CfgDataRateRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureDataRate(handle, request.SelectorString, request.DataRate);
            return Reply(handle, status, new CfgDataRateResponse { Status = status });
        }

        public override Task<CfgPayloadBitPatternResponse> CfgPayloadBitPattern(CfgPayloadBitPatternRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigurePayloadBitPattern(handle, request.SelectorString, request.PayloadBitPatternRaw);
            return Reply(handle, status, new CfgPayloadBitPatternResponse { Status = status });
        }

        public override Task<CfgLEDirectionFindingResponse> CfgLEDirectionFinding(CfgLEDirectionFindingRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureLEDirectionFinding(handle, request.SelectorString, request.DirectionFindingModeRaw, request.CteLength, request.CteSlotDuration);
            return Reply(handle, status, new CfgLEDirectionFindingResponse { Status = status });
        }

        public override Task<CfgDirectionFindingResponse> CfgDirectionFinding(CfgDirectionFindingRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ConfigureDirectionFinding(handle, request.SelectorString, request.DirectionFindingModeRaw, request.CteLength);
            return Reply(handle, status, new CfgDirectionFindingResponse { Status = status });
        }

        // ---- measurement settings ----

        public override Task<TXPCfgAveragingResponse> TXPCfgAveraging(TXPCfgAveragingRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.TxpConfigureAveraging(handle, request.SelectorString, request.AveragingEnabledRaw, request.AveragingCount);
            return Reply(handle, status, new TXPCfgAveragingResponse { Status = status });
        }

        public override Task<TXPCfgBurstSynchronizationTypeResponse> TXPCfgBurstSynchronizationType(TXPCfgBurstSynchronizationTypeRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.TxpConfigureBurstSynchronizationType(handle, request.SelectorString, request.BurstSynchronizationTypeRaw);
            return Reply(handle, status, new TXPCfgBurstSynchronizationTypeResponse { Status = status });
        }

        public override Task<ModAccCfgAveragingResponse> ModAccCfgAveraging(ModAccCfgAveragingRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccConfigureAveraging(handle, request.SelectorString, request.AveragingEnabledRaw, request.AveragingCount);
            return Reply(handle, status, new ModAccCfgAveragingResponse { Status = status });
        }

        public override Task<ModAccCfgBurstSynchronizationTypeResponse> ModAccCfgBurstSynchronizationType(ModAccCfgBurstSynchronizationTypeRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccConfigureBurstSynchronizationType(handle, request.SelectorString, request.BurstSynchronizationTypeRaw);
            return Reply(handle, status, new ModAccCfgBurstSynchronizationTypeResponse { Status = status });
        }

        public override Task<TwentydBBandwidthCfgAveragingResponse> TwentydBBandwidthCfgAveraging(TwentydBBandwidthCfgAveragingRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.TwentydBBandwidthConfigureAveraging(handle, request.SelectorString, request.AveragingEnabledRaw, request.AveragingCount);
            return Reply(handle, status, new TwentydBBandwidthCfgAveragingResponse { Status = status });
        }

        public override Task<FrequencyRangeCfgAveragingResponse> FrequencyRangeCfgAveraging(FrequencyRangeCfgAveragingRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.FrequencyRangeConfigureAveraging(handle, request.SelectorString, request.AveragingEnabledRaw, request.AveragingCount);
            return Reply(handle, status, new FrequencyRangeCfgAveragingResponse { Status = status });
        }

        public override Task<FrequencyRangeCfgSpanResponse> FrequencyRangeCfgSpan(FrequencyRangeCfgSpanRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.FrequencyRangeConfigureSpan(handle, request.SelectorString, request.Span);
            return Reply(handle, status, new FrequencyRangeCfgSpanResponse { Status = status });
        }

        public override Task<ACPCfgAveragingResponse> ACPCfgAveraging(ACPCfgAveragingRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AcpConfigureAveraging(handle, request.SelectorString, request.AveragingEnabledRaw, request.AveragingCount);
            return Reply(handle, status, new ACPCfgAveragingResponse { Status = status });
        }

        public override Task<ACPCfgBurstSynchronizationTypeResponse> ACPCfgBurstSynchronizationType(ACPCfgBurstSynchronizationTypeRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AcpConfigureBurstSynchronizationType(handle, request.SelectorString, request.BurstSynchronizationTypeRaw);
            return Reply(handle, status, new ACPCfgBurstSynchronizationTypeResponse { Status = status });
        }

        public override Task<ACPCfgOffsetChannelModeResponse> ACPCfgOffsetChannelMode(ACPCfgOffsetChannelModeRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AcpConfigureOffsetChannelMode(handle, request.SelectorString, request.OffsetChannelModeRaw);
            return Reply(handle, status, new ACPCfgOffsetChannelModeResponse { Status = status });
        }

        public override Task<ACPCfgNumberOfOffsetsResponse> ACPCfgNumberOfOffsets(ACPCfgNumberOfOffsetsRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AcpConfigureNumberOfOffsets(handle, request.SelectorString, request.NumberOfOffsets);
            return Reply(handle, status, new ACPCfgNumberOfOffsetsResponse { Status = status });
        }

        public override Task<PowerRampCfgAveragingResponse> PowerRampCfgAveraging(PowerRampCfgAveragingRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.PowerRampConfigureAveraging(handle, request.SelectorString, request.AveragingEnabledRaw, request.AveragingCount);
            return Reply(handle, status, new PowerRampCfgAveragingResponse { Status = status });
        }

        public override Task<PowerRampCfgBurstSynchronizationTypeResponse> PowerRampCfgBurstSynchronizationType(PowerRampCfgBurstSynchronizationTypeRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.PowerRampConfigureBurstSynchronizationType(handle, request.SelectorString, request.BurstSynchronizationTypeRaw);
            return Reply(handle, status, new PowerRampCfgBurstSynchronizationTypeResponse { Status = status });
        }

        // ---- scalar fetches ----

        public override Task<TXPFetchPowersResponse> TXPFetchPowers(TXPFetchPowersRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.TxpFetchPowers(handle, request.SelectorString, request.Timeout,
                out double averagePowerMean, out double averagePowerMaximum, out double averagePowerMinimum, out double peakToAveragePowerRatioMaximum);
            return Reply(handle, status, new TXPFetchPowersResponse
            {
                Status = status,
                AveragePowerMean = averagePowerMean,
                AveragePowerMaximum = averagePowerMaximum,
                AveragePowerMinimum = averagePowerMinimum,
                PeakToAveragePowerRatioMaximum = peakToAveragePowerRatioMaximum
            });
        }

        public override Task<TXPFetchEDRPowersResponse> TXPFetchEDRPowers(TXPFetchEDRPowersRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.TxpFetchEdrPowers(handle, request.SelectorString, request.Timeout,
                out double edrGfskAveragePowerMean, out double edrDpskAveragePowerMean, out double edrDpskGfskAveragePowerRatioMean);
            return Reply(handle, status, new TXPFetchEDRPowersResponse
            {
                Status = status,
                EdrGfskAveragePowerMean = edrGfskAveragePowerMean,
                EdrDpskAveragePowerMean = edrDpskAveragePowerMean,
                EdrDpskGfskAveragePowerRatioMean = edrDpskGfskAveragePowerRatioMean
            });
        }

        public override Task<TXPFetchLECTEReferencePeriodPowersResponse> TXPFetchLECTEReferencePeriodPowers(TXPFetchLECTEReferencePeriodPowersRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.TxpFetchLECteReferencePeriodPowers(handle, request.SelectorString, request.Timeout,
                out double referencePeriodAveragePowerMean, out double referencePeriodPeakAbsolutePowerDeviationMaximum);
            return Reply(handle, status, new TXPFetchLECTEReferencePeriodPowersResponse
            {
                Status = status,
                ReferencePeriodAveragePowerMean = referencePeriodAveragePowerMean,
                ReferencePeriodPeakAbsolutePowerDeviationMaximum = referencePeriodPeakAbsolutePowerDeviationMaximum
            });
        }

        public override Task<TXPFetchLECTETransmitSlotPowersResponse> TXPFetchLECTETransmitSlotPowers(TXPFetchLECTETransmitSlotPowersRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.TxpFetchLECteTransmitSlotPowers(handle, request.SelectorString, request.Timeout,
                out double transmitSlotAveragePowerMean, out double transmitSlotPeakAbsolutePowerDeviationMaximum);
            return Reply(handle, status, new TXPFetchLECTETransmitSlotPowersResponse
            {
                Status = status,
                TransmitSlotAveragePowerMean = transmitSlotAveragePowerMean,
                TransmitSlotPeakAbsolutePowerDeviationMaximum = transmitSlotPeakAbsolutePowerDeviationMaximum
            });
        }

        public override Task<ModAccFetchDEVMMagnitudeErrorResponse> ModAccFetchDEVMMagnitudeError(ModAccFetchDEVMMagnitudeErrorRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccFetchDevmMagnitudeError(handle, request.SelectorString, request.Timeout,
                out double averageRmsMagnitudeErrorMean, out double peakRmsMagnitudeErrorMaximum);
            return Reply(handle, status, new ModAccFetchDEVMMagnitudeErrorResponse
            {
                Status = status,
                AverageRmsMagnitudeErrorMean = averageRmsMagnitudeErrorMean,
                PeakRmsMagnitudeErrorMaximum = peakRmsMagnitudeErrorMaximum
            });
        }

        public override Task<ModAccFetchDEVMPhaseErrorResponse> ModAccFetchDEVMPhaseError(ModAccFetchDEVMPhaseErrorRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccFetchDevmPhaseError(handle, request.SelectorString, request.Timeout,
                out double averageRmsPhaseErrorMean, out double peakRmsPhaseErrorMaximum);
            return Reply(handle, status, new ModAccFetchDEVMPhaseErrorResponse
            {
                Status = status,
                AverageRmsPhaseErrorMean = averageRmsPhaseErrorMean,
                PeakRmsPhaseErrorMaximum = peakRmsPhaseErrorMaximum
            });
        }

        public override Task<ModAccFetchDf1Response> ModAccFetchDf1(ModAccFetchDf1Request request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccFetchDf1(handle, request.SelectorString, request.Timeout, out double df1avgMaximum, out double df1avgMinimum);
            return Reply(handle, status, new ModAccFetchDf1Response { Status = status, Df1AvgMaximum = df1avgMaximum, Df1AvgMinimum = df1avgMinimum });
        }

        public override Task<ModAccFetchDf2Response> ModAccFetchDf2(ModAccFetchDf2Request request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccFetchDf2(handle, request.SelectorString, request.Timeout, out double df2avgMinimum, out double percentageOfSymbolsAboveDf2maxThreshold);
            return Reply(handle, status, new ModAccFetchDf2Response
            {
                Status = status,
                Df2AvgMinimum = df2avgMinimum,
                PercentageOfSymbolsAboveDf2MaxThreshold = percentageOfSymbolsAboveDf2maxThreshold
            });
        }

        public override Task<ModAccFetchFrequencyErrorBRResponse> ModAccFetchFrequencyErrorBR(ModAccFetchFrequencyErrorBRRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorBR(handle, request.SelectorString, request.Timeout,
                out double initialFrequencyErrorMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum);
            return Reply(handle, status, new ModAccFetchFrequencyErrorBRResponse
            {
                Status = status,
                InitialFrequencyErrorMaximum = initialFrequencyErrorMaximum,
                PeakFrequencyDriftMaximum = peakFrequencyDriftMaximum,
                PeakFrequencyDriftRateMaximum = peakFrequencyDriftRateMaximum
            });
        }

        public override Task<ModAccFetchFrequencyErrorEDRResponse> ModAccFetchFrequencyErrorEDR(ModAccFetchFrequencyErrorEDRRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorEdr(handle, request.SelectorString, request.Timeout,
                out double headerFrequencyErrorWiMaximum, out double peakFrequencyErrorWiPlusW0Maximum, out double peakFrequencyErrorW0Maximum);
            return Reply(handle, status, new ModAccFetchFrequencyErrorEDRResponse
            {
                Status = status,
                HeaderFrequencyErrorWiMaximum = headerFrequencyErrorWiMaximum,
                PeakFrequencyErrorWiPlusW0Maximum = peakFrequencyErrorWiPlusW0Maximum,
                PeakFrequencyErrorW0Maximum = peakFrequencyErrorW0Maximum
            });
        }

        public override Task<ModAccFetchFrequencyErrorLEResponse> ModAccFetchFrequencyErrorLE(ModAccFetchFrequencyErrorLERequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorLE(handle, request.SelectorString, request.Timeout,
                out double peakFrequencyErrorMaximum, out double initialFrequencyDriftMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum);
            return Reply(handle, status, new ModAccFetchFrequencyErrorLEResponse
            {
                Status = status,
                PeakFrequencyErrorMaximum = peakFrequencyErrorMaximum,
                InitialFrequencyDriftMaximum = initialFrequencyDriftMaximum,
                PeakFrequencyDriftMaximum = peakFrequencyDriftMaximum,
                PeakFrequencyDriftRateMaximum = peakFrequencyDriftRateMaximum
            });
        }

        public override Task<ModAccFetchDEVMResponse> ModAccFetchDEVM(ModAccFetchDEVMRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.ModAccFetchDevm(handle, request.SelectorString, request.Timeout,
                out double peakRmsDevmMaximum, out double peakDevmMaximum, out double ninetyninePercentDevm);
            return Reply(handle, status, new ModAccFetchDEVMResponse
            {
                Status = status,
                PeakRmsDevmMaximum = peakRmsDevmMaximum,
                PeakDevmMaximum = peakDevmMaximum,
                NinetyninePercentDevm = ninetyninePercentDevm
            });
        }

        public override Task<TwentydBBandwidthFetchMeasurementResponse> TwentydBBandwidthFetchMeasurement(TwentydBBandwidthFetchMeasurementRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.TwentydBBandwidthFetchMeasurement(handle, request.SelectorString, request.Timeout,
                out double peakPower, out double bandwidth, out double highFrequency, out double lowFrequency);
            return Reply(handle, status, new TwentydBBandwidthFetchMeasurementResponse
            {
                Status = status,
                PeakPower = peakPower,
                Bandwidth = bandwidth,
                HighFrequency = highFrequency,
                LowFrequency = lowFrequency
            });
        }

        public override Task<FrequencyRangeFetchMeasurementResponse> FrequencyRangeFetchMeasurement(FrequencyRangeFetchMeasurementRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.FrequencyRangeFetchMeasurement(handle, request.SelectorString, request.Timeout, out double highFrequency, out double lowFrequency);
            return Reply(handle, status, new FrequencyRangeFetchMeasurementResponse { Status = status, HighFrequency = highFrequency, LowFrequency = lowFrequency });
        }

        public override Task<ACPFetchMeasurementStatusResponse> ACPFetchMeasurementStatus(ACPFetchMeasurementStatusRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AcpFetchMeasurementStatus(handle, request.SelectorString, request.Timeout, out int measurementStatus);
            return Reply(handle, status, new ACPFetchMeasurementStatusResponse
            {
                Status = status,
                MeasurementStatus = (AcpResultsMeasurementStatus)measurementStatus,
                MeasurementStatusRaw = measurementStatus
            });
        }

        public override Task<ACPFetchReferenceChannelPowerResponse> ACPFetchReferenceChannelPower(ACPFetchReferenceChannelPowerRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AcpFetchReferenceChannelPower(handle, request.SelectorString, request.Timeout, out double referenceChannelPower);
            return Reply(handle, status, new ACPFetchReferenceChannelPowerResponse { Status = status, ReferenceChannelPower = referenceChannelPower });
        }

        public override Task<ACPFetchOffsetMeasurementResponse> ACPFetchOffsetMeasurement(ACPFetchOffsetMeasurementRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = RFmxBTMXNativeMethods.AcpFetchOffsetMeasurement(handle, request.SelectorString, request.Timeout,
                out double lowerAbsolutePower, out double upperAbsolutePower, out double lowerRelativePower, out double upperRelativePower, out double lowerMargin, out double upperMargin);
            return Reply(handle, status, new ACPFetchOffsetMeasurementResponse
            {
                Status = status,
                LowerAbsolutePower = lowerAbsolutePower,
                UpperAbsolutePower = upperAbsolutePower,
                LowerRelativePower = lowerRelativePower,
                UpperRelativePower = upperRelativePower,
                LowerMargin = lowerMargin,
                UpperMargin = upperMargin
            });
        }

        // ---- array fetches (two calls: the size, then the arrays) ----

        public override Task<TXPFetchLECTETransmitSlotPowersArrayResponse> TXPFetchLECTETransmitSlotPowersArray(TXPFetchLECTETransmitSlotPowersArrayRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            double[] mean = null, deviation = null;
            int status = RFmxBTMXNativeMethods.TxpFetchLECteTransmitSlotPowersArray(handle, request.SelectorString, request.Timeout, ref mean, ref deviation, 0, out int size);
            if (status >= 0)
            {
                mean = new double[size];
                deviation = new double[size];
                status = RFmxBTMXNativeMethods.TxpFetchLECteTransmitSlotPowersArray(handle, request.SelectorString, request.Timeout, ref mean, ref deviation, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new TXPFetchLECTETransmitSlotPowersArrayResponse
            {
                Status = status,
                TransmitSlotAveragePowerMean = { mean },
                TransmitSlotPeakAbsolutePowerDeviationMaximum = { deviation },
                ActualArraySize = size
            });
        }

        public override Task<TXPFetchPowerTraceResponse> TXPFetchPowerTrace(TXPFetchPowerTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] power = null;
            int status = RFmxBTMXNativeMethods.TxpFetchPowerTrace(handle, request.SelectorString, request.Timeout, out double x0, out double dx, ref power, 0, out int size);
            if (status >= 0)
            {
                power = new float[size];
                status = RFmxBTMXNativeMethods.TxpFetchPowerTrace(handle, request.SelectorString, request.Timeout, out x0, out dx, ref power, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new TXPFetchPowerTraceResponse { Status = status, X0 = x0, Dx = dx, Power = { power }, ActualArraySize = size });
        }

        public override Task<ModAccFetchDf1maxTraceResponse> ModAccFetchDf1maxTrace(ModAccFetchDf1maxTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] time = null, df1max = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchDf1maxTrace(handle, request.SelectorString, request.Timeout, ref time, ref df1max, 0, out int size);
            if (status >= 0)
            {
                time = new float[size];
                df1max = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchDf1maxTrace(handle, request.SelectorString, request.Timeout, ref time, ref df1max, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchDf1maxTraceResponse { Status = status, Time = { time }, Df1Max = { df1max }, ActualArraySize = size });
        }

        public override Task<ModAccFetchFrequencyTraceResponse> ModAccFetchFrequencyTrace(ModAccFetchFrequencyTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] frequency = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchFrequencyTrace(handle, request.SelectorString, request.Timeout, out double x0, out double dx, ref frequency, 0, out int size);
            if (status >= 0)
            {
                frequency = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchFrequencyTrace(handle, request.SelectorString, request.Timeout, out x0, out dx, ref frequency, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchFrequencyTraceResponse { Status = status, X0 = x0, Dx = dx, Frequency = { frequency }, ActualArraySize = size });
        }

        public override Task<ModAccFetchDf2maxTraceResponse> ModAccFetchDf2maxTrace(ModAccFetchDf2maxTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] time = null, df2max = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchDf2maxTrace(handle, request.SelectorString, request.Timeout, ref time, ref df2max, 0, out int size);
            if (status >= 0)
            {
                time = new float[size];
                df2max = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchDf2maxTrace(handle, request.SelectorString, request.Timeout, ref time, ref df2max, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchDf2maxTraceResponse { Status = status, Time = { time }, Df2Max = { df2max }, ActualArraySize = size });
        }

        public override Task<ModAccFetchFrequencyErrorTraceBRResponse> ModAccFetchFrequencyErrorTraceBR(ModAccFetchFrequencyErrorTraceBRRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] time = null, frequencyError = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorTraceBR(handle, request.SelectorString, request.Timeout, ref time, ref frequencyError, 0, out int size);
            if (status >= 0)
            {
                time = new float[size];
                frequencyError = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorTraceBR(handle, request.SelectorString, request.Timeout, ref time, ref frequencyError, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchFrequencyErrorTraceBRResponse { Status = status, Time = { time }, FrequencyError = { frequencyError }, ActualArraySize = size });
        }

        public override Task<ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse> ModAccFetchFrequencyErrorWiPlusW0TraceEDR(ModAccFetchFrequencyErrorWiPlusW0TraceEDRRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] time = null, frequencyErrorWiPlusW0 = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorWiPlusW0TraceEdr(handle, request.SelectorString, request.Timeout, ref time, ref frequencyErrorWiPlusW0, 0, out int size);
            if (status >= 0)
            {
                time = new float[size];
                frequencyErrorWiPlusW0 = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorWiPlusW0TraceEdr(handle, request.SelectorString, request.Timeout, ref time, ref frequencyErrorWiPlusW0, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse
            {
                Status = status,
                Time = { time },
                FrequencyErrorWiPlusW0 = { frequencyErrorWiPlusW0 },
                ActualArraySize = size
            });
        }

        public override Task<ModAccFetchFrequencyErrorTraceLEResponse> ModAccFetchFrequencyErrorTraceLE(ModAccFetchFrequencyErrorTraceLERequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] time = null, frequencyError = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorTraceLE(handle, request.SelectorString, request.Timeout, ref time, ref frequencyError, 0, out int size);
            if (status >= 0)
            {
                time = new float[size];
                frequencyError = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchFrequencyErrorTraceLE(handle, request.SelectorString, request.Timeout, ref time, ref frequencyError, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchFrequencyErrorTraceLEResponse { Status = status, Time = { time }, FrequencyError = { frequencyError }, ActualArraySize = size });
        }

        public override Task<ModAccFetchRMSDEVMTraceResponse> ModAccFetchRMSDEVMTrace(ModAccFetchRMSDEVMTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] rmsDevm = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchRmsDevmTrace(handle, request.SelectorString, request.Timeout, ref rmsDevm, 0, out int size);
            if (status >= 0)
            {
                rmsDevm = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchRmsDevmTrace(handle, request.SelectorString, request.Timeout, ref rmsDevm, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchRMSDEVMTraceResponse { Status = status, RmsDevm = { rmsDevm }, ActualArraySize = size });
        }

        public override Task<ModAccFetchDEVMPerSymbolTraceResponse> ModAccFetchDEVMPerSymbolTrace(ModAccFetchDEVMPerSymbolTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] devmPerSymbol = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchDevmPerSymbolTrace(handle, request.SelectorString, request.Timeout, ref devmPerSymbol, 0, out int size);
            if (status >= 0)
            {
                devmPerSymbol = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchDevmPerSymbolTrace(handle, request.SelectorString, request.Timeout, ref devmPerSymbol, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchDEVMPerSymbolTraceResponse { Status = status, DevmPerSymbol = { devmPerSymbol }, ActualArraySize = size });
        }

        public override Task<ModAccFetchConstellationTraceResponse> ModAccFetchConstellationTrace(ModAccFetchConstellationTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            ComplexSingle[] constellation = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchConstellationTrace(handle, request.SelectorString, request.Timeout, ref constellation, 0, out int size);
            if (status >= 0)
            {
                constellation = new ComplexSingle[size];
                status = RFmxBTMXNativeMethods.ModAccFetchConstellationTrace(handle, request.SelectorString, request.Timeout, ref constellation, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchConstellationTraceResponse
            {
                Status = status,
                Constellation = { constellation.Select(c => new NIComplexNumberF32 { Real = c.Real, Imaginary = c.Imaginary }) },
                ActualArraySize = size
            });
        }

        public override Task<ModAccFetchCSDetrendedPhaseTraceResponse> ModAccFetchCSDetrendedPhaseTrace(ModAccFetchCSDetrendedPhaseTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] csDetrendedPhase = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchCSDetrendedPhaseTrace(handle, request.SelectorString, request.Timeout, out double x0, out double dx, ref csDetrendedPhase, 0, out int size);
            if (status >= 0)
            {
                csDetrendedPhase = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchCSDetrendedPhaseTrace(handle, request.SelectorString, request.Timeout, out x0, out dx, ref csDetrendedPhase, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchCSDetrendedPhaseTraceResponse { Status = status, X0 = x0, Dx = dx, CsDetrendedPhase = { csDetrendedPhase }, ActualArraySize = size });
        }

        public override Task<ModAccFetchCSToneTraceResponse> ModAccFetchCSToneTrace(ModAccFetchCSToneTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] csToneAmplitude = null, csTonePhase = null;
            int status = RFmxBTMXNativeMethods.ModAccFetchCSToneTrace(handle, request.SelectorString, request.Timeout, out double x0, out double dx, ref csToneAmplitude, ref csTonePhase, 0, out int size);
            if (status >= 0)
            {
                csToneAmplitude = new float[size];
                csTonePhase = new float[size];
                status = RFmxBTMXNativeMethods.ModAccFetchCSToneTrace(handle, request.SelectorString, request.Timeout, out x0, out dx, ref csToneAmplitude, ref csTonePhase, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ModAccFetchCSToneTraceResponse
            {
                Status = status,
                X0 = x0,
                Dx = dx,
                CsToneAmplitude = { csToneAmplitude },
                CsTonePhase = { csTonePhase },
                ActualArraySize = size
            });
        }

        public override Task<TwentydBBandwidthFetchSpectrumResponse> TwentydBBandwidthFetchSpectrum(TwentydBBandwidthFetchSpectrumRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] spectrum = null;
            int status = RFmxBTMXNativeMethods.TwentydBBandwidthFetchSpectrum(handle, request.SelectorString, request.Timeout, out double x0, out double dx, ref spectrum, 0, out int size);
            if (status >= 0)
            {
                spectrum = new float[size];
                status = RFmxBTMXNativeMethods.TwentydBBandwidthFetchSpectrum(handle, request.SelectorString, request.Timeout, out x0, out dx, ref spectrum, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new TwentydBBandwidthFetchSpectrumResponse { Status = status, X0 = x0, Dx = dx, Spectrum = { spectrum }, ActualArraySize = size });
        }

        public override Task<FrequencyRangeFetchSpectrumResponse> FrequencyRangeFetchSpectrum(FrequencyRangeFetchSpectrumRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] spectrum = null;
            int status = RFmxBTMXNativeMethods.FrequencyRangeFetchSpectrum(handle, request.SelectorString, request.Timeout, out double x0, out double dx, ref spectrum, 0, out int size);
            if (status >= 0)
            {
                spectrum = new float[size];
                status = RFmxBTMXNativeMethods.FrequencyRangeFetchSpectrum(handle, request.SelectorString, request.Timeout, out x0, out dx, ref spectrum, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new FrequencyRangeFetchSpectrumResponse { Status = status, X0 = x0, Dx = dx, Spectrum = { spectrum }, ActualArraySize = size });
        }

        public override Task<ACPFetchOffsetMeasurementArrayResponse> ACPFetchOffsetMeasurementArray(ACPFetchOffsetMeasurementArrayRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            double[] lowerAbsolutePower = null, upperAbsolutePower = null, lowerRelativePower = null, upperRelativePower = null, lowerMargin = null, upperMargin = null;
            int status = RFmxBTMXNativeMethods.AcpFetchOffsetMeasurementArray(handle, request.SelectorString, request.Timeout,
                ref lowerAbsolutePower, ref upperAbsolutePower, ref lowerRelativePower, ref upperRelativePower, ref lowerMargin, ref upperMargin, 0, out int size);
            if (status >= 0)
            {
                lowerAbsolutePower = new double[size];
                upperAbsolutePower = new double[size];
                lowerRelativePower = new double[size];
                upperRelativePower = new double[size];
                lowerMargin = new double[size];
                upperMargin = new double[size];
                status = RFmxBTMXNativeMethods.AcpFetchOffsetMeasurementArray(handle, request.SelectorString, request.Timeout,
                    ref lowerAbsolutePower, ref upperAbsolutePower, ref lowerRelativePower, ref upperRelativePower, ref lowerMargin, ref upperMargin, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ACPFetchOffsetMeasurementArrayResponse
            {
                Status = status,
                LowerAbsolutePower = { lowerAbsolutePower },
                UpperAbsolutePower = { upperAbsolutePower },
                LowerRelativePower = { lowerRelativePower },
                UpperRelativePower = { upperRelativePower },
                LowerMargin = { lowerMargin },
                UpperMargin = { upperMargin },
                ActualArraySize = size
            });
        }

        public override Task<ACPFetchSpectrumResponse> ACPFetchSpectrum(ACPFetchSpectrumRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] spectrum = null;
            int status = RFmxBTMXNativeMethods.AcpFetchSpectrum(handle, request.SelectorString, request.Timeout, out double x0, out double dx, ref spectrum, 0, out int size);
            if (status >= 0)
            {
                spectrum = new float[size];
                status = RFmxBTMXNativeMethods.AcpFetchSpectrum(handle, request.SelectorString, request.Timeout, out x0, out dx, ref spectrum, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ACPFetchSpectrumResponse { Status = status, X0 = x0, Dx = dx, Spectrum = { spectrum }, ActualArraySize = size });
        }

        public override Task<ACPFetchAbsolutePowerTraceResponse> ACPFetchAbsolutePowerTrace(ACPFetchAbsolutePowerTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] absolutePower = null;
            int status = RFmxBTMXNativeMethods.AcpFetchAbsolutePowerTrace(handle, request.SelectorString, request.Timeout, out double x0, out double dx, ref absolutePower, 0, out int size);
            if (status >= 0)
            {
                absolutePower = new float[size];
                status = RFmxBTMXNativeMethods.AcpFetchAbsolutePowerTrace(handle, request.SelectorString, request.Timeout, out x0, out dx, ref absolutePower, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ACPFetchAbsolutePowerTraceResponse { Status = status, X0 = x0, Dx = dx, AbsolutePower = { absolutePower }, ActualArraySize = size });
        }

        public override Task<ACPFetchMaskTraceResponse> ACPFetchMaskTrace(ACPFetchMaskTraceRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            float[] limitWithExceptionMask = null, limitWithoutExceptionMask = null;
            int status = RFmxBTMXNativeMethods.AcpFetchMaskTrace(handle, request.SelectorString, request.Timeout, out double x0, out double dx,
                ref limitWithExceptionMask, ref limitWithoutExceptionMask, 0, out int size);
            if (status >= 0)
            {
                limitWithExceptionMask = new float[size];
                limitWithoutExceptionMask = new float[size];
                status = RFmxBTMXNativeMethods.AcpFetchMaskTrace(handle, request.SelectorString, request.Timeout, out x0, out dx,
                    ref limitWithExceptionMask, ref limitWithoutExceptionMask, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new ACPFetchMaskTraceResponse
            {
                Status = status,
                X0 = x0,
                Dx = dx,
                LimitWithExceptionMask = { limitWithExceptionMask },
                LimitWithoutExceptionMask = { limitWithoutExceptionMask },
                ActualArraySize = size
            });
        }

        // ---- bit fetches (two calls each; bits travel as int32) ----

        private delegate int BitFetch(RFmxInstrMXHandle handle, string selectorString, double timeout, ref sbyte[] bits, int arraySize, out int actualArraySize);

        /// <summary>Fetches a bit array with the two-call protocol and checks the status.</summary>
        private static int[] FetchBits(BitFetch fetch, RFmxInstrMXHandle handle, string selectorString, double timeout, out int status, out int size)
        {
            sbyte[] bits = null;
            status = fetch(handle, selectorString, timeout, ref bits, 0, out size);
            if (status >= 0)
            {
                bits = new sbyte[size];
                status = fetch(handle, selectorString, timeout, ref bits, size, out size);
            }
            DeviceSessions.Check(handle, status);
            return bits.Select(b => (int)b).ToArray();
        }

        public override Task<ModAccFetchDemodulatedBitTraceResponse> ModAccFetchDemodulatedBitTrace(ModAccFetchDemodulatedBitTraceRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchDemodulatedBitTrace, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchDemodulatedBitTraceResponse { Status = status, DemodulatedBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchBRAccessCodeBitsResponse> ModAccFetchBRAccessCodeBits(ModAccFetchBRAccessCodeBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchBRAccessCodeBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchBRAccessCodeBitsResponse { Status = status, BrAccessCodeBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchBRHeaderBitsResponse> ModAccFetchBRHeaderBits(ModAccFetchBRHeaderBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchBRHeaderBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchBRHeaderBitsResponse { Status = status, BrHeaderBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchBRPayloadBitsResponse> ModAccFetchBRPayloadBits(ModAccFetchBRPayloadBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchBRPayloadBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchBRPayloadBitsResponse { Status = status, BrPayloadBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchEDRAccessCodeBitsResponse> ModAccFetchEDRAccessCodeBits(ModAccFetchEDRAccessCodeBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchEdrAccessCodeBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchEDRAccessCodeBitsResponse { Status = status, EdrAccessCodeBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchEDRHeaderBitsResponse> ModAccFetchEDRHeaderBits(ModAccFetchEDRHeaderBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchEdrHeaderBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchEDRHeaderBitsResponse { Status = status, EdrHeaderBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchEDRPayloadBitsResponse> ModAccFetchEDRPayloadBits(ModAccFetchEDRPayloadBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchEdrPayloadBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchEDRPayloadBitsResponse { Status = status, EdrPayloadBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchEDRSynchronizationSequenceBitsResponse> ModAccFetchEDRSynchronizationSequenceBits(ModAccFetchEDRSynchronizationSequenceBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchEdrSynchronizationSequenceBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchEDRSynchronizationSequenceBitsResponse { Status = status, EdrSynchronizationSequenceBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchEDRTrailerBitsResponse> ModAccFetchEDRTrailerBits(ModAccFetchEDRTrailerBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchEdrTrailerBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchEDRTrailerBitsResponse { Status = status, EdrTrailerBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchLEAccessAddressBitsResponse> ModAccFetchLEAccessAddressBits(ModAccFetchLEAccessAddressBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchLEAccessAddressBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchLEAccessAddressBitsResponse { Status = status, LeAccessAddressBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchLECodingIndicatorBitsResponse> ModAccFetchLECodingIndicatorBits(ModAccFetchLECodingIndicatorBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchLECodingIndicatorBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchLECodingIndicatorBitsResponse { Status = status, LeCodingIndicatorBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchLECRCBitsResponse> ModAccFetchLECRCBits(ModAccFetchLECRCBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchLECrcBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchLECRCBitsResponse { Status = status, LeCrcBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchLEPDUBitsResponse> ModAccFetchLEPDUBits(ModAccFetchLEPDUBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchLEPduBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchLEPDUBitsResponse { Status = status, LePduBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchLEPreambleBitsResponse> ModAccFetchLEPreambleBits(ModAccFetchLEPreambleBitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchLEPreambleBits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchLEPreambleBitsResponse { Status = status, LePreambleBits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchLETERM1BitsResponse> ModAccFetchLETERM1Bits(ModAccFetchLETERM1BitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchLETerm1Bits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchLETERM1BitsResponse { Status = status, LeTerm1Bits = { bits }, ActualArraySize = size });
        }

        public override Task<ModAccFetchLETERM2BitsResponse> ModAccFetchLETERM2Bits(ModAccFetchLETERM2BitsRequest request, ServerCallContext context)
        {
            int[] bits = FetchBits(RFmxBTMXNativeMethods.ModAccFetchLETerm2Bits, DeviceSessions.Handle(request.Instrument), request.SelectorString, request.Timeout, out int status, out int size);
            return Task.FromResult(new ModAccFetchLETERM2BitsResponse { Status = status, LeTerm2Bits = { bits }, ActualArraySize = size });
        }
    }
}

// Stand-in for the device server: the instrument-level calls of a remote instrument session (open, close and
// the signal look-ups), each done on a local session of the instrument driver stand-in.
using System;
using System.Threading.Tasks;
using Grpc.Core;
using NationalInstruments.Grpc.Device;
using NationalInstruments.RFmx.BTMX.Internal;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.DeviceServer
{
    internal sealed class InstrSessionService : InstrSession.InstrSessionBase
    {
        public override Task<InitializeResponse> Initialize(InitializeRequest request, ServerCallContext context)
        {
            Session session;
            try
            {
                session = DeviceSessions.Open(request.ResourceName, request.OptionString);
            }
            catch (InvalidOperationException)
            {
                // The driver refused to open the session; the driver keeps that error as its last one without a session.
                RFmxBTMXNativeMethods.GetError(RFmxInstrMXNativeImpl.NullInstrumentHandle, out int errorCode, out _);
                DeviceSessions.Check(RFmxInstrMXNativeImpl.NullInstrumentHandle, errorCode);
                throw;
            }
            return Task.FromResult(new InitializeResponse { Status = 0, Instrument = session });
        }

        public override Task<CloseResponse> Close(CloseRequest request, ServerCallContext context)
        {
            RFmxInstrMX instrument = DeviceSessions.Remove(request.Instrument);
            int status = 0;
            if (instrument != null)
            {
                instrument.Close();
            }
            else
            {
                // A session that is not open is closed on the null handle, which the driver refuses.
                status = RFmxInstrMXNativeImpl.InstrStub_Close(IntPtr.Zero);
            }
            DeviceSessions.Check(RFmxInstrMXNativeImpl.NullInstrumentHandle, status);
            return Task.FromResult(new CloseResponse { Status = status });
        }

        public override Task<CheckIfSignalExistsResponse> CheckIfSignalExists(CheckIfSignalExistsRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = new RFmxInstrMXNativeImpl(handle).CheckIfSignalExists(request.SignalName, out bool signalExists, out int personality);
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new CheckIfSignalExistsResponse { Status = status, SignalExists = signalExists, Personality = personality });
        }

        public override Task<CreateDefaultSignalConfigurationResponse> CreateDefaultSignalConfiguration(CreateDefaultSignalConfigurationRequest request, ServerCallContext context)
        {
            RFmxInstrMXHandle handle = DeviceSessions.Handle(request.Instrument);
            int status = new RFmxInstrMXNativeImpl(handle).CreateDefaultSignalConfiguration(request.SignalName, request.PersonalityIndex);
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new CreateDefaultSignalConfigurationResponse { Status = status });
        }
    }
}

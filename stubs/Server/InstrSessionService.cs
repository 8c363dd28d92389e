// Stand-in for the device server: the instrument-level calls of a remote instrument session (open, close and
// the signal look-ups), each done on a local session of the instrument driver stand-in.
using System;
using System.Runtime.InteropServices;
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
        private const string DriverLibrary = "rfmxbt_driver";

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
            // A closed session's error is kept without a session, so it is read with the null handle.
            RFmxInstrMX instrument = DeviceSessions.Remove(request.Instrument);
            int status = 0;
            if (instrument != null)
            {
                instrument.Close();
            }
            else
            {
                status = InstrStub_Close(IntPtr.Zero);
            }
            DeviceSessions.Check(RFmxInstrMXNativeImpl.NullInstrumentHandle, status);
            return Task.FromResult(new CloseResponse { Status = status });
        }

        public override Task<CheckIfSignalExistsResponse> CheckIfSignalExists(CheckIfSignalExistsRequest request, ServerCallContext context)
        {
            RFmxInstrMX instrument = DeviceSessions.Find(request.Instrument);
            RFmxInstrMXHandle handle = instrument?.DangerousGetSafeHandle() ?? RFmxInstrMXNativeImpl.NullInstrumentHandle;
            int status;
            bool signalExists;
            int personality;
            if (instrument != null)
            {
                status = instrument.Impl.CheckIfSignalExists(request.SignalName, out signalExists, out personality);
            }
            else
            {
                status = InstrStub_CheckIfSignalExists(handle, request.SignalName, out int exists, out personality);
                signalExists = exists != 0;
            }
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new CheckIfSignalExistsResponse { Status = status, SignalExists = signalExists, Personality = personality });
        }

        public override Task<CreateDefaultSignalConfigurationResponse> CreateDefaultSignalConfiguration(CreateDefaultSignalConfigurationRequest request, ServerCallContext context)
        {
            RFmxInstrMX instrument = DeviceSessions.Find(request.Instrument);
            RFmxInstrMXHandle handle = instrument?.DangerousGetSafeHandle() ?? RFmxInstrMXNativeImpl.NullInstrumentHandle;
            int status = instrument != null
                ? instrument.Impl.CreateDefaultSignalConfiguration(request.SignalName, request.PersonalityIndex)
                : InstrStub_CreateDefaultSignalConfiguration(handle, request.SignalName, request.PersonalityIndex);
            DeviceSessions.Check(handle, status);
            return Task.FromResult(new CreateDefaultSignalConfigurationResponse { Status = status });
        }

        // The same driver calls on a session that is not open, where there is no RFmxInstrMX to make them.
        [DllImport(DriverLibrary)]
        private static extern int InstrStub_Close(IntPtr handle);

        [DllImport(DriverLibrary)]
        private static extern int InstrStub_CheckIfSignalExists(RFmxInstrMXHandle handle, [MarshalAs(UnmanagedType.LPUTF8Str)] string signalName, out int signalExists, out int personality);

        [DllImport(DriverLibrary)]
        private static extern int InstrStub_CreateDefaultSignalConfiguration(RFmxInstrMXHandle handle, [MarshalAs(UnmanagedType.LPUTF8Str)] string signalName, int personalityIndex);
    }
}

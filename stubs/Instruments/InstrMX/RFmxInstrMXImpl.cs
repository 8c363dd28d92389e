// Stand-in for the instrument session assembly: the instrument-level driver calls of a session, made on the
// instrument driver stand-in (local) or through a device server (remote).
using System;
using System.Runtime.InteropServices;
using NationalInstruments.Grpc.Device;

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>The instrument-level driver calls a personality needs.</summary>
    public abstract class RFmxInstrMXImpl
    {
        /// <summary>The driver's code for a call on a session handle that is not open.</summary>
        private const int InvalidSessionErrorCode = -50100;

        /// <summary>Whether errorCode says the session handle is not open.</summary>
        public static bool IsErrorCodeForInvalidHandle(int errorCode) => errorCode == InvalidSessionErrorCode;

        /// <summary>Looks a signal up; personality is its personality flag, 0 if it does not exist.</summary>
        public abstract int CheckIfSignalExists(string signalName, out bool signalExists, out int personality);

        /// <summary>Creates the default signal of the personality with the given index.</summary>
        public abstract int CreateDefaultSignalConfiguration(string signalName, int personalityIndex);
    }

    /// <summary>The instrument-level calls on the instrument driver stand-in.</summary>
    public sealed class RFmxInstrMXNativeImpl : RFmxInstrMXImpl
    {
        private const string DriverLibrary = "rfmxbt_driver";
        private readonly RFmxInstrMXHandle _handle;

        /// <summary>The handle of no session, for driver calls that need none.</summary>
        public static readonly RFmxInstrMXHandle NullInstrumentHandle = new RFmxInstrMXHandle(IntPtr.Zero);

        internal RFmxInstrMXNativeImpl(RFmxInstrMXHandle handle)
        {
            _handle = handle;
        }

        /// <inheritdoc/>
        public override int CheckIfSignalExists(string signalName, out bool signalExists, out int personality)
        {
            int status = InstrStub_CheckIfSignalExists(_handle, signalName, out int exists, out personality);
            signalExists = exists != 0;
            return status;
        }

        /// <inheritdoc/>
        public override int CreateDefaultSignalConfiguration(string signalName, int personalityIndex)
        {
            return InstrStub_CreateDefaultSignalConfiguration(_handle, signalName, personalityIndex);
        }

        internal static void TestForError(int status)
        {
            if (status < 0)
            {
                throw new InvalidOperationException("The instrument driver could not open the session; error code: " + status);
            }
        }

        [DllImport(DriverLibrary)]
        internal static extern int InstrStub_Initialize([MarshalAs(UnmanagedType.LPUTF8Str)] string resourceName, [MarshalAs(UnmanagedType.LPUTF8Str)] string optionString, out IntPtr handle);

        [DllImport(DriverLibrary)]
        internal static extern int InstrStub_Close(IntPtr handle);

        [DllImport(DriverLibrary)]
        private static extern int InstrStub_CheckIfSignalExists(RFmxInstrMXHandle handle, [MarshalAs(UnmanagedType.LPUTF8Str)] string signalName, out int signalExists, out int personality);

        [DllImport(DriverLibrary)]
        private static extern int InstrStub_CreateDefaultSignalConfiguration(RFmxInstrMXHandle handle, [MarshalAs(UnmanagedType.LPUTF8Str)] string signalName, int personalityIndex);
    }

    /// <summary>The instrument-level calls through a device server; a device error arrives as an RpcException.</summary>
    public sealed class RFmxInstrMXGrpcImpl : RFmxInstrMXImpl
    {
        private readonly RFmxInstrMXGrpcSessionInfo _sessionInfo;

        internal RFmxInstrMXGrpcImpl(RFmxInstrMXGrpcSessionInfo sessionInfo)
        {
            _sessionInfo = sessionInfo;
        }

        private InstrSession.InstrSessionClient Client => _sessionInfo.GrpcConnection.GetClient<InstrSession.InstrSessionClient>();

        /// <inheritdoc/>
        public override int CheckIfSignalExists(string signalName, out bool signalExists, out int personality)
        {
            CheckIfSignalExistsResponse reply = Client.CheckIfSignalExists(new CheckIfSignalExistsRequest { Instrument = _sessionInfo.Session, SignalName = signalName });
            signalExists = reply.SignalExists;
            personality = reply.Personality;
            return reply.Status;
        }

        /// <inheritdoc/>
        public override int CreateDefaultSignalConfiguration(string signalName, int personalityIndex)
        {
            CreateDefaultSignalConfigurationRequest request = new CreateDefaultSignalConfigurationRequest { Instrument = _sessionInfo.Session, SignalName = signalName, PersonalityIndex = personalityIndex };
            return Client.CreateDefaultSignalConfiguration(request).Status;
        }
    }
}

// Stand-in for the instrument session assembly: an instrument session, either local on the instrument
// driver stand-in or remote on a device server, that keeps the signal configurations made on it.
using System;
using System.Collections.Generic;
using NationalInstruments.Grpc.Device;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>An open instrument session.</summary>
    public sealed class RFmxInstrMX : IGrpcConnectionObserver, IDisposable
    {
        /// <summary>The open sessions by resource (and server address); a second session on one resource shares the first's driver session.</summary>
        private static readonly Dictionary<string, object> OpenSessions = new Dictionary<string, object>();

        private readonly string _resourceKey;
        private readonly List<ISignalConfiguration> _signals = new List<ISignalConfiguration>();
        private readonly RFmxInstrMXHandle _handle;
        private readonly RFmxInstrMXGrpcSessionInfo _grpcSessionInfo;
        private bool _closed;

        /// <summary>Opens a local session on the instrument driver.</summary>
        public RFmxInstrMX(string resourceName, string optionString)
        {
            _resourceKey = resourceName;
            lock (OpenSessions)
            {
                if (OpenSessions.TryGetValue(_resourceKey, out object open))
                {
                    _handle = (RFmxInstrMXHandle)open;
                }
                else
                {
                    RFmxInstrMXNativeImpl.TestForError(RFmxInstrMXNativeImpl.InstrStub_Initialize(resourceName, optionString, out IntPtr driverHandle));
                    _handle = new RFmxInstrMXHandle(driverHandle);
                    OpenSessions.Add(_resourceKey, _handle);
                }
            }
            Impl = new RFmxInstrMXNativeImpl(_handle);
        }

        /// <summary>Opens a remote session on the device server at grpcAddress, for example "http://127.0.0.1:50051".</summary>
        public RFmxInstrMX(string resourceName, string optionString, string grpcAddress)
        {
            _resourceKey = grpcAddress + "|" + resourceName;
            RFmxInstrMXGrpcConnection connection = RFmxInstrMXGrpcConnections.GetInstance().RequestGrpcConnection(grpcObserver: this, grpcChannelId: grpcAddress);
            connection.AddClientIfNecessary(creator: () => new InstrSession.InstrSessionClient(connection.GrpcChannel));
            lock (OpenSessions)
            {
                if (!OpenSessions.TryGetValue(_resourceKey, out object open))
                {
                    InitializeResponse reply = connection.GetClient<InstrSession.InstrSessionClient>().Initialize(new InitializeRequest { ResourceName = resourceName, OptionString = optionString });
                    open = reply.Instrument;
                    OpenSessions.Add(_resourceKey, open);
                }
                _grpcSessionInfo = new RFmxInstrMXGrpcSessionInfo(connection, (Session)open);
            }
            Impl = new RFmxInstrMXGrpcImpl(_grpcSessionInfo);
        }

        /// <summary>Guards the finding, adding and removing of signal configurations.</summary>
        public object SignalLock { get; } = new object();

        /// <summary>The instrument-level driver calls of this session.</summary>
        public RFmxInstrMXImpl Impl { get; }

        /// <summary>Gives the kept signal configuration of the given type and name, or null.</summary>
        public ISignalConfiguration FindSignal(Type signalType, string signalName)
        {
            return _signals.Find(s => s.SignalConfigurationType == signalType && s.SignalConfigurationName == signalName);
        }

        /// <summary>Keeps a signal configuration.</summary>
        public void AddSignal(ISignalConfiguration signal) => _signals.Add(signal);

        /// <summary>Stops keeping a signal configuration.</summary>
        public void RemoveSignal(ISignalConfiguration signal) => _signals.Remove(signal);

        /// <summary>Whether the session is on a device server.</summary>
        public bool IsUsingGrpcSession() => _grpcSessionInfo != null;

        /// <summary>The driver handle of a local session.</summary>
        public RFmxInstrMXHandle DangerousGetSafeHandle() => _handle;

        /// <summary>The channel id, that is the server address, of a remote session.</summary>
        public string GetGrpcConnectionChannelId() => _grpcSessionInfo?.GrpcConnection.GrpcChannelId;

        /// <summary>The device server's session of a remote session.</summary>
        public Session GetGrpcSession() => _grpcSessionInfo?.Session;

        /// <summary>Forgets this session's resource, so the next session on it opens a new driver session.</summary>
        public void RemoveCurrentResourceFromMap()
        {
            lock (OpenSessions)
            {
                OpenSessions.Remove(_resourceKey);
            }
        }

        /// <summary>Closes the driver session and releases the server connection.</summary>
        public void Close()
        {
            if (_closed)
            {
                return;
            }
            _closed = true;
            bool open;
            lock (OpenSessions)
            {
                // A session that shares its resource with one closed before finds the driver session closed.
                open = OpenSessions.TryGetValue(_resourceKey, out object device) && device == (_grpcSessionInfo?.Session ?? (object)_handle);
                OpenSessions.Remove(_resourceKey);
            }
            if (_grpcSessionInfo != null)
            {
                if (open)
                {
                    _grpcSessionInfo.GrpcConnection.GetClient<InstrSession.InstrSessionClient>().Close(new CloseRequest { Instrument = _grpcSessionInfo.Session });
                }
                RFmxInstrMXGrpcConnections.GetInstance().RelinquishGrpcConnection(grpcObserver: this, grpcChannelId: _grpcSessionInfo.GrpcConnection.GrpcChannelId);
            }
            else if (open)
            {
                RFmxInstrMXNativeImpl.InstrStub_Close(_handle.DangerousGetHandle());
            }
        }

        /// <summary>Closes the session.</summary>
        public void Dispose() => Close();
    }
}

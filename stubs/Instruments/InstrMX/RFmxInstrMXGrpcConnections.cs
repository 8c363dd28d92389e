// Stand-in for the instrument session assembly: the gRPC connections to device servers, one per channel id
// (the server address), shared by the sessions and signal configurations that use it.
using System;
using System.Collections.Generic;
using Grpc.Core;
using NationalInstruments.Grpc.Device;

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>Something that uses a gRPC connection while it is registered on it.</summary>
    public interface IGrpcConnectionObserver
    {
    }

    /// <summary>The gRPC connections by channel id.</summary>
    public sealed class RFmxInstrMXGrpcConnections
    {
        private static readonly RFmxInstrMXGrpcConnections Instance = new RFmxInstrMXGrpcConnections();
        private readonly Dictionary<string, RFmxInstrMXGrpcConnection> _connections = new Dictionary<string, RFmxInstrMXGrpcConnection>();

        private RFmxInstrMXGrpcConnections()
        {
        }

        /// <summary>The one set of connections of the process.</summary>
        public static RFmxInstrMXGrpcConnections GetInstance() => Instance;

        /// <summary>Registers grpcObserver on the connection to grpcChannelId, opening it if it is not open.</summary>
        public RFmxInstrMXGrpcConnection RequestGrpcConnection(IGrpcConnectionObserver grpcObserver, string grpcChannelId)
        {
            lock (_connections)
            {
                if (!_connections.TryGetValue(grpcChannelId, out RFmxInstrMXGrpcConnection connection))
                {
                    connection = new RFmxInstrMXGrpcConnection(grpcChannelId);
                    _connections.Add(grpcChannelId, connection);
                }
                connection.Observers.Add(grpcObserver);
                return connection;
            }
        }

        /// <summary>Unregisters grpcObserver; the connection closes when nothing uses it any more.</summary>
        public void RelinquishGrpcConnection(IGrpcConnectionObserver grpcObserver, string grpcChannelId)
        {
            lock (_connections)
            {
                if (_connections.TryGetValue(grpcChannelId, out RFmxInstrMXGrpcConnection connection)
                    && connection.Observers.Remove(grpcObserver) && connection.Observers.Count == 0)
                {
                    _connections.Remove(grpcChannelId);
                    connection.Channel.Dispose();
                }
            }
        }
    }

    /// <summary>One gRPC channel to a device server and the clients made on it, one of each type.</summary>
    public sealed class RFmxInstrMXGrpcConnection
    {
        private readonly Dictionary<Type, object> _clients = new Dictionary<Type, object>();

        internal RFmxInstrMXGrpcConnection(string grpcChannelId)
        {
            GrpcChannelId = grpcChannelId;
            Channel = global::Grpc.Net.Client.GrpcChannel.ForAddress(grpcChannelId);
        }

        internal global::Grpc.Net.Client.GrpcChannel Channel { get; }

        internal HashSet<IGrpcConnectionObserver> Observers { get; } = new HashSet<IGrpcConnectionObserver>();

        /// <summary>The channel id, that is the server address.</summary>
        public string GrpcChannelId { get; }

        /// <summary>The channel the clients call on.</summary>
        public ChannelBase GrpcChannel => Channel;

        /// <summary>Makes a client of type T with creator unless the connection has one.</summary>
        public void AddClientIfNecessary<T>(Func<T> creator)
        {
            lock (_clients)
            {
                if (!_clients.ContainsKey(typeof(T)))
                {
                    _clients.Add(typeof(T), creator());
                }
            }
        }

        /// <summary>The client of type T.</summary>
        public T GetClient<T>()
        {
            lock (_clients)
            {
                return (T)_clients[typeof(T)];
            }
        }
    }

    /// <summary>A connection together with the device server's session it calls for.</summary>
    public sealed class RFmxInstrMXGrpcSessionInfo
    {
        /// <summary>Pairs a connection with a session.</summary>
        public RFmxInstrMXGrpcSessionInfo(RFmxInstrMXGrpcConnection grpcConnection, Session session)
        {
            GrpcConnection = grpcConnection;
            Session = session;
        }

        /// <summary>The connection.</summary>
        public RFmxInstrMXGrpcConnection GrpcConnection { get; }

        /// <summary>The device server's session.</summary>
        public Session Session { get; }
    }
}

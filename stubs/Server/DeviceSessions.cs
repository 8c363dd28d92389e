// Stand-in for the device server: its table of open instrument sessions (a local session on the instrument
// driver stand-in for each resource, named after the resource) and its translation of a negative driver status
// into the RpcException the library reads.
using System.Collections.Generic;
using System.Globalization;
using Grpc.Core;
using NationalInstruments.Grpc.Device;
using NationalInstruments.RFmx.BTMX.Internal;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.DeviceServer
{
    internal static class DeviceSessions
    {
        private static readonly Dictionary<string, RFmxInstrMX> Sessions = new Dictionary<string, RFmxInstrMX>();

        /// <summary>Opens a local session on the resource, or gives the one that is open, and names it.</summary>
        public static Session Open(string resourceName, string optionString)
        {
            lock (Sessions)
            {
                if (!Sessions.ContainsKey(resourceName))
                {
                    Sessions.Add(resourceName, new RFmxInstrMX(resourceName, optionString));
                }
                return new Session { Name = resourceName };
            }
        }

        /// <summary>The open session of that name, or null.</summary>
        public static RFmxInstrMX Find(Session session)
        {
            lock (Sessions)
            {
                return session != null && Sessions.TryGetValue(session.Name, out RFmxInstrMX instrument) ? instrument : null;
            }
        }

        /// <summary>Forgets the session of that name and gives it, or null if it is not open.</summary>
        public static RFmxInstrMX Remove(Session session)
        {
            lock (Sessions)
            {
                RFmxInstrMX instrument = Find(session);
                if (instrument != null)
                {
                    Sessions.Remove(session.Name);
                }
                return instrument;
            }
        }

        /// <summary>The driver handle of the named session; the null handle for a name that is not open.</summary>
        public static RFmxInstrMXHandle Handle(Session session)
        {
            return Find(session)?.DangerousGetSafeHandle() ?? RFmxInstrMXNativeImpl.NullInstrumentHandle;
        }

        /// <summary>
        /// Throws for a negative status: StatusCode.Unknown with the device's text, the code in the "ni-error"
        /// trailer. The text is the session's last error if it is this one, else the driver's text for the code.
        /// </summary>
        public static void Check(RFmxInstrMXHandle handle, int status)
        {
            if (status >= 0)
            {
                return;
            }
            if (RFmxBTMXNativeMethods.GetError(handle, out int errorCode, out string text) < 0 || errorCode != status)
            {
                RFmxBTMXNativeMethods.GetErrorString(RFmxInstrMXNativeImpl.NullInstrumentHandle, status, out text);
            }
            Metadata trailers = new Metadata { { "ni-error", status.ToString(CultureInfo.InvariantCulture) } };
            throw new RpcException(new Status(StatusCode.Unknown, text), trailers);
        }
    }
}

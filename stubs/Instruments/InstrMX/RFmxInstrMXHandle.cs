// Stand-in for the instrument session assembly: the handle of an open session of the instrument driver
// stand-in, passed as the first argument of every driver call.
using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>The handle of an open driver session. The session that made it closes the driver session.</summary>
    public sealed class RFmxInstrMXHandle : SafeHandle
    {
        /// <summary>Wraps a driver session handle; zero is the null handle.</summary>
        public RFmxInstrMXHandle(IntPtr driverHandle) : base(IntPtr.Zero, false)
        {
            SetHandle(driverHandle);
        }

        /// <inheritdoc/>
        public override bool IsInvalid => handle == IntPtr.Zero;

        /// <inheritdoc/>
        protected override bool ReleaseHandle() => true;
    }
}

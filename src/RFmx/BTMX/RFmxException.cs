using System;

namespace NationalInstruments.RFmx.BTMX
{
    /// <summary>
    /// The error a driver call reports: the driver's description followed by its error code.
    /// </summary>
    public sealed class RFmxException : Exception
    {
        internal RFmxException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

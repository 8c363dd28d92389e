using System.Globalization;

namespace NationalInstruments.RFmx.BTMX.Internal
{
    /// <summary>
    /// Writes selector strings: a signal part for a named signal, then result, offset and slot parts, joined by "/".
    /// </summary>
    internal static class RFmxBTMXBuildStringUtility
    {
        internal const string SignalStringPrefix = "signal::";
        private const string ResultStringPrefix = "result::";
        private const string Separator = "/";

        /// <summary>
        /// The default signal (an empty name) has no signal part, so its selector is returned unchanged.
        /// </summary>
        internal static string PrependSignalString(string signalName, string selectorString)
        {
            if (string.IsNullOrEmpty(signalName))
            {
                return selectorString;
            }
            return Join(SignalStringPrefix + signalName, selectorString);
        }

        internal static string BuildResultString(string resultName)
        {
            return ResultStringPrefix + resultName;
        }

        internal static string BuildOffsetString(string selectorString, int offsetNumber)
        {
            return Join(selectorString, "offset" + offsetNumber.ToString(CultureInfo.InvariantCulture));
        }

        internal static string BuildSlotString(string selectorString, int slotNumber)
        {
            return Join(selectorString, "slot" + slotNumber.ToString(CultureInfo.InvariantCulture));
        }

        private static string Join(string selectorString, string part)
        {
            if (selectorString.Length == 0)
            {
                return part;
            }
            if (part.Length == 0)
            {
                return selectorString;
            }
            return selectorString + Separator + part;
        }
    }
}

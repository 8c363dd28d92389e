// The library's calls into the instrument driver: managed wrappers over the C functions of the driver library
// (librfmxbt_driver.so; in this repository the stand-in built from stubs/driver). Strings go to the driver as
// UTF-8; bools as 0/1; arrays are filled in place; out strings are read with a size query and a second call.
using System;
using System.Runtime.InteropServices;
using System.Text;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.BTMX.Internal
{
    /// <summary>
    /// One method for each driver function; each returns the driver status unchanged (negative: error). Array
    /// fetches take the caller's arrays and the number of elements they hold and give the number of elements
    /// the driver has; with null arrays and a size of 0 they only give that number.
    /// </summary>
    internal static class RFmxBTMXNativeMethods
    {
        /// <summary>
        /// The name has no "lib" prefix and no extension. The runtime's native library probing adds
        /// the platform's prefix and suffix, which is how it finds librfmxbt_driver.so on Linux.
        /// </summary>
        private const string DriverLibrary = "rfmxbt_driver";

        /// <summary>
        /// The shape of the sized-buffer driver calls that ReadString drives. Each string-reading
        /// wrapper adapts its own driver function to it with a lambda that captures the handle and
        /// the other inputs.
        /// </summary>
        private delegate int StringRead(byte[] buffer, int arraySize, out int actualArraySize);

        /// <summary>
        /// Reads a string output: the first call gives the size it needs (with its terminating zero), the next
        /// reads it into a buffer of that size, again if it has grown in between.
        /// </summary>
        private static int ReadString(StringRead read, out string value)
        {
            // No buffer and a size of 0 make the first call a pure size query.
            byte[] buffer = null;
            int arraySize = 0;
            int actualArraySize;
            int status = read(buffer, arraySize, out actualArraySize);
            // Repeats only while calls succeed and the driver asks for more than the current
            // buffer. For example, a first call reporting 12 allocates 12 bytes; if the second
            // call reports 12 again, the loop ends. A negative status ends the loop at once and is
            // returned with whatever buffer is held.
            while (status >= 0 && actualArraySize > arraySize)
            {
                arraySize = actualArraySize;
                buffer = new byte[arraySize];
                status = read(buffer, arraySize, out actualArraySize);
            }

            // The text ends at the first zero byte. If there is no buffer, or the zero sits at
            // index 0, the length is 0 or less and the value becomes empty; a buffer with no zero
            // gives -1 from IndexOf, so it is empty too.
            int length = buffer == null ? 0 : Array.IndexOf(buffer, (byte)0);
            // Decoding as UTF-8 mirrors the UTF-8 marshalling of the strings sent to the driver.
            value = length > 0 ? Encoding.UTF8.GetString(buffer, 0, length) : string.Empty;
            // The value is set even when status is negative, so callers should check the status
            // before relying on the text.
            return status;
        }

        /// <summary>
        /// Takes only the handle and the selector. The driver's status comes back unexamined, so
        /// the caller decides what a negative value means.
        /// </summary>
        internal static int AbortMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return BTStub_AbortMeasurements(instrumentHandle, selectorString);
        }

        /// <summary>
        /// The extern keeps the driver's BTStub_ prefix while the wrapper drops it. DllImport binds
        /// by the extern's own method name, so renaming an extern breaks the binding unless
        /// EntryPoint is set.
        /// </summary>
        [DllImport(DriverLibrary)]
        private static extern int BTStub_AbortMeasurements(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString);

        /// <summary>
        /// averagingEnabled travels as a plain int, not a bool turned into 0/1 here, so whatever
        /// number the caller passes reaches the driver unchanged, along with averagingCount.
        /// </summary>
        internal static int AcpConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount)
        {
            return BTStub_AcpConfigureAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpConfigureAveraging(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// The synchronization type arrives as an int, and no range check happens at this layer; an
        /// out-of-range value is for the driver to reject through its status.
        /// </summary>
        internal static int AcpConfigureBurstSynchronizationType(RFmxInstrMXHandle instrumentHandle, string selectorString, int burstSynchronizationType)
        {
            return BTStub_AcpConfigureBurstSynchronizationType(instrumentHandle, selectorString, burstSynchronizationType);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpConfigureBurstSynchronizationType(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int burstSynchronizationType);

        /// <summary>
        /// numberOfOffsets is forwarded as given. Zero or negative counts are not filtered here.
        /// </summary>
        internal static int AcpConfigureNumberOfOffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfOffsets)
        {
            return BTStub_AcpConfigureNumberOfOffsets(instrumentHandle, selectorString, numberOfOffsets);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpConfigureNumberOfOffsets(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int numberOfOffsets);

        /// <summary>
        /// The offset channel mode is an int passed straight through, like the other mode arguments
        /// of this class.
        /// </summary>
        internal static int AcpConfigureOffsetChannelMode(RFmxInstrMXHandle instrumentHandle, string selectorString, int offsetChannelMode)
        {
            return BTStub_AcpConfigureOffsetChannelMode(instrumentHandle, selectorString, offsetChannelMode);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpConfigureOffsetChannelMode(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int offsetChannelMode);

        /// <summary>
        /// Keeps a ref signature but hands the array itself to the driver and never assigns the
        /// parameter, so the caller's variable keeps the same array. The driver writes into its
        /// elements and sets f0, df and actualArraySize.
        /// </summary>
        internal static int AcpFetchAbsolutePowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double f0, out double df, ref float[] absolutePower, int arraySize, out int actualArraySize)
        {
            return BTStub_AcpFetchAbsolutePowerTrace(instrumentHandle, selectorString, timeout, out f0, out df, absolutePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// [Out] on the float array makes the marshaller copy the driver's writes back into the
        /// managed array; arraySize tells the driver how many elements it may write.
        /// </summary>
        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpFetchAbsolutePowerTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double f0, out double df, [Out] float[] absolutePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Both mask arrays share one arraySize and one actualArraySize, so each must hold at least
        /// arraySize elements. The two limits come back together with a single f0 and df.
        /// </summary>
        internal static int AcpFetchMaskTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double f0, out double df, ref float[] limitWithExceptionMask, ref float[] limitWithoutExceptionMask, int arraySize, out int actualArraySize)
        {
            return BTStub_AcpFetchMaskTrace(instrumentHandle, selectorString, timeout, out f0, out df, limitWithExceptionMask, limitWithoutExceptionMask, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpFetchMaskTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double f0, out double df, [Out] float[] limitWithExceptionMask, [Out] float[] limitWithoutExceptionMask, int arraySize, out int actualArraySize);

        /// <summary>
        /// The measurement status comes back as a raw int; turning it into an enum is left to the
        /// caller.
        /// </summary>
        internal static int AcpFetchMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatusEnum)
        {
            return BTStub_AcpFetchMeasurementStatus(instrumentHandle, selectorString, timeout, out measurementStatusEnum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpFetchMeasurementStatus(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out int measurementStatusEnum);

        /// <summary>
        /// Six doubles come back in lower/upper pairs of absolute power, relative power and margin,
        /// in that order. They are all doubles, so a swapped argument still compiles.
        /// </summary>
        internal static int AcpFetchOffsetMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lowerAbsolutePower, out double upperAbsolutePower, out double lowerRelativePower, out double upperRelativePower, out double lowerMargin, out double upperMargin)
        {
            return BTStub_AcpFetchOffsetMeasurement(instrumentHandle, selectorString, timeout, out lowerAbsolutePower, out upperAbsolutePower, out lowerRelativePower, out upperRelativePower, out lowerMargin, out upperMargin);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpFetchOffsetMeasurement(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double lowerAbsolutePower, out double upperAbsolutePower, out double lowerRelativePower, out double upperRelativePower, out double lowerMargin, out double upperMargin);

        /// <summary>
        /// Six arrays, all governed by the single arraySize, so each must hold at least that many
        /// elements. One actualArraySize reports the count for all of them.
        /// </summary>
        internal static int AcpFetchOffsetMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerMargin, ref double[] upperMargin, int arraySize, out int actualArraySize)
        {
            return BTStub_AcpFetchOffsetMeasurementArray(instrumentHandle, selectorString, timeout, lowerAbsolutePower, upperAbsolutePower, lowerRelativePower, upperRelativePower, lowerMargin, upperMargin, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpFetchOffsetMeasurementArray(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] double[] lowerAbsolutePower, [Out] double[] upperAbsolutePower, [Out] double[] lowerRelativePower, [Out] double[] upperRelativePower, [Out] double[] lowerMargin, [Out] double[] upperMargin, int arraySize, out int actualArraySize);

        /// <summary>
        /// One double out. The example program prints this value after analysing its file, using a
        /// timeout argument of 10.0.
        /// </summary>
        internal static int AcpFetchReferenceChannelPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double referenceChannelPower)
        {
            return BTStub_AcpFetchReferenceChannelPower(instrumentHandle, selectorString, timeout, out referenceChannelPower);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpFetchReferenceChannelPower(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double referenceChannelPower);

        /// <summary>
        /// Same pattern as the absolute power trace: the f0 and df outs plus a float array filled
        /// in place up to arraySize.
        /// </summary>
        internal static int AcpFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double f0, out double df, ref float[] spectrum, int arraySize, out int actualArraySize)
        {
            return BTStub_AcpFetchSpectrum(instrumentHandle, selectorString, timeout, out f0, out df, spectrum, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AcpFetchSpectrum(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double f0, out double df, [Out] float[] spectrum, int arraySize, out int actualArraySize);

        /// <summary>
        /// reset becomes 1 or 0. The driver's int averagingDone turns back into a bool in which any
        /// nonzero value, for example 2, means true. iqSamples is passed separately from iqData, so
        /// it should not exceed iqData.Length.
        /// </summary>
        internal static int AnalyzeIQ(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, ComplexSingle[] iqData, int iqSamples, bool reset, out bool averagingDone)
        {
            int averagingDoneValue;
            int status = BTStub_AnalyzeIQ(instrumentHandle, selectorString, resultName, x0, dx, iqData, iqSamples, reset ? 1 : 0, out averagingDoneValue);
            averagingDone = averagingDoneValue != 0;
            return status;
        }

        /// <summary>
        /// [In] limits marshalling to the managed-to-native direction: the driver reads the IQ
        /// samples and nothing is copied back. x0 and dx are forwarded as given.
        /// </summary>
        [DllImport(DriverLibrary)]
        private static extern int BTStub_AnalyzeIQ(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, [MarshalAs(UnmanagedType.LPUTF8Str)] string resultName, double x0, double dx, [In] ComplexSingle[] iqData, int iqSamples, int reset, out int averagingDone);

        /// <summary>
        /// Same inputs as AnalyzeIQ, without the averagingDone output and with a trailing long
        /// passed straight through. The example calls the public AnalyzeIQ1Waveform with true and 0
        /// in the matching positions.
        /// </summary>
        internal static int AnalyzeIQ1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, ComplexSingle[] iqData, int iqSamples, bool reset, long reserved)
        {
            return BTStub_AnalyzeIQ1Waveform(instrumentHandle, selectorString, resultName, x0, dx, iqData, iqSamples, reset ? 1 : 0, reserved);
        }

        /// <summary>
        /// The iqData array again carries [In], and reserved is a 64-bit long, so the C side must
        /// take a 64-bit integer there.
        /// </summary>
        [DllImport(DriverLibrary)]
        private static extern int BTStub_AnalyzeIQ1Waveform(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, [MarshalAs(UnmanagedType.LPUTF8Str)] string resultName, double x0, double dx, [In] ComplexSingle[] iqData, int iqSamples, int reset, long reserved);

        /// <summary>
        /// Only a selector and a timeout are sent; the result is not returned but left with the
        /// driver.
        /// </summary>
        internal static int AutoDetectSignal(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout)
        {
            return BTStub_AutoDetectSignal(instrumentHandle, selectorString, timeout);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AutoDetectSignal(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout);

        /// <summary>
        /// measurementInterval goes in, and the reference level the driver settles on comes back
        /// through the out double.
        /// </summary>
        internal static int AutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double measurementInterval, out double referenceLevel)
        {
            return BTStub_AutoLevel(instrumentHandle, selectorString, measurementInterval, out referenceLevel);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_AutoLevel(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double measurementInterval, out double referenceLevel);

        /// <summary>
        /// Turns the driver's int flag into a bool: 0 is false and any other value true. It takes
        /// no timeout, unlike WaitForMeasurementComplete at the end of the class.
        /// </summary>
        internal static int CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, out bool isDone)
        {
            int isDoneValue;
            int status = BTStub_CheckMeasurementStatus(instrumentHandle, selectorString, out isDoneValue);
            isDone = isDoneValue != 0;
            return status;
        }

        /// <summary>
        /// isDone is declared as an out int here because the bool conversion is done by hand in the
        /// wrapper, not by the marshaller.
        /// </summary>
        [DllImport(DriverLibrary)]
        private static extern int BTStub_CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, out int isDone);

        /// <summary>
        /// Affects results through the selector alone; nothing is returned beyond the status.
        /// </summary>
        internal static int ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return BTStub_ClearAllNamedResults(instrumentHandle, selectorString);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString);

        /// <summary>
        /// There is no separate result-name parameter, unlike Initiate; the selector string is the
        /// only input besides the handle.
        /// </summary>
        internal static int ClearNamedResult(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return BTStub_ClearNamedResult(instrumentHandle, selectorString);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ClearNamedResult(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString);

        /// <summary>
        /// Takes two signal names instead of a selector, existing name first and new name second.
        /// Both are plain strings, so swapped arguments still compile.
        /// </summary>
        internal static int CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string oldSignalName, string newSignalName)
        {
            return BTStub_CloneSignalConfiguration(instrumentHandle, oldSignalName, newSignalName);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string oldSignalName, [MarshalAs(UnmanagedType.LPUTF8Str)] string newSignalName);

        /// <summary>
        /// A selector-only call, like AbortMeasurements and ResetToDefault.
        /// </summary>
        internal static int Commit(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return BTStub_Commit(instrumentHandle, selectorString);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_Commit(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString);

        /// <summary>
        /// The channel number is an int passed unchanged; ConfigureFrequencyChannelNumber further
        /// down also takes a standard.
        /// </summary>
        internal static int ConfigureChannelNumber(RFmxInstrMXHandle instrumentHandle, string selectorString, int channelNumber)
        {
            return BTStub_ConfigureChannelNumber(instrumentHandle, selectorString, channelNumber);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureChannelNumber(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int channelNumber);

        /// <summary>
        /// The data rate is an int, forwarded without conversion or range check.
        /// </summary>
        internal static int ConfigureDataRate(RFmxInstrMXHandle instrumentHandle, string selectorString, int dataRate)
        {
            return BTStub_ConfigureDataRate(instrumentHandle, selectorString, dataRate);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureDataRate(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int dataRate);

        /// <summary>
        /// Three conversions: the source string goes as UTF-8, the edge as an int, and
        /// enableTrigger as 1 or 0. The delay double passes unchanged.
        /// </summary>
        internal static int ConfigureDigitalEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            return BTStub_ConfigureDigitalEdgeTrigger(instrumentHandle, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge, triggerDelay, enableTrigger ? 1 : 0);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureDigitalEdgeTrigger(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, [MarshalAs(UnmanagedType.LPUTF8Str)] string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, int enableTrigger);

        /// <summary>
        /// The mode is an int and cteLength a double. ConfigureLEDirectionFinding further down adds
        /// a slot duration.
        /// </summary>
        internal static int ConfigureDirectionFinding(RFmxInstrMXHandle instrumentHandle, string selectorString, int directionFindingMode, double cteLength)
        {
            return BTStub_ConfigureDirectionFinding(instrumentHandle, selectorString, directionFindingMode, cteLength);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureDirectionFinding(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int directionFindingMode, double cteLength);

        /// <summary>
        /// The attenuation double is forwarded unchanged. ConfigureRF can set the same value
        /// together with frequency and reference level.
        /// </summary>
        internal static int ConfigureExternalAttenuation(RFmxInstrMXHandle instrumentHandle, string selectorString, double externalAttenuation)
        {
            return BTStub_ConfigureExternalAttenuation(instrumentHandle, selectorString, externalAttenuation);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureExternalAttenuation(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double externalAttenuation);

        /// <summary>
        /// Sets the centre frequency alone; ConfigureRF sets it together with reference level and
        /// external attenuation.
        /// </summary>
        internal static int ConfigureFrequency(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency)
        {
            return BTStub_ConfigureFrequency(instrumentHandle, selectorString, centerFrequency);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureFrequency(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double centerFrequency);

        /// <summary>
        /// Two ints, standard first and channel number second. Both are ints, so swapping them
        /// compiles without complaint.
        /// </summary>
        internal static int ConfigureFrequencyChannelNumber(RFmxInstrMXHandle instrumentHandle, string selectorString, int standard, int channelNumber)
        {
            return BTStub_ConfigureFrequencyChannelNumber(instrumentHandle, selectorString, standard, channelNumber);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureFrequencyChannelNumber(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int standard, int channelNumber);

        /// <summary>
        /// Ten arguments whose order must follow this signature exactly. Level comes before delay,
        /// the quiet-time mode and duration sit in the middle, and the level type comes just before
        /// enableTrigger, the only argument converted (to 1 or 0).
        /// </summary>
        internal static int ConfigureIQPowerEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            return BTStub_ConfigureIQPowerEdgeTrigger(instrumentHandle, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, iqPowerEdgeTriggerLevelType, enableTrigger ? 1 : 0);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureIQPowerEdgeTrigger(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, [MarshalAs(UnmanagedType.LPUTF8Str)] string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, int enableTrigger);

        /// <summary>
        /// Like ConfigureDirectionFinding, with cteSlotDuration added as a third value after
        /// cteLength.
        /// </summary>
        internal static int ConfigureLEDirectionFinding(RFmxInstrMXHandle instrumentHandle, string selectorString, int directionFindingMode, double cteLength, double cteSlotDuration)
        {
            return BTStub_ConfigureLEDirectionFinding(instrumentHandle, selectorString, directionFindingMode, cteLength, cteSlotDuration);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureLEDirectionFinding(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int directionFindingMode, double cteLength, double cteSlotDuration);

        /// <summary>
        /// packetType is a plain int. The example's ConfigurePacketType call passes an enum at the
        /// public level.
        /// </summary>
        internal static int ConfigurePacketType(RFmxInstrMXHandle instrumentHandle, string selectorString, int packetType)
        {
            return BTStub_ConfigurePacketType(instrumentHandle, selectorString, packetType);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigurePacketType(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int packetType);

        /// <summary>
        /// The bit pattern is an int sent unchanged.
        /// </summary>
        internal static int ConfigurePayloadBitPattern(RFmxInstrMXHandle instrumentHandle, string selectorString, int payloadBitPattern)
        {
            return BTStub_ConfigurePayloadBitPattern(instrumentHandle, selectorString, payloadBitPattern);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigurePayloadBitPattern(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int payloadBitPattern);

        /// <summary>
        /// The mode comes first and the length second, both ints.
        /// </summary>
        internal static int ConfigurePayloadLength(RFmxInstrMXHandle instrumentHandle, string selectorString, int payloadLengthMode, int payloadLength)
        {
            return BTStub_ConfigurePayloadLength(instrumentHandle, selectorString, payloadLengthMode, payloadLength);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigurePayloadLength(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int payloadLengthMode, int payloadLength);

        /// <summary>
        /// Sets three values in one call, in the order centre frequency, reference level, external
        /// attenuation. Each also has its own call in this class.
        /// </summary>
        internal static int ConfigureRF(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            return BTStub_ConfigureRF(instrumentHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureRF(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation);

        /// <summary>
        /// A single double, unchanged; ConfigureRF covers it too.
        /// </summary>
        internal static int ConfigureReferenceLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double referenceLevel)
        {
            return BTStub_ConfigureReferenceLevel(instrumentHandle, selectorString, referenceLevel);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureReferenceLevel(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double referenceLevel);

        /// <summary>
        /// The units arrive as an int, with no conversion here.
        /// </summary>
        internal static int ConfigureReferenceLevelUnits(RFmxInstrMXHandle instrumentHandle, string selectorString, int referenceLevelUnits)
        {
            return BTStub_ConfigureReferenceLevelUnits(instrumentHandle, selectorString, referenceLevelUnits);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureReferenceLevelUnits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int referenceLevelUnits);

        /// <summary>
        /// Like the other trigger calls but with no source string: only the delay and the converted
        /// enable flag.
        /// </summary>
        internal static int ConfigureSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, double triggerDelay, bool enableTrigger)
        {
            return BTStub_ConfigureSoftwareEdgeTrigger(instrumentHandle, selectorString, triggerDelay, enableTrigger ? 1 : 0);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ConfigureSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double triggerDelay, int enableTrigger);

        /// <summary>
        /// The parameter is a signal name rather than a selector string, the same kind of value
        /// CloneSignalConfiguration and DeleteSignalConfiguration take.
        /// </summary>
        internal static int CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName)
        {
            return BTStub_CreateSignalConfiguration(instrumentHandle, signalName);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string signalName);

        /// <summary>
        /// Takes the signal name only; no selector or result name is involved.
        /// </summary>
        internal static int DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName)
        {
            return BTStub_DeleteSignalConfiguration(instrumentHandle, signalName);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string signalName);

        /// <summary>
        /// Selector only; enable flags on the configure-trigger calls are a separate path.
        /// </summary>
        internal static int DisableTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return BTStub_DisableTrigger(instrumentHandle, selectorString);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_DisableTrigger(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString);

        /// <summary>
        /// The same averaging shape as the Acp, ModAcc, PowerRamp, Txp and TwentydBBandwidth
        /// versions: two ints, with the enable value not converted.
        /// </summary>
        internal static int FrequencyRangeConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount)
        {
            return BTStub_FrequencyRangeConfigureAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_FrequencyRangeConfigureAveraging(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// The span is a single double forwarded as given.
        /// </summary>
        internal static int FrequencyRangeConfigureSpan(RFmxInstrMXHandle instrumentHandle, string selectorString, double span)
        {
            return BTStub_FrequencyRangeConfigureSpan(instrumentHandle, selectorString, span);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_FrequencyRangeConfigureSpan(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double span);

        /// <summary>
        /// The two outs come in the order high, then low. Both are doubles, so a swapped call still
        /// compiles.
        /// </summary>
        internal static int FrequencyRangeFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double highFrequency, out double lowFrequency)
        {
            return BTStub_FrequencyRangeFetchMeasurement(instrumentHandle, selectorString, timeout, out highFrequency, out lowFrequency);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_FrequencyRangeFetchMeasurement(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double highFrequency, out double lowFrequency);

        /// <summary>
        /// Spectrum fetch with f0 and df outs and one float array filled in place up to arraySize.
        /// </summary>
        internal static int FrequencyRangeFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double f0, out double df, ref float[] spectrum, int arraySize, out int actualArraySize)
        {
            return BTStub_FrequencyRangeFetchSpectrum(instrumentHandle, selectorString, timeout, out f0, out df, spectrum, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_FrequencyRangeFetchSpectrum(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double f0, out double df, [Out] float[] spectrum, int arraySize, out int actualArraySize);

        /// <summary>
        /// C# forbids using an out parameter inside a lambda, so the lambda writes the captured
        /// local defaultResult, which is copied out after ReadString returns. It holds the value
        /// from the last driver call and stays an int, not a bool.
        /// </summary>
        internal static int GetAllNamedResultNames(RFmxInstrMXHandle instrumentHandle, string selectorString, out string resultNames, out int defaultResultExists)
        {
            int defaultResult = 0;
            int status = ReadString((byte[] buffer, int arraySize, out int actualArraySize) => BTStub_GetAllNamedResultNames(instrumentHandle, selectorString, buffer, arraySize, out actualArraySize, out defaultResult), out resultNames);
            defaultResultExists = defaultResult;
            return status;
        }

        /// <summary>
        /// The names arrive as raw bytes in a caller-sized buffer; ReadString cuts them at the zero
        /// byte and decodes them as UTF-8.
        /// </summary>
        [DllImport(DriverLibrary)]
        private static extern int BTStub_GetAllNamedResultNames(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, [Out] byte[] resultNames, int arraySize, out int actualArraySize, out int defaultResultExists);

        /// <summary>
        /// One double out for an attribute ID. There is no type check here, so the ID must name a
        /// double attribute.
        /// </summary>
        internal static int GetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out double attrVal)
        {
            return BTStub_GetAttributeF64(instrumentHandle, selectorString, attributeID, out attrVal);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_GetAttributeF64(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int attributeID, out double attrVal);

        /// <summary>
        /// The int counterpart of GetAttributeF64, with the same selector and ID inputs.
        /// </summary>
        internal static int GetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out int attrVal)
        {
            return BTStub_GetAttributeI32(instrumentHandle, selectorString, attributeID, out attrVal);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_GetAttributeI32(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int attributeID, out int attrVal);

        /// <summary>
        /// Goes through ReadString like the other text outputs, so one value may take two or more
        /// driver calls, each with the same selector and ID.
        /// </summary>
        internal static int GetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out string attrVal)
        {
            return ReadString((byte[] buffer, int arraySize, out int actualArraySize) => BTStub_GetAttributeString(instrumentHandle, selectorString, attributeID, buffer, arraySize, out actualArraySize), out attrVal);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_GetAttributeString(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int attributeID, [Out] byte[] attrVal, int arraySize, out int actualArraySize);

        /// <summary>
        /// Gives the session's last error; with the null handle, the last error of calls that had no open session.
        /// </summary>
        internal static int GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, out string errorDescription)
        {
            // code is a local for the same reason as in GetAllNamedResultNames: out parameters
            // cannot be captured by the lambda, so errorCode is copied once ReadString ends.
            int code = 0;
            // With an empty description the driver still gets the size query, and errorDescription
            // becomes empty.
            int status = ReadString((byte[] buffer, int arraySize, out int actualArraySize) => BTStub_GetError(instrumentHandle, out code, buffer, arraySize, out actualArraySize), out errorDescription);
            errorCode = code;
            return status;
        }

        /// <summary>
        /// Here the error code is an output of the driver call; in GetErrorString below it is an
        /// input.
        /// </summary>
        [DllImport(DriverLibrary)]
        private static extern int BTStub_GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, [Out] byte[] errorDescription, int arraySize, out int actualArraySize);

        /// <summary>
        /// Looks up the text for a code the caller supplies, through the same size-then-read
        /// sequence as GetError.
        /// </summary>
        internal static int GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, out string errorDescription)
        {
            return ReadString((byte[] buffer, int arraySize, out int actualArraySize) => BTStub_GetErrorString(instrumentHandle, errorCode, buffer, arraySize, out actualArraySize), out errorDescription);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, [Out] byte[] errorDescription, int arraySize, out int actualArraySize);

        /// <summary>
        /// Unlike the analysis calls, it takes only the selector and the result name, both as UTF-8
        /// strings.
        /// </summary>
        internal static int Initiate(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName)
        {
            return BTStub_Initiate(instrumentHandle, selectorString, resultName);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_Initiate(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, [MarshalAs(UnmanagedType.LPUTF8Str)] string resultName);

        /// <summary>
        /// Averaging settings for ModAcc: two ints, unchanged.
        /// </summary>
        internal static int ModAccConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount)
        {
            return BTStub_ModAccConfigureAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccConfigureAveraging(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// Burst synchronization for ModAcc, as an int, like the Acp, PowerRamp and Txp versions.
        /// </summary>
        internal static int ModAccConfigureBurstSynchronizationType(RFmxInstrMXHandle instrumentHandle, string selectorString, int burstSynchronizationType)
        {
            return BTStub_ModAccConfigureBurstSynchronizationType(instrumentHandle, selectorString, burstSynchronizationType);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccConfigureBurstSynchronizationType(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int burstSynchronizationType);

        /// <summary>
        /// The first of the bit fetches. sbyte[] matches a signed 8-bit C array, and the driver
        /// writes at most arraySize elements.
        /// </summary>
        internal static int ModAccFetchBRAccessCodeBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] brAccessCodeBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchBRAccessCodeBits(instrumentHandle, selectorString, timeout, brAccessCodeBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchBRAccessCodeBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] brAccessCodeBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte array pattern as the access code bits, for header bits.
        /// </summary>
        internal static int ModAccFetchBRHeaderBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] brHeaderBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchBRHeaderBits(instrumentHandle, selectorString, timeout, brHeaderBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchBRHeaderBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] brHeaderBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte array pattern, for payload bits.
        /// </summary>
        internal static int ModAccFetchBRPayloadBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] brPayloadBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchBRPayloadBits(instrumentHandle, selectorString, timeout, brPayloadBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchBRPayloadBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] brPayloadBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// A time trace: t0 and dt come back with the float array, where spectrum fetches give f0
        /// and df.
        /// </summary>
        internal static int ModAccFetchCSDetrendedPhaseTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double t0, out double dt, ref float[] csDetrendedPhase, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchCSDetrendedPhaseTrace(instrumentHandle, selectorString, timeout, out t0, out dt, csDetrendedPhase, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchCSDetrendedPhaseTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double t0, out double dt, [Out] float[] csDetrendedPhase, int arraySize, out int actualArraySize);

        /// <summary>
        /// Amplitude and phase share one arraySize and one actualArraySize, so both arrays need at
        /// least arraySize elements.
        /// </summary>
        internal static int ModAccFetchCSToneTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double t0, out double dt, ref float[] csToneAmplitude, ref float[] csTonePhase, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchCSToneTrace(instrumentHandle, selectorString, timeout, out t0, out dt, csToneAmplitude, csTonePhase, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchCSToneTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double t0, out double dt, [Out] float[] csToneAmplitude, [Out] float[] csTonePhase, int arraySize, out int actualArraySize);

        /// <summary>
        /// ComplexSingle elements are marshalled directly, so the driver's element layout must
        /// match this struct's. No t0 or f0 comes with this trace.
        /// </summary>
        internal static int ModAccFetchConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] constellation, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchConstellationTrace(instrumentHandle, selectorString, timeout, constellation, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchConstellationTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] ComplexSingle[] constellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// The demodulated bits come back in an sbyte array, like the bit-field fetches that
        /// follow.
        /// </summary>
        internal static int ModAccFetchDemodulatedBitTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] demodulatedBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchDemodulatedBitTrace(instrumentHandle, selectorString, timeout, demodulatedBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchDemodulatedBitTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] demodulatedBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Three doubles in a fixed order; the example prints them in this same order.
        /// </summary>
        internal static int ModAccFetchDevm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peakRmsDevmMaximum, out double peakDevmMaximum, out double ninetyninePercentDevm)
        {
            return BTStub_ModAccFetchDevm(instrumentHandle, selectorString, timeout, out peakRmsDevmMaximum, out peakDevmMaximum, out ninetyninePercentDevm);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchDevm(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double peakRmsDevmMaximum, out double peakDevmMaximum, out double ninetyninePercentDevm);

        /// <summary>
        /// Two doubles: the mean of the average RMS value and the maximum of the peak RMS value.
        /// </summary>
        internal static int ModAccFetchDevmMagnitudeError(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double averageRmsMagnitudeErrorMean, out double peakRmsMagnitudeErrorMaximum)
        {
            return BTStub_ModAccFetchDevmMagnitudeError(instrumentHandle, selectorString, timeout, out averageRmsMagnitudeErrorMean, out peakRmsMagnitudeErrorMaximum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchDevmMagnitudeError(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double averageRmsMagnitudeErrorMean, out double peakRmsMagnitudeErrorMaximum);

        /// <summary>
        /// A float array with no x-axis outs: neither t0/dt nor f0/df.
        /// </summary>
        internal static int ModAccFetchDevmPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref float[] devmPerSymbol, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchDevmPerSymbolTrace(instrumentHandle, selectorString, timeout, devmPerSymbol, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchDevmPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] float[] devmPerSymbol, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same shape as the magnitude error fetch, for phase error.
        /// </summary>
        internal static int ModAccFetchDevmPhaseError(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double averageRmsPhaseErrorMean, out double peakRmsPhaseErrorMaximum)
        {
            return BTStub_ModAccFetchDevmPhaseError(instrumentHandle, selectorString, timeout, out averageRmsPhaseErrorMean, out peakRmsPhaseErrorMaximum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchDevmPhaseError(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double averageRmsPhaseErrorMean, out double peakRmsPhaseErrorMaximum);

        /// <summary>
        /// Two doubles, maximum first and then minimum; the example prints them in that order.
        /// </summary>
        internal static int ModAccFetchDf1(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double df1avgMaximum, out double df1avgMinimum)
        {
            return BTStub_ModAccFetchDf1(instrumentHandle, selectorString, timeout, out df1avgMaximum, out df1avgMinimum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchDf1(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double df1avgMaximum, out double df1avgMinimum);

        /// <summary>
        /// Time values and Df1max values come as two parallel arrays under one arraySize, not as t0
        /// and dt.
        /// </summary>
        internal static int ModAccFetchDf1maxTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref float[] time, ref float[] df1max, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchDf1maxTrace(instrumentHandle, selectorString, timeout, time, df1max, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchDf1maxTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] float[] time, [Out] float[] df1max, int arraySize, out int actualArraySize);

        /// <summary>
        /// Two doubles: the minimum of df2avg, then the percentage of symbols above the threshold.
        /// </summary>
        internal static int ModAccFetchDf2(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double df2avgMinimum, out double percentageOfSymbolsAboveDf2maxThreshold)
        {
            return BTStub_ModAccFetchDf2(instrumentHandle, selectorString, timeout, out df2avgMinimum, out percentageOfSymbolsAboveDf2maxThreshold);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchDf2(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double df2avgMinimum, out double percentageOfSymbolsAboveDf2maxThreshold);

        /// <summary>
        /// The Df2 counterpart of the Df1max trace: parallel time and value arrays.
        /// </summary>
        internal static int ModAccFetchDf2maxTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref float[] time, ref float[] df2max, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchDf2maxTrace(instrumentHandle, selectorString, timeout, time, df2max, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchDf2maxTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] float[] time, [Out] float[] df2max, int arraySize, out int actualArraySize);

        /// <summary>
        /// Edr bits in an sbyte array, filled in place.
        /// </summary>
        internal static int ModAccFetchEdrAccessCodeBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] edrAccessCodeBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchEdrAccessCodeBits(instrumentHandle, selectorString, timeout, edrAccessCodeBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchEdrAccessCodeBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] edrAccessCodeBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for Edr header bits.
        /// </summary>
        internal static int ModAccFetchEdrHeaderBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] edrHeaderBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchEdrHeaderBits(instrumentHandle, selectorString, timeout, edrHeaderBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchEdrHeaderBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] edrHeaderBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for Edr payload bits.
        /// </summary>
        internal static int ModAccFetchEdrPayloadBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] edrPayloadBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchEdrPayloadBits(instrumentHandle, selectorString, timeout, edrPayloadBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchEdrPayloadBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] edrPayloadBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for the Edr synchronization sequence.
        /// </summary>
        internal static int ModAccFetchEdrSynchronizationSequenceBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] edrSynchronizationSequenceBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchEdrSynchronizationSequenceBits(instrumentHandle, selectorString, timeout, edrSynchronizationSequenceBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchEdrSynchronizationSequenceBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] edrSynchronizationSequenceBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for Edr trailer bits.
        /// </summary>
        internal static int ModAccFetchEdrTrailerBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] edrTrailerBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchEdrTrailerBits(instrumentHandle, selectorString, timeout, edrTrailerBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchEdrTrailerBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] edrTrailerBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Three maxima for BR: initial frequency error, peak drift, and peak drift rate.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorBR(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double initialFrequencyErrorMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
        {
            return BTStub_ModAccFetchFrequencyErrorBR(instrumentHandle, selectorString, timeout, out initialFrequencyErrorMaximum, out peakFrequencyDriftMaximum, out peakFrequencyDriftRateMaximum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchFrequencyErrorBR(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double initialFrequencyErrorMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum);

        /// <summary>
        /// Three Edr maxima; the WiPlusW0 value sits between the Wi and W0 ones.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorEdr(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double headerFrequencyErrorWiMaximum, out double peakFrequencyErrorWiPlusW0Maximum, out double peakFrequencyErrorW0Maximum)
        {
            return BTStub_ModAccFetchFrequencyErrorEdr(instrumentHandle, selectorString, timeout, out headerFrequencyErrorWiMaximum, out peakFrequencyErrorWiPlusW0Maximum, out peakFrequencyErrorW0Maximum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchFrequencyErrorEdr(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double headerFrequencyErrorWiMaximum, out double peakFrequencyErrorWiPlusW0Maximum, out double peakFrequencyErrorW0Maximum);

        /// <summary>
        /// Four LE maxima, in an order that differs from the BR fetch: peak error, initial drift,
        /// peak drift, drift rate.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorLE(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peakFrequencyErrorMaximum, out double initialFrequencyDriftMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
        {
            return BTStub_ModAccFetchFrequencyErrorLE(instrumentHandle, selectorString, timeout, out peakFrequencyErrorMaximum, out initialFrequencyDriftMaximum, out peakFrequencyDriftMaximum, out peakFrequencyDriftRateMaximum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchFrequencyErrorLE(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double peakFrequencyErrorMaximum, out double initialFrequencyDriftMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum);

        /// <summary>
        /// Parallel time and frequency error arrays under one arraySize.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorTraceBR(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref float[] time, ref float[] frequencyError, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchFrequencyErrorTraceBR(instrumentHandle, selectorString, timeout, time, frequencyError, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchFrequencyErrorTraceBR(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] float[] time, [Out] float[] frequencyError, int arraySize, out int actualArraySize);

        /// <summary>
        /// The LE version of the same two-array trace.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorTraceLE(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref float[] time, ref float[] frequencyError, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchFrequencyErrorTraceLE(instrumentHandle, selectorString, timeout, time, frequencyError, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchFrequencyErrorTraceLE(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] float[] time, [Out] float[] frequencyError, int arraySize, out int actualArraySize);

        /// <summary>
        /// The Edr version, with time and WiPlusW0 arrays.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorWiPlusW0TraceEdr(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref float[] time, ref float[] frequencyErrorWiPlusW0, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchFrequencyErrorWiPlusW0TraceEdr(instrumentHandle, selectorString, timeout, time, frequencyErrorWiPlusW0, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchFrequencyErrorWiPlusW0TraceEdr(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] float[] time, [Out] float[] frequencyErrorWiPlusW0, int arraySize, out int actualArraySize);

        /// <summary>
        /// Unlike the frequency error traces, this one gives t0 and dt instead of a time array.
        /// </summary>
        internal static int ModAccFetchFrequencyTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double t0, out double dt, ref float[] frequency, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchFrequencyTrace(instrumentHandle, selectorString, timeout, out t0, out dt, frequency, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchFrequencyTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double t0, out double dt, [Out] float[] frequency, int arraySize, out int actualArraySize);

        /// <summary>
        /// LE bits in an sbyte array, filled in place.
        /// </summary>
        internal static int ModAccFetchLEAccessAddressBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] leAccessAddressBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchLEAccessAddressBits(instrumentHandle, selectorString, timeout, leAccessAddressBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchLEAccessAddressBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] leAccessAddressBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for LE coding indicator bits.
        /// </summary>
        internal static int ModAccFetchLECodingIndicatorBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] leCodingIndicatorBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchLECodingIndicatorBits(instrumentHandle, selectorString, timeout, leCodingIndicatorBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchLECodingIndicatorBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] leCodingIndicatorBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for LE CRC bits.
        /// </summary>
        internal static int ModAccFetchLECrcBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] leCrcBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchLECrcBits(instrumentHandle, selectorString, timeout, leCrcBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchLECrcBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] leCrcBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for LE PDU bits.
        /// </summary>
        internal static int ModAccFetchLEPduBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] lePduBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchLEPduBits(instrumentHandle, selectorString, timeout, lePduBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchLEPduBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] lePduBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for LE preamble bits.
        /// </summary>
        internal static int ModAccFetchLEPreambleBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] lePreambleBits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchLEPreambleBits(instrumentHandle, selectorString, timeout, lePreambleBits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchLEPreambleBits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] lePreambleBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for LE Term1 bits.
        /// </summary>
        internal static int ModAccFetchLETerm1Bits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] leTerm1Bits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchLETerm1Bits(instrumentHandle, selectorString, timeout, leTerm1Bits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchLETerm1Bits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] leTerm1Bits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same sbyte pattern, for LE Term2 bits.
        /// </summary>
        internal static int ModAccFetchLETerm2Bits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] leTerm2Bits, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchLETerm2Bits(instrumentHandle, selectorString, timeout, leTerm2Bits, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchLETerm2Bits(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] sbyte[] leTerm2Bits, int arraySize, out int actualArraySize);

        /// <summary>
        /// A single float array with no x-axis outs, like the per-symbol DEVM trace.
        /// </summary>
        internal static int ModAccFetchRmsDevmTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref float[] rmsDevm, int arraySize, out int actualArraySize)
        {
            return BTStub_ModAccFetchRmsDevmTrace(instrumentHandle, selectorString, timeout, rmsDevm, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ModAccFetchRmsDevmTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] float[] rmsDevm, int arraySize, out int actualArraySize);

        /// <summary>
        /// Averaging settings for PowerRamp, in the shared two-int form.
        /// </summary>
        internal static int PowerRampConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount)
        {
            return BTStub_PowerRampConfigureAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_PowerRampConfigureAveraging(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// Burst synchronization for PowerRamp, as an int.
        /// </summary>
        internal static int PowerRampConfigureBurstSynchronizationType(RFmxInstrMXHandle instrumentHandle, string selectorString, int burstSynchronizationType)
        {
            return BTStub_PowerRampConfigureBurstSynchronizationType(instrumentHandle, selectorString, burstSynchronizationType);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_PowerRampConfigureBurstSynchronizationType(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int burstSynchronizationType);

        /// <summary>
        /// The attribute is named by an int ID alongside the selector, like the Get and Set
        /// attribute calls.
        /// </summary>
        internal static int ResetAttribute(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeIdentifier)
        {
            return BTStub_ResetAttribute(instrumentHandle, selectorString, attributeIdentifier);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ResetAttribute(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int attributeIdentifier);

        /// <summary>
        /// Selector only; no attribute ID, unlike ResetAttribute.
        /// </summary>
        internal static int ResetToDefault(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return BTStub_ResetToDefault(instrumentHandle, selectorString);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_ResetToDefault(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString);

        /// <summary>
        /// measurement is a single int, and enableAllTraces is converted to 1 or 0.
        /// </summary>
        internal static int SelectMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurement, bool enableAllTraces)
        {
            return BTStub_SelectMeasurements(instrumentHandle, selectorString, measurement, enableAllTraces ? 1 : 0);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_SelectMeasurements(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int measurement, int enableAllTraces);

        /// <summary>
        /// The only call here that takes just the handle, with no selector string.
        /// </summary>
        internal static int SendSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle)
        {
            return BTStub_SendSoftwareEdgeTrigger(instrumentHandle);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_SendSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle);

        /// <summary>
        /// Writes a double attribute; the ID and the value type must agree.
        /// </summary>
        internal static int SetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, double attrVal)
        {
            return BTStub_SetAttributeF64(instrumentHandle, selectorString, attributeID, attrVal);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_SetAttributeF64(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int attributeID, double attrVal);

        /// <summary>
        /// Writes an int attribute with the same selector and ID inputs.
        /// </summary>
        internal static int SetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, int attrVal)
        {
            return BTStub_SetAttributeI32(instrumentHandle, selectorString, attributeID, attrVal);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_SetAttributeI32(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int attributeID, int attrVal);

        /// <summary>
        /// Both the selector and the value go to the driver as UTF-8 strings.
        /// </summary>
        internal static int SetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, string attrVal)
        {
            return BTStub_SetAttributeString(instrumentHandle, selectorString, attributeID, attrVal);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_SetAttributeString(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int attributeID, [MarshalAs(UnmanagedType.LPUTF8Str)] string attrVal);

        /// <summary>
        /// Averaging settings for TwentydBBandwidth, in the shared two-int form.
        /// </summary>
        internal static int TwentydBBandwidthConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount)
        {
            return BTStub_TwentydBBandwidthConfigureAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TwentydBBandwidthConfigureAveraging(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// Four doubles: peak power, bandwidth, high frequency, low frequency. High comes before
        /// low, as in FrequencyRangeFetchMeasurement.
        /// </summary>
        internal static int TwentydBBandwidthFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peakPower, out double bandwidth, out double highFrequency, out double lowFrequency)
        {
            return BTStub_TwentydBBandwidthFetchMeasurement(instrumentHandle, selectorString, timeout, out peakPower, out bandwidth, out highFrequency, out lowFrequency);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TwentydBBandwidthFetchMeasurement(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double peakPower, out double bandwidth, out double highFrequency, out double lowFrequency);

        /// <summary>
        /// Spectrum fetch with f0 and df, filled in place up to arraySize.
        /// </summary>
        internal static int TwentydBBandwidthFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double f0, out double df, ref float[] spectrum, int arraySize, out int actualArraySize)
        {
            return BTStub_TwentydBBandwidthFetchSpectrum(instrumentHandle, selectorString, timeout, out f0, out df, spectrum, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TwentydBBandwidthFetchSpectrum(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double f0, out double df, [Out] float[] spectrum, int arraySize, out int actualArraySize);

        /// <summary>
        /// Averaging settings for Txp, in the shared two-int form.
        /// </summary>
        internal static int TxpConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount)
        {
            return BTStub_TxpConfigureAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TxpConfigureAveraging(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// Burst synchronization for Txp, as an int.
        /// </summary>
        internal static int TxpConfigureBurstSynchronizationType(RFmxInstrMXHandle instrumentHandle, string selectorString, int burstSynchronizationType)
        {
            return BTStub_TxpConfigureBurstSynchronizationType(instrumentHandle, selectorString, burstSynchronizationType);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TxpConfigureBurstSynchronizationType(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, int burstSynchronizationType);

        /// <summary>
        /// Three Edr means: GFSK power, DPSK power, and their ratio.
        /// </summary>
        internal static int TxpFetchEdrPowers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double edrGfskAveragePowerMean, out double edrDpskAveragePowerMean, out double edrDpskGfskAveragePowerRatioMean)
        {
            return BTStub_TxpFetchEdrPowers(instrumentHandle, selectorString, timeout, out edrGfskAveragePowerMean, out edrDpskAveragePowerMean, out edrDpskGfskAveragePowerRatioMean);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TxpFetchEdrPowers(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double edrGfskAveragePowerMean, out double edrDpskAveragePowerMean, out double edrDpskGfskAveragePowerRatioMean);

        /// <summary>
        /// Two doubles for the reference period: mean average power and maximum peak absolute
        /// deviation.
        /// </summary>
        internal static int TxpFetchLECteReferencePeriodPowers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double referencePeriodAveragePowerMean, out double referencePeriodPeakAbsolutePowerDeviationMaximum)
        {
            return BTStub_TxpFetchLECteReferencePeriodPowers(instrumentHandle, selectorString, timeout, out referencePeriodAveragePowerMean, out referencePeriodPeakAbsolutePowerDeviationMaximum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TxpFetchLECteReferencePeriodPowers(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double referencePeriodAveragePowerMean, out double referencePeriodPeakAbsolutePowerDeviationMaximum);

        /// <summary>
        /// The scalar transmit slot powers. The Array form that follows returns the same two
        /// quantities as arrays.
        /// </summary>
        internal static int TxpFetchLECteTransmitSlotPowers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double transmitSlotAveragePowerMean, out double transmitSlotPeakAbsolutePowerDeviationMaximum)
        {
            return BTStub_TxpFetchLECteTransmitSlotPowers(instrumentHandle, selectorString, timeout, out transmitSlotAveragePowerMean, out transmitSlotPeakAbsolutePowerDeviationMaximum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TxpFetchLECteTransmitSlotPowers(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double transmitSlotAveragePowerMean, out double transmitSlotPeakAbsolutePowerDeviationMaximum);

        /// <summary>
        /// Two arrays share one arraySize and one actualArraySize, so each needs at least arraySize
        /// elements.
        /// </summary>
        internal static int TxpFetchLECteTransmitSlotPowersArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] transmitSlotAveragePowerMean, ref double[] transmitSlotPeakAbsolutePowerDeviationMaximum, int arraySize, out int actualArraySize)
        {
            return BTStub_TxpFetchLECteTransmitSlotPowersArray(instrumentHandle, selectorString, timeout, transmitSlotAveragePowerMean, transmitSlotPeakAbsolutePowerDeviationMaximum, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TxpFetchLECteTransmitSlotPowersArray(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, [Out] double[] transmitSlotAveragePowerMean, [Out] double[] transmitSlotPeakAbsolutePowerDeviationMaximum, int arraySize, out int actualArraySize);

        /// <summary>
        /// The power trace comes with t0 and dt. The example prints a trace start time and interval
        /// obtained from its public FetchPowerTrace.
        /// </summary>
        internal static int TxpFetchPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double t0, out double dt, ref float[] power, int arraySize, out int actualArraySize)
        {
            return BTStub_TxpFetchPowerTrace(instrumentHandle, selectorString, timeout, out t0, out dt, power, arraySize, out actualArraySize);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TxpFetchPowerTrace(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double t0, out double dt, [Out] float[] power, int arraySize, out int actualArraySize);

        /// <summary>
        /// Four doubles in the order mean, maximum, minimum, then peak-to-average ratio maximum;
        /// the example prints them in this order.
        /// </summary>
        internal static int TxpFetchPowers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double averagePowerMean, out double averagePowerMaximum, out double averagePowerMinimum, out double peakToAveragePowerRatioMaximum)
        {
            return BTStub_TxpFetchPowers(instrumentHandle, selectorString, timeout, out averagePowerMean, out averagePowerMaximum, out averagePowerMinimum, out peakToAveragePowerRatioMaximum);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_TxpFetchPowers(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout, out double averagePowerMean, out double averagePowerMaximum, out double averagePowerMinimum, out double peakToAveragePowerRatioMaximum);

        /// <summary>
        /// The counterpart of CheckMeasurementStatus that takes a timeout and returns only the
        /// status.
        /// </summary>
        internal static int WaitForMeasurementComplete(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout)
        {
            return BTStub_WaitForMeasurementComplete(instrumentHandle, selectorString, timeout);
        }

        [DllImport(DriverLibrary)]
        private static extern int BTStub_WaitForMeasurementComplete(RFmxInstrMXHandle instrumentHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string selectorString, double timeout);
    }
}

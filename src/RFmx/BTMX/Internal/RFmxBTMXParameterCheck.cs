using System;
using System.Security;
using System.Text;

namespace NationalInstruments.RFmx.BTMX.Internal
{
    /// <summary>
    /// Provides a set of helper functions to check the parameter values.
    /// </summary>
    [SecurityCritical]
    internal static class RFmxBTMXParameterCheck
    {
        /// <summary>
        /// Checks whether the specified value for the variable parameterName is a null reference for class type.
        /// </summary>
        /// <typeparam name="T">Specifies the type of the variableparameterName.</typeparam>
        /// <param name="parameter">Specifies the value of the variable parameterName.</param>
        /// <param name="parameterName">Specifies the name of the variable parameterName.</param>
        internal static void ValidateNotNull<T>(T parameter, string parameterName) where T : class
        {
            if (parameter == null)
            {
                throw RFmxBTMXExceptionBuilder.NullValue(parameterName);
            }
        }

        /// <summary>
        /// Checks the signal name to ensure that it is not empty.
        /// </summary>
        /// <param name="value">Specifies the value of the parameter.</param>
        /// <param name="parameterName">State the name of the variable.</param>
        internal static void ValidateSignalNotEmpty(string value, string parameterName)
        {
            // A null value is not checked here and fails on Length, so callers validate null first
            // when needed.
            if (value.Length == 0)
            {
                throw RFmxBTMXExceptionBuilder.EmptySignal(parameterName);
            }
        }

        /// <summary>
        /// Validates selectorString. This function also prepends Signal String as per the user provided signal name.
        /// </summary>
        /// <param name="selectorString">Specifies the current selectorString.</param>
        /// <param name="signalName">Specifies the user provided configuration name.</param>
        /// <returns>Returns an updated selecor string or default signal string.</returns>
        internal static string ValidateAndUpdateSelectorString(string selectorString, string signalName)
        {
            ValidateNotNull(selectorString, "selectorString");

            // A caller-supplied selector may not already carry the signal prefix, because the
            // signal part is always added from signalName below; the check ignores case.
            if (selectorString.StartsWith(RFmxBTMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw RFmxBTMXExceptionBuilder.InvalidSelectorStringException("selectorString");
            }

            return RFmxBTMXBuildStringUtility.PrependSignalString(signalName, selectorString);
        }

        /// <summary>
        /// Checks whether the size of the specified array parameters are all equal or not.
        /// </summary>
        /// <param name="arrayParamterNames">Specifies the names of the arrayParameters.</param>
        /// <param name="arrayParameters">Specifies the arrays whose size you want to check.</param>
        /// <returns>This function returns the size of the arrays specified by arrayParameters.</returns>
        internal static int ValidateArrayParameterSizesAreEqual(string[] arrayParamterNames, params Array[] arrayParameters)
        {
            // Stays zero when every array is null or empty, so the caller gets a size of zero
            // rather than an error.
            int arraySize = 0;
            int arraySizeToCheck = -1;

            foreach (Array array in arrayParameters)
            {
                // Null and empty arrays are skipped, so they never cause a mismatch; only
                // non-empty arrays must agree in length.
                if (array != null && array.Length != 0)
                {
                    // The first non-empty array sets the length every later non-empty array must
                    // match.
                    if (arraySizeToCheck == -1)
                    {
                        arraySizeToCheck = array.Length;
                        arraySize = arraySizeToCheck;
                    }
                    else if (array.Length != arraySizeToCheck)
                    {
                        // The message lists every non-null argument, including empty ones that
                        // took no part in the mismatch.
                        throw RFmxBTMXExceptionBuilder.ArraySizeMismatch(GetNonNullArrayParameterNames(arrayParamterNames, arrayParameters));
                    }
                }
            }

            return arraySize;
        }

        /// <summary>
        /// Gets the names of specified arrays that do not have a null value.
        /// </summary>
        /// <param name="arrayParamterNames">Specifies the names of the arrayParameters.</param>
        /// <param name="arrayParameters">Specifies the value of the arrayParameter.</param>
        /// <returns>This function returns the names of the arrayParameters.</returns>
        private static string GetNonNullArrayParameterNames(string[] arrayParamterNames, Array[] arrayParameters) 
        {
            StringBuilder arrayParamterNamesList = new StringBuilder();

            // Indexes both arrays together, so the names array must be at least as long as the
            // arrays passed in.
            for (int i = 0; i < arrayParameters.Length; i++)
            {
                if (arrayParameters[i] != null)
                {
                    arrayParamterNamesList.AppendFormat("{0}{1}", arrayParamterNames[i], ",");
                }
            }

            // Drops the trailing comma; with no non-null arrays the result is an empty string.
            if (arrayParamterNamesList.Length > 0)
            {
                arrayParamterNamesList.Remove(arrayParamterNamesList.Length - 1, 1);
            }

            return arrayParamterNamesList.ToString();
        }

        /// <summary>
        /// Returns a value indicating whether a specified string occurs within this string. A parameter specifies the type of search to use for the specified string.
        /// </summary>
        /// <param name="source">Current string.</param>
        /// <param name="toCheck">Specifies the string to be searched.</param>
        /// <param name="comp">Specifies whether to ignore case.</param>
        /// <returns>True, if the specified string occurs within this string. False, otherwise.</returns>
        internal static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // Any comparison type can be passed, so a case-insensitive search works on .NET
            // Framework, which lacks that overload of Contains.
            return source.IndexOf(toCheck, comp) >= 0;
        }

        /// <summary>
        /// Checks the validity of parameter signalName and returns it after removing any qualifier, if any.
        /// </summary>
        /// <param name="signalName">Spcifies the value of the variable.</param>
        /// <param name="parameterName">Specifies the name of the variable.</param>
        /// <returns>Returns the signal name after removing any qualifiers.</returns>
        internal static string ValidateAndRemoveSignalQualifier(string signalName, string parameterName)
        {
            ValidateNotNull(signalName, parameterName);

            // The prefix match ignores case, and a name without it is returned unchanged.
            if (!signalName.StartsWith(RFmxBTMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return signalName;
            }

            // Only one leading prefix is stripped; the rest of the name is kept as given.
            return signalName.Substring(RFmxBTMXBuildStringUtility.SignalStringPrefix.Length);
        }
    }
}

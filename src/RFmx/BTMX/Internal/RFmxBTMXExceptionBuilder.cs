/*
 * Each method returns an exception for its caller to throw and never throws one itself. Messages
 * come from GetResourceString under Resource.Culture, and the two that embed a name format it with
 * the current culture.
 */
using System;
using System.Globalization;

namespace NationalInstruments.RFmx.BTMX.Internal
{
    /// <summary>
    /// Builds the exceptions the signal configuration throws, with their texts from the library's resources.
    /// </summary>
    internal static class RFmxBTMXExceptionBuilder
    {
        internal static Exception NullValue(string parameterName)
        {
            // ArgumentNullException takes the parameter name first and the message second, the
            // reverse of ArgumentException below, so keep each order.
            return new ArgumentNullException(parameterName, GetResourceString("xArgumentNull"));
        }

        internal static Exception EmptySignal(string parameterName)
        {
            return new ArgumentException(GetResourceString("xEmptySignalName"), parameterName);
        }

        internal static Exception InvalidSelectorStringException(string parameterName)
        {
            return new ArgumentException(GetResourceString("xInvalidSelectorString"), parameterName);
        }

        internal static Exception ArraySizeMismatch(string arrayParameterNames)
        {
            return new ArgumentException(string.Format(CultureInfo.CurrentCulture, GetResourceString("xArraySizeMismatch"), arrayParameterNames));
        }

        internal static Exception DisposedObject(string objectName)
        {
            // objectName is both the exception's object name and the format argument of its
            // message text.
            return new ObjectDisposedException(objectName, string.Format(CultureInfo.CurrentCulture, GetResourceString("xObjectDisposed"), objectName));
        }

        internal static Exception RFmxException(string description, Exception innerException)
        {
            return new RFmxException(description, innerException);
        }

        internal static string GetResourceString(string name)
        {
            // A misspelled resource name makes GetString return null rather than throw.
            return Resource.ResourceManager.GetString(name, Resource.Culture);
        }
    }
}

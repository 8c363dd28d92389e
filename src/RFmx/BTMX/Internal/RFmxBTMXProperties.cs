/*
 * Gives typed access to a signal's properties. Each overload keyed by RFmxBTMXPropertyId casts the
 * id to int and calls the int-keyed overload of the same name. That overload passes the selector
 * string, id and value to the matching attribute getter or setter on Session.Impl and returns its
 * integer result unchanged. No state is kept here beyond the session handed to the base class.
 */
using System.Security;

namespace NationalInstruments.RFmx.BTMX.Internal
{
    /// <summary>
    /// Provides typed access to the properties of a signal configuration.
    /// </summary>
    [SecurityCritical]
    internal sealed class RFmxBTMXProperties : RFmxBTMXSubObject
    {
        #region Internal Methods
        /// <summary>
        /// The session goes to the base class, which exposes it as Session. Every accessor below
        /// reaches the attribute calls through Session.Impl.
        /// </summary>
        public RFmxBTMXProperties(RFmxBTMX session) : base(session) { }

        /// <summary>
        /// The enum-keyed overloads only cast the id. Adding a value type means adding both an
        /// enum-keyed and an int-keyed method.
        /// </summary>
        internal int GetString(RFmxBTMXPropertyId propertyId, string selectorString, out string value)
        {
            return GetString((int)propertyId, selectorString, out value);
        }

        internal int GetDouble(RFmxBTMXPropertyId propertyId, string selectorString, out double value)
        {
            return GetDouble((int)propertyId, selectorString, out value);
        }

        internal int GetInt(RFmxBTMXPropertyId propertyId, string selectorString, out int value)
        {
            return GetInt((int)propertyId, selectorString, out value);
        }

        internal int GetBool(RFmxBTMXPropertyId propertyId, string selectorString, out bool value)
        {
            return GetBool((int)propertyId, selectorString, out value);
        }

        internal int SetString(RFmxBTMXPropertyId propertyId, string selectorString, string value)
        {
            return SetString((int)propertyId, selectorString, value);
        }

        internal int SetDouble(RFmxBTMXPropertyId propertyId, string selectorString, double value)
        {
            return SetDouble((int)propertyId, selectorString, value);
        }

        internal int SetInt(RFmxBTMXPropertyId propertyId, string selectorString, int value)
        {
            return SetInt((int)propertyId, selectorString, value);
        }

        internal int SetBool(RFmxBTMXPropertyId propertyId, string selectorString, bool value)
        {
            return SetBool((int)propertyId, selectorString, value);
        }

        /// <summary>
        /// The int-keyed overloads also accept ids that are not in RFmxBTMXPropertyId. The Impl
        /// calls take the selector string first and the property id second, the reverse of these
        /// parameters.
        /// </summary>
        internal int GetString(int propertyId, string selectorString, out string value)
        {
            return Session.Impl.GetAttributeString(selectorString, propertyId, out value);
        }

        internal int GetDouble(int propertyId, string selectorString, out double value)
        {
            return Session.Impl.GetAttributeF64(selectorString, propertyId, out value);
        }

        internal int GetInt(int propertyId, string selectorString, out int value)
        {
            return Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        /// <summary>
        /// Booleans have no attribute call of their own here. They are read through GetAttributeI32
        /// with a bool out parameter.
        /// </summary>
        internal int GetBool(int propertyId, string selectorString, out bool value)
        {
            return Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        internal int SetString(int propertyId, string selectorString, string value)
        {
            return Session.Impl.SetAttributeString(selectorString, propertyId, value);
        }

        internal int SetDouble(int propertyId, string selectorString, double value)
        {
            return Session.Impl.SetAttributeF64(selectorString, propertyId, value);
        }

        internal int SetInt(int propertyId, string selectorString, int value)
        {
            return Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }

        /// <summary>
        /// Booleans are written through SetAttributeI32, matching how GetBool reads them.
        /// </summary>
        internal int SetBool(int propertyId, string selectorString, bool value)
        {
            return Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }
        #endregion
    }
}

/*
 * Holds the session that measurement and configuration objects act on; the reference is set once
 * by the internal constructor and afterwards only read through the internal Session property.
 */
using System.ComponentModel;
using System.Linq;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.BTMX.Internal;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.BTMX
{
    /// <summary>Base class for objects that work on a session.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class RFmxBTMXSubObject
    {    
        private RFmxBTMX _session;
    
        internal RFmxBTMX Session
        {
            get
            {
                return _session;
            }
        }
        
        internal RFmxBTMXSubObject(RFmxBTMX session)
        {
            _session = session;
        }
    }
}

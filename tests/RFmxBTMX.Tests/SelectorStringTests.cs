// Job 14: the selector string builders.
using System;
using NationalInstruments.RFmx.BTMX;
using Xunit;

namespace RFmxBTMXTests
{
    /// <summary>
    /// The static builders run without any device session.
    /// </summary>
    public class SelectorStringTests
    {
        [Fact]
        public void BuildersJoinTheirPartsWithSlashes()
        {
            // An empty base gives the bare part, and a non-empty base is joined with "/", as in
            // "port0" plus slot 5 giving "port0/slot5". An empty base is accepted, but a null one
            // throws ArgumentNullException.
            Assert.Equal("result::run1", RFmxBTMX.BuildResultString("run1"));
            Assert.Equal("offset2", RFmxBTMX.BuildOffsetString("", 2));
            Assert.Equal("result::run1/offset2", RFmxBTMX.BuildOffsetString("result::run1", 2));
            Assert.Equal("slot5", RFmxBTMX.BuildSlotString("", 5));
            Assert.Equal("port0/slot5", RFmxBTMX.BuildSlotString("port0", 5));
            Assert.Throws<ArgumentNullException>(() => RFmxBTMX.BuildResultString(null));
            Assert.Throws<ArgumentNullException>(() => RFmxBTMX.BuildOffsetString(null, 1));
            Assert.Throws<ArgumentNullException>(() => RFmxBTMX.BuildSlotString(null, 1));
        }
    }
}

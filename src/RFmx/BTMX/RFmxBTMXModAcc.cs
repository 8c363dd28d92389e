
namespace NationalInstruments.RFmx.BTMX
{
	/// <summary>
	/// Represents the instrument's BTMX modulation accuracy signal and encapsulates related input configurations, measurement algorithms and results.
	/// </summary>
	public sealed class RFmxBTMXModAcc : RFmxBTMXSubObject
	{
		/// <summary>
		/// Both groups are built once in the constructor and shared for the life of this object.
		/// </summary>
		RFmxBTMXModAccConfiguration _modAccConfiguration;
		RFmxBTMXModAccResults _modAccResults;
		internal RFmxBTMXModAcc(RFmxBTMX session) : base(session)
		{
			// Configuration and results receive the same session so they act on one signal and
			// share its lock.
			_modAccConfiguration = new RFmxBTMXModAccConfiguration(session);
			_modAccResults = new RFmxBTMXModAccResults(session);
		}
		/// <summary>
		/// Gets the modulation quality measurement configuration group.
		/// </summary>
		public RFmxBTMXModAccConfiguration Configuration
		{
			get
			{
				return _modAccConfiguration;
			}

		}

		/// <summary>
		/// Gets the modulation quality measurement output group.
		/// </summary>
		public RFmxBTMXModAccResults Results
		{
			get
			{
				return _modAccResults;
			}
		}
	}
}

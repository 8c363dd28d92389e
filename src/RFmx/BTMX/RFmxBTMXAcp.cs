
namespace NationalInstruments.RFmx.BTMX
{
	/// <summary>
	/// Represents the instrument's BTMX ACP signal and encapsulates related input configurations, measurement algorithms and results.
	/// </summary>
	public sealed class RFmxBTMXAcp : RFmxBTMXSubObject
	{
		/// <summary>
		/// Created once in the constructor and never replaced, so every caller shares the same
		/// configuration object for this session.
		/// </summary>
		RFmxBTMXAcpConfiguration _acpConfiguration;

		RFmxBTMXAcpResults _acpResults;

		internal RFmxBTMXAcp(RFmxBTMX session) : base(session)
		{
			// Both groups receive the same session, so configuration and results act on one signal
			// and share one lock.
			_acpConfiguration = new RFmxBTMXAcpConfiguration(session);
			_acpResults = new RFmxBTMXAcpResults(session);
		}

		/// <summary>
		/// Gets the ACP measurement configuration object.
		/// </summary>
		public RFmxBTMXAcpConfiguration Configuration
		{
			get
			{
				return _acpConfiguration;
			}

		}

		/// <summary>
		/// Gets the ACP measurement results object.
		/// </summary>
		public RFmxBTMXAcpResults Results
		{
			get
			{
				return _acpResults;
			}

		}

	}
}

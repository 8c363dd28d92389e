using NationalInstruments.RFmx.BTMX.Internal;

namespace NationalInstruments.RFmx.BTMX
{
	/// <summary>
	/// Specifies the ACP configuration group of properties
	/// </summary>
	public sealed class RFmxBTMXAcpConfiguration : RFmxBTMXSubObject
	{
		internal RFmxBTMXAcpConfiguration(RFmxBTMX session) : base(session)
		{
		}

		/// <summary>
		/// Gets whether to enable the specified ACP measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains whether to enable the ACP measurement.</para>
		/// </param>
		public int GetMeasurementEnabled(string selectorString, out bool value)
		{
			try
			{
				// Every accessor takes the session read lock, not the write lock, so many property
				// calls may run at once while anything holding the write lock is kept out.
				Session.SessionFunctionLock.EnterReadLock();
				// The caller's selector is rewritten with the signal configuration name before
				// use, so an unqualified selector still reaches this signal's properties.
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The status code from the property layer is returned unchanged; callers must
				// check it, since no exception is raised here for a failed read.
				return Session.Properties.GetBool(RFmxBTMXPropertyId.AcpMeasurementEnabled, selectorString, out value);

			}
			finally
			{
				// Releasing in finally keeps the read lock balanced when validation or the
				// property call throws.
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets whether to enable the specified ACP measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains whether to enable the ACP measurement.</para>
		/// </param>
		public int SetMeasurementEnabled(string selectorString, bool value)
		{
			try
			{
				// A setter also takes only the read lock, so setters and getters on the same
				// session are not serialized against each other by this lock.
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.SetBool(RFmxBTMXPropertyId.AcpMeasurementEnabled, selectorString, value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the mode used to select the channels for integrated power measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the mode used to select the channels for integrated power measurement.</para>
		/// </param>
		public int GetOffsetChannelMode(string selectorString, out RFmxBTMXAcpOffsetChannelMode value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The enum is carried as a raw int; the cast below performs no range check, so an
				// unknown value from the property layer passes through as an undefined enum
				// member.
				int intValue;
				int status = Session.Properties.GetInt(RFmxBTMXPropertyId.AcpOffsetChannelMode, selectorString, out intValue);
				// This assignment runs even when the returned status reports an error, so value is
				// only meaningful when status indicates success.
				value = (RFmxBTMXAcpOffsetChannelMode)intValue;
				return status;

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets the mode used to select the channels for integrated power measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the mode used to select the channels for integrated power measurement.</para>
		/// </param>
		public int SetOffsetChannelMode(string selectorString, RFmxBTMXAcpOffsetChannelMode value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The enum is sent as its underlying int, so the numeric values of
				// RFmxBTMXAcpOffsetChannelMode must match what the property layer expects.
				return Session.Properties.SetInt(RFmxBTMXPropertyId.AcpOffsetChannelMode, selectorString, (int)value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the number of ACP offsets to measure on each side of the reference channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the number of ACP offsets to measure on each side of the reference channel.</para>
		/// </param>
		public int GetNumberOfOffsets(string selectorString, out int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetInt(RFmxBTMXPropertyId.AcpNumberOfOffsets, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets the number of ACP offsets to measure on each side of the reference channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the number of ACP offsets to measure on each side of the reference channel.</para>
		/// </param>
		public int SetNumberOfOffsets(string selectorString, int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The count is passed as given; negative or zero values are not rejected here and
				// any check is left to the property layer.
				return Session.Properties.SetInt(RFmxBTMXPropertyId.AcpNumberOfOffsets, selectorString, value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the frequency, with respect to the carrier frequency, of the integration bandwidth for the specified ACP offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the frequency, with respect to the carrier frequency, of the integration bandwidth for the specified ACP offset.</para>
		/// </param>
		public int GetOffsetFrequency(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Only a getter exists for the offset frequency in this class, so it cannot be set
				// through this object.
				return Session.Properties.GetDouble(RFmxBTMXPropertyId.AcpOffsetFrequency, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the method used to select the bandwidth of the reference channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the method used to select the bandwidth of the reference channel.</para>
		/// </param>
		public int GetReferenceChannelBandwidthMode(string selectorString, out RFmxBTMXAcpReferenceChannelBandwidthMode value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int intValue;
				int status = Session.Properties.GetInt(RFmxBTMXPropertyId.AcpReferenceChannelBandwidthMode, selectorString, out intValue);
				// As with the other enum getters, the cast happens regardless of status.
				value = (RFmxBTMXAcpReferenceChannelBandwidthMode)intValue;
				return status;

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets the method used to select the bandwidth of the reference channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the method used to select the bandwidth of the reference channel.</para>
		/// </param>
		public int SetReferenceChannelBandwidthMode(string selectorString, RFmxBTMXAcpReferenceChannelBandwidthMode value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.SetInt(RFmxBTMXPropertyId.AcpReferenceChannelBandwidthMode, selectorString, (int)value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the bandwidth of the reference channel used for the ACP measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the bandwidth of the reference channel used for the ACP measurement.</para>
		/// </param>
		public int GetReferenceChannelBandwidth(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxBTMXPropertyId.AcpReferenceChannelBandwidth, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets the bandwidth of the reference channel used for the ACP measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the bandwidth of the reference channel used for the ACP measurement.</para>
		/// </param>
		public int SetReferenceChannelBandwidth(string selectorString, double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.SetDouble(RFmxBTMXPropertyId.AcpReferenceChannelBandwidth, selectorString, value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the mode used to align the measurement interval to the input acquisition signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the mode used to align the measurement interval to the input acquisition signal.</para>
		/// </param>
		public int GetBurstSynchronizationType(string selectorString, out RFmxBTMXAcpBurstSynchronizationType value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int intValue;
				int status = Session.Properties.GetInt(RFmxBTMXPropertyId.AcpBurstSynchronizationType, selectorString, out intValue);
				value = (RFmxBTMXAcpBurstSynchronizationType)intValue;
				return status;

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets the mode used to align the measurement interval to the input acquisition signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the mode used to align the measurement interval to the input acquisition signal.</para>
		/// </param>
		public int SetBurstSynchronizationType(string selectorString, RFmxBTMXAcpBurstSynchronizationType value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.SetInt(RFmxBTMXPropertyId.AcpBurstSynchronizationType, selectorString, (int)value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets whether to enable averaging for the ACP measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains whether to enable averaging for the ACP measurement.</para>
		/// </param>
		public int GetAveragingEnabled(string selectorString, out RFmxBTMXAcpAveragingEnabled value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				// Averaging enabled is an enum here, stored as an int property, unlike the bool
				// used for measurement enabled and all traces enabled.
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int intValue;
				int status = Session.Properties.GetInt(RFmxBTMXPropertyId.AcpAveragingEnabled, selectorString, out intValue);
				value = (RFmxBTMXAcpAveragingEnabled)intValue;
				return status;

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets whether to enable averaging for the ACP measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains whether to enable averaging for the ACP measurement.</para>
		/// </param>
		public int SetAveragingEnabled(string selectorString, RFmxBTMXAcpAveragingEnabled value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.SetInt(RFmxBTMXPropertyId.AcpAveragingEnabled, selectorString, (int)value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the number of acquisitions over which averaging is performed.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the number of acquisitions over which averaging is performed.</para>
		/// </param>
		public int GetAveragingCount(string selectorString, out int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetInt(RFmxBTMXPropertyId.AcpAveragingCount, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets the number of acquisitions over which averaging is performed.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the number of acquisitions over which averaging is performed.</para>
		/// </param>
		public int SetAveragingCount(string selectorString, int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The averaging count is passed unchecked; zero or negative counts go straight to
				// the property layer.
				return Session.Properties.SetInt(RFmxBTMXPropertyId.AcpAveragingCount, selectorString, value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets whether to enable the acquisition and return the traces for all averages.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contain whether to enable the acquisition and return the traces for all averages.</para>
		/// </param>
		public int GetAllTracesEnabled(string selectorString, out bool value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetBool(RFmxBTMXPropertyId.AcpAllTracesEnabled, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets whether to enable the acquisition and return the traces for all averages.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contain whether to enable the acquisition and return the traces for all averages.</para>
		/// </param>
		public int SetAllTracesEnabled(string selectorString, bool value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.SetBool(RFmxBTMXPropertyId.AcpAllTracesEnabled, selectorString, value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the maximum number of threads used for parallelism for the ACP measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Specifies the maximum number of threads used for parallelism for the ACP measurement.</para>
		/// </param>
		public int GetNumberOfAnalysisThreads(string selectorString, out int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetInt(RFmxBTMXPropertyId.AcpNumberOfAnalysisThreads, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Sets the maximum number of threads used for parallelism for the ACP measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Specifies the maximum number of threads used for parallelism for the ACP measurement.</para>
		/// </param>
		public int SetNumberOfAnalysisThreads(string selectorString, int value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The thread count is forwarded as is; this class imposes no upper or lower bound.
				return Session.Properties.SetInt(RFmxBTMXPropertyId.AcpNumberOfAnalysisThreads, selectorString, value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Configures many commonly used ACP measurements, such as averaging.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="averagingEnabled">
		/// <para>Specifies whether to enable averaging for ACP measurement.</para>
		/// </param>
		/// <param name="averagingCount">
		/// <para>Specifies the number of acquisitions the ACP measurement averages.</para>
		/// </param>
		public int ConfigureAveraging(string selectorString, RFmxBTMXAcpAveragingEnabled averagingEnabled, int averagingCount)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Sets averaging enabled and count in one call through the implementation layer
				// rather than two separate property writes.
				return Session.Impl.AcpConfigureAveraging(selectorString, (int)averagingEnabled, averagingCount);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Configures ACP burst synchronization type.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="burstSynchronizationType">
		/// <para>Specifies the ACP burst synchronization type. This value controls the mode used to align the analysis interval for ACP.</para>
		/// </param>
		public int ConfigureBurstSynchronizationType(string selectorString, RFmxBTMXAcpBurstSynchronizationType burstSynchronizationType)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Goes through the implementation call, not the property setter, though it
				// configures the same setting as SetBurstSynchronizationType.
				return Session.Impl.AcpConfigureBurstSynchronizationType(selectorString, (int)burstSynchronizationType);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Configures the number of ACP offsets to be measured. 
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="numberOfOffsets">
		/// <para>Specifies the number of ACP offsets to measure on each side of the reference channel. </para>
		/// </param>
		public int ConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The number applies to each side of the reference channel, so 3 offsets yields 3
				// lower and 3 upper results.
				return Session.Impl.AcpConfigureNumberOfOffsets(selectorString, numberOfOffsets);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Configures the mode used to select the offset channels.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="offsetChannelMode">
		/// <para>Specifies the mode used to select the offset channels.</para>
		/// </param>
		public int ConfigureOffsetChannelMode(string selectorString, RFmxBTMXAcpOffsetChannelMode offsetChannelMode)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The enum is cast to int, so its numeric values must match what the
				// implementation call expects.
				return Session.Impl.AcpConfigureOffsetChannelMode(selectorString, (int)offsetChannelMode);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

	}
}

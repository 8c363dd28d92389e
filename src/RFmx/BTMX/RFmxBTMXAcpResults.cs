using System.Runtime.InteropServices;
using NationalInstruments.RFmx.BTMX.Internal;

namespace NationalInstruments.RFmx.BTMX
{
	/// <summary>
	/// Specifies the ACP results group of properties
	/// </summary>
	public sealed class RFmxBTMXAcpResults : RFmxBTMXSubObject
	{
		internal RFmxBTMXAcpResults(RFmxBTMX session) : base(session)
		{
		}

		/// <summary>
		/// Gets the ACP measurement status.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the ACP measurement status.</para>
		/// </param>
		public int GetMeasurementStatus(string selectorString, out RFmxBTMXAcpResultsMeasurementStatus value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int intValue;
				// Reads the stored status property without waiting; FetchMeasurementStatus is the
				// form that waits up to a timeout.
				int status = Session.Properties.GetInt(RFmxBTMXPropertyId.AcpResultsMeasurementStatus, selectorString, out intValue);
				// The cast runs even on a failed read, so check status before trusting value.
				value = (RFmxBTMXAcpResultsMeasurementStatus)intValue;
				return status;

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the measured power of the reference channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the measured power of the reference channel in dBm.</para>
		/// </param>
		public int GetReferenceChannelPower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Reads the stored property directly with no timeout, unlike
				// FetchReferenceChannelPower.
				return Session.Properties.GetDouble(RFmxBTMXPropertyId.AcpResultsReferenceChannelPower, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the absolute power of the specified lower offset averaged over all averages.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the absolute power of the specified lower offset averaged over all averages. The value is in dBm.</para>
		/// </param>
		public int GetLowerOffsetAbsolutePower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxBTMXPropertyId.AcpResultsLowerOffsetAbsolutePower, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the relative power of the specified lower offset averaged over all averages. The value is in dB.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the relative power of the specified lower offset averaged over all averages. The value is in dB.</para>
		/// </param>
		public int GetLowerOffsetRelativePower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Relative power is in dB against the reference channel power, so with a reference
				// of 10 dBm and a lower offset at -30 dBm the relative value would be -40 dB.
				return Session.Properties.GetDouble(RFmxBTMXPropertyId.AcpResultsLowerOffsetRelativePower, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the minimum margin relative to the mask for the specified lower offset averaged over all averages.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the minimum margin relative to the mask for the specified lower offset averaged over all averages. The value is in dB.</para>
		/// </param>
		public int GetLowerOffsetMargin(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Margin is in dB against the mask; a negative value means the offset power
				// exceeds the mask limit.
				return Session.Properties.GetDouble(RFmxBTMXPropertyId.AcpResultsLowerOffsetMargin, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the absolute power of the specified upper offset averaged over all averages.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the absolute power of the specified upper offset averaged over all averages. The value is in dBm.</para>
		/// </param>
		public int GetUpperOffsetAbsolutePower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxBTMXPropertyId.AcpResultsUpperOffsetAbsolutePower, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the relative power of the specified upper offset averaged over all averages.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the relative power of the specified upper offset averaged over all averages. The value is in dB.</para>
		/// </param>
		public int GetUpperOffsetRelativePower(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxBTMXPropertyId.AcpResultsUpperOffsetRelativePower, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Gets the minimum margin relative to the mask for the specified upper offset averaged over all averages.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="value">
		/// <para>Contains the minimum margin relative to the mask for the specified offset averaged over all averages. The value is in dB.</para>
		/// </param>
		public int GetUpperOffsetMargin(string selectorString, out double value)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Same as the lower margin but for the upper offset; both are averaged over all
				// averages.
				return Session.Properties.GetDouble(RFmxBTMXPropertyId.AcpResultsUpperOffsetMargin, selectorString, out value);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}


		/// <summary>
		/// Returns the power trace that the analysis acquired from the instrument.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time to wait, expressed in seconds, for this method to return.</para>
		/// <para>If you specifies a positive time, the method waits for the measurement to complete, returning an empty array if the measurement does not complete within the timeout. If you set timeout to 0, the method checks once and returns an empty array if the measurement is not complete. If you set timeout to -1, the method waits indefinitely for the measurement to complete.</para>
		/// </param>
		/// <param name="absolutePower">
		/// <para>Returns the power trace of the acquired acquisitions.The power unit is dBm. RFmxBTMX attribute: Spectrum</para>
		/// </param>
		public int FetchAbsolutePowerTrace(string selectorString, double timeout, ref Spectrum<float> absolutePower)
		{
			try
			{
				// The read lock is held for the whole wait, so a long or infinite timeout keeps
				// anything needing the write lock blocked until this call returns.
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// absolutePower is passed by ref so the implementation can fill or replace the
				// caller's Spectrum object.
				return Session.Impl.AcpFetchAbsolutePowerTrace(selectorString, timeout, ref absolutePower);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns the mask trace that the instrument uses for comparison after accounting for exceptions.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time to wait, expressed in seconds, for this method to return.</para>
		/// <para>If you specifies a positive time, the method waits for the measurement to complete, returning an empty array if the measurement does not complete within the timeout. If you set timeout to 0, the method checks once and returns an empty array if the measurement is not complete. If you set timeout to -1, the method waits indefinitely for the measurement to complete.</para>
		/// </param>
		/// <param name="limitWithExceptionMask">
		/// <para>Returns the mask trace accounting for exceptions. Out of band emission mask is the emission limit versus frequency offset with respect to the reference channel. The power unit is dBm. RFmxBTMX attribute: Spectrum</para>
		/// </param>
		/// <param name="limitWithoutExceptionMask">
		/// <para>Returns the mask trace without accounting for exceptions. Out of band emission mask is the emission limit versus frequency offset with respect to the reference channel. The power unit is dBm. RFmxBTMX attribute: Spectrum</para>
		/// </param>
		public int FetchMaskTrace(string selectorString, double timeout, ref Spectrum<float> limitWithExceptionMask, ref Spectrum<float> limitWithoutExceptionMask)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Both mask traces are returned together: one with exceptions applied and one
				// without.
				return Session.Impl.AcpFetchMaskTrace(selectorString, timeout, ref limitWithExceptionMask, ref limitWithoutExceptionMask);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns the arrays of ACP results that the instrument measured. 
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time to wait, expressed in seconds, for this method to return.</para>
		/// <para>If you specifies a positive time, the method waits for the measurement to complete, returning an empty array if the measurement does not complete within the timeout. If you set timeout to 0, the method checks once and returns an empty array if the measurement is not complete. If you set timeout to -1, the method waits indefinitely for the measurement to complete.</para>
		/// </param>
		/// <param name="lowerAbsolutePower">
		/// <para>Returns the absolute power of the specified lower offsets averaged over all averages. The value is in dBm. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="upperAbsolutePower">
		/// <para>Returns the absolute power of the specified upper offsets averaged over all averages. The value is in dBm. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="lowerRelativePower">
		/// <para>Returns the relative power of the specified lower offsets averaged over all averages. The value is in dB. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="upperRelativePower">
		/// <para>Returns the relative power of the specified upper offsets averaged over all averages. The value is in dB. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="lowerMargin">
		/// <para>Returns the minimum margins relative to the mask for the specified lower offsets averaged over all averages. The value is in dB. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="upperMargin">
		/// <para>Returns the minimum margins relative to the mask for the specified upper offsets averaged over all averages. The value is in dB. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		public int FetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerMargin, ref double[] upperMargin)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// All six arrays are passed by ref so the implementation can fill or resize them;
				// entries at the same index describe the same offset.
				return Session.Impl.AcpFetchOffsetMeasurementArray(selectorString, timeout, ref lowerAbsolutePower, ref upperAbsolutePower, ref lowerRelativePower, ref upperRelativePower, ref lowerMargin, ref upperMargin);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns the spectrum trace that was acquired from the instrument.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time to wait, expressed in seconds, for this method to return.</para>
		/// <para>If you specifies a positive time, the method waits for the measurement to complete, returning an empty array if the measurement does not complete within the timeout. If you set timeout to 0, the method checks once and returns an empty array if the measurement is not complete. If you set timeout to -1, the method waits indefinitely for the measurement to complete.</para>
		/// </param>
		/// <param name="spectrum">
		/// <para>Returns the power spectrum for the corresponding iteration. The power unit is dBm. RFmxBTMX attribute: Spectrum</para>
		/// </param>
		public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// A timeout of -1 waits indefinitely, 0 checks once, and a positive value waits
				// that many seconds.
				return Session.Impl.AcpFetchSpectrum(selectorString, timeout, ref spectrum);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns the ACP measurement status.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time to wait, expressed in seconds, for this method to return.</para>
		/// <para>If you specifies a positive time, the method waits for the measurement to complete, returning an empty array if the measurement does not complete within the timeout. If you set timeout to 0, the method checks once and returns an empty array if the measurement is not complete. If you set timeout to -1, the method waits indefinitely for the measurement to complete.</para>
		/// </param>
		/// <param name="measurementStatus">
		/// <para>Returns the ACP measurement status. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		public int FetchMeasurementStatus(string selectorString, double timeout, out RFmxBTMXAcpResultsMeasurementStatus measurementStatus)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Unlike GetMeasurementStatus, this form waits for the measurement to complete up
				// to the timeout.
				return Session.Impl.AcpFetchMeasurementStatus(selectorString, timeout, out measurementStatus);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns the ACP results that the instrument measured.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time to wait, expressed in seconds, for this method to return.</para>
		/// <para>If you specifies a positive time, the method waits for the measurement to complete, returning an empty array if the measurement does not complete within the timeout. If you set timeout to 0, the method checks once and returns an empty array if the measurement is not complete. If you set timeout to -1, the method waits indefinitely for the measurement to complete.</para>
		/// </param>
		/// <param name="lowerAbsolutePower">
		/// <para>Returns the absolute power of the specified lower offset averaged over all averages. The value is in dBm. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="upperAbsolutePower">
		/// <para>Returns the absolute power of the specified upper offsets averaged over all averages. The value is in dBm. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="lowerRelativePower">
		/// <para>Returns the relative power of the specified lower offsets averaged over all averages. The value is in dB. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="upperRelativePower">
		/// <para>Returns the relative power of the specified upper offsets averaged over all averages. The value is in dB. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="lowerMargin">
		/// <para>Returns the minimum margins relative to the mask for the specified lower offsets averaged over all averages. The value is in dB. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		/// <param name="upperMargin">
		/// <para>Returns the minimum margins relative to the mask for the specified upper offsets averaged over all averages. The value is in dB. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		public int FetchOffsetMeasurement(string selectorString, double timeout, out double lowerAbsolutePower, out double upperAbsolutePower, out double lowerRelativePower, out double upperRelativePower, out double lowerMargin, out double upperMargin)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Returns single values per side for the offset selected by selectorString, rather
				// than arrays for all offsets.
				return Session.Impl.AcpFetchOffsetMeasurement(selectorString, timeout, out lowerAbsolutePower, out upperAbsolutePower, out lowerRelativePower, out upperRelativePower, out lowerMargin, out upperMargin);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Returns the reference channel power that the Fetch ACP Offset Measurement method measured.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies a selector string to select one or more signal instances to use with RFmxBTMX.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time to wait, expressed in seconds, for this method to return.</para>
		/// <para>If you specifies a positive time, the method waits for the measurement to complete, returning an empty array if the measurement does not complete within the timeout. If you set timeout to 0, the method checks once and returns an empty array if the measurement is not complete. If you set timeout to -1, the method waits indefinitely for the measurement to complete.</para>
		/// </param>
		/// <param name="referenceChannelPower">
		/// <para>Returns the measured power of the reference channel in dBm. RFmxBTMX attribute: ACPResult</para>
		/// </param>
		public int FetchReferenceChannelPower(string selectorString, double timeout, out double referenceChannelPower)
		{
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Waits like the other fetches, while GetReferenceChannelPower reads the stored
				// property without a timeout.
				return Session.Impl.AcpFetchReferenceChannelPower(selectorString, timeout, out referenceChannelPower);

			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

	}
}

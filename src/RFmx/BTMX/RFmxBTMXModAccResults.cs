using System;
using NationalInstruments.RFmx.BTMX.Internal;

namespace NationalInstruments.RFmx.BTMX
{
	/// <summary>The instrument has no documentation for this topic.  Refer to NI-RFMXBT C API Library for more information.</summary>
	public sealed class RFmxBTMXModAccResults : RFmxBTMXSubObject
	{
		/// <summary>
		/// Only code in this assembly can create this object. Every method below reaches the
		/// instrument through the session passed here, and through its lock, properties and Impl
		/// members.
		/// </summary>
		internal RFmxBTMXModAccResults(RFmxBTMX session) : base(session)
		{
		}

		/// <summary>
		/// Returns the mean df1<sub>avg</sub> value
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the mean df1<sub>avg</sub> value measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetDf1avgMean(string selectorString, out double value)
		{
			// The status is kept in a local so the return can sit after the finally block, which
			// means the lock is released before the caller sees the status. It is assigned only on
			// the normal path, and an exception skips the return entirely.
			int returnValue;
			// The lock is entered at the top of the try, so ExitReadLock in the finally runs on
			// every later path. That includes a throw from selector validation or from the
			// property read.
			try
			{
				// This is the shared side of the session lock. Any number of result reads may hold
				// it together, and they wait only on a holder of the exclusive side.
				Session.SessionFunctionLock.EnterReadLock();
				// The selector is resolved after the lock is taken, so the session's signal
				// configuration name, which is put in front of selectorString, is read while it is
				// locked.
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The status from the property read is passed back as is. Nothing here turns a
				// nonzero status into an exception, so callers must check the returned int before
				// relying on value.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsDf1avgMean, updatedSelectorString, out value);
			}
			finally
			{
				// Releasing in finally means a failed read never leaves the session read-locked. A
				// lock left held would keep every later request for the exclusive side waiting.
				Session.SessionFunctionLock.ExitReadLock();
			}
			// By the time this runs, the finally block has already released the lock, so the
			// caller can start another session call without deadlocking on this one.
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum df1<sub>avg</sub> value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum df1<sub>avg</sub> value measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetDf1avgMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Each getter takes and releases the lock on its own. Reading mean, maximum and
				// minimum with three calls is therefore three separate locked steps, not one.
				// FetchDf1 returns maximum and minimum together from a single call.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsDf1avgMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the minimum df1<sub>avg</sub> value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the minimum df1<sub>avg</sub> value measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetDf1avgMinimum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Only the property id differs from the mean and maximum reads. A wrong id still
				// compiles and still returns a plausible double, so the id must match the method
				// name.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsDf1avgMinimum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum of the peak df1<sub>max</sub> values.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum of the peak df1<sub>max</sub> values measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetPeakDf1maxMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This reads the peak df1max statistic, not df1avg. The two families sit side by
				// side in the property ids and are easy to swap unnoticed.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPeakDf1maxMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the minimum of the peak df1<sub>max</sub> values.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the minimum of the peak df1<sub>max</sub> values measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetMinimumDf1maxMinimum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This pairs with GetPeakDf1maxMaximum. Neither value is returned by FetchDf1,
				// which covers only the df1avg maximum and minimum.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsMinimumDf1maxMinimum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the percentage of demodulated nibbles whose corresponding df1<sub>avg</sub> values are above the df1<sub>max</sub>
		/// maximum limit.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the percentage of demodulated nibbles whose corresponding df1<sub>avg</sub> values are above the
		/// df1<sub>max</sub> maximum limit.
		/// </para>
		/// <para>
		/// The units are percentage. You can configure the df1<sub>max</sub> maximum limit using the niRFmxBTMX ModAccCfgDf1Threshold
		/// method.
		/// </para>
		/// </param>
		public int GetPercentageOfSymbolsAboveDf1maxThreshold(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The value is a percentage from 0 to 100, not a fraction. For example, 3 nibbles
				// above the limit out of 200 reads back as 1.5. No fetch method in this class
				// returns it, so this getter is the only way to read it here.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPercentageOfSymbolsAboveDf1maxThreshold, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the mean df2<sub>avg</sub> value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the mean df2<sub>avg</sub> value measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetDf2avgMean(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// FetchDf2 does not return this mean, so this getter is the only member of this
				// class that reads it.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsDf2avgMean, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum df2<sub>avg</sub> value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum df2<sub>avg</sub> value measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetDf2avgMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The df2avg maximum is available only through this getter. FetchDf2 returns the
				// df2avg minimum and the threshold percentage, not the maximum.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsDf2avgMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the minimum df2<sub>avg</sub> value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the minimum df2<sub>avg</sub> value measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetDf2avgMinimum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This is the same value as the df2avgMinimum output of FetchDf2. The getter takes
				// no timeout, while the fetch takes one and holds the lock for its wait.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsDf2avgMinimum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum of the peak df2<sub>max</sub> values
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum of the peak df2<sub>max</sub> values measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetPeakDf2maxMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The peak df2max maximum is read by property id only. No fetch method in this
				// class returns it.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPeakDf2maxMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the minimum of the peak df2<sub>max</sub> values.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the minimum of the peak df2<sub>max</sub> values measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetMinimumDf2maxMinimum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The property id and the method name follow the same wording. Keep them together
				// if either is renamed, since the id alone decides which result comes back.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsMinimumDf2maxMinimum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the percentage of demodulated nibbles whose corresponding df2<sub>max</sub> values are above the df2<sub>max</sub>
		/// threshold
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the percentage of demodulated nibbles whose corresponding df2<sub>max</sub> values are above the
		/// df2<sub>max</sub> threshold.
		/// </para>
		/// <para>
		/// The units are percentage. You can configure the df2<sub>max</sub> threshold using the niRFmxBTMX ModAccCfgDf2Threshold
		/// method.
		/// </para>
		/// </param>
		public int GetPercentageOfSymbolsAboveDf2maxThreshold(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The value is a percentage from 0 to 100. For example, 8 nibbles above the
				// threshold out of 400 reads back as 2. It matches the second output of FetchDf2.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPercentageOfSymbolsAboveDf2maxThreshold, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum value of the initial frequency error stored in the access code.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the value of the maximum initial frequency error stored in the access code.
		/// </para>
		/// </param>
		public int GetBRInitialFrequencyErrorMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This is one of the three BR values that FetchFrequencyErrorBR also returns in a
				// single call. Reading all three with getters takes the lock three separate times.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsBRInitialFrequencyErrorMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum peak frequency drift value stored in the payload.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the value of the maximum peak frequency drift value stored in the payload.
		/// </para>
		/// </param>
		public int GetBRPeakFrequencyDriftMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This matches the peakFrequencyDriftMaximum output of FetchFrequencyErrorBR. It
				// is read by property id with no timeout.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsBRPeakFrequencyDriftMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum peak frequency drift rate value measured in the payload.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the value of the maximum peak frequency drift rate value measured in the payload.
		/// </para>
		/// </param>
		public int GetBRPeakFrequencyDriftRateMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This matches the third output of FetchFrequencyErrorBR. The BR drift-rate id
				// differs from the LE one only by prefix, so keep the BR and LE ids apart.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsBRPeakFrequencyDriftRateMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the measured maximum frequency error wi from all packets present in the captured signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the value of the maximum frequency error wi measured in all packets.
		/// </para>
		/// </param>
		public int GetEdrHeaderFrequencyErrorWiMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This is the EDR header error wi, the first output of FetchFrequencyErrorEdr.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsEdrHeaderFrequencyErrorWiMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the value of the maximum peak frequency error wi+w0 measured in the payload.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the value of the maximum peak frequency error wi+w0 measured in the payload.
		/// </para>
		/// </param>
		public int GetEdrPeakFrequencyErrorWiPlusW0Maximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This reads the wi+w0 maximum, the second output of FetchFrequencyErrorEdr. Do
				// not confuse it with the w0-only id read by the next getter.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsEdrPeakFrequencyErrorWiPlusW0Maximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the value of the maximum peak frequency error w0 measured in the payload.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the value of the maximum peak frequency error w0 measured in the payload.
		/// </para>
		/// </param>
		public int GetEdrPeakFrequencyErrorW0Maximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This reads the w0-only maximum, the third output of FetchFrequencyErrorEdr.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsEdrPeakFrequencyErrorW0Maximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the value of the maximum initial frequency error.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the value of the maximum initial frequency error measured in LE packets.
		/// </para>
		/// </param>
		public int GetLEInitialFrequencyErrorMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// FetchFrequencyErrorLE does not return the LE initial frequency error. This
				// getter is the only member of this class that reads it.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsLEInitialFrequencyErrorMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the value of the maximum peak frequency error measured in LE packets.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the value of the maximum peak frequency error measured in LE packets.
		/// </para>
		/// </param>
		public int GetLEPeakFrequencyErrorMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This matches the first output of FetchFrequencyErrorLE.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsLEPeakFrequencyErrorMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum of the initial frequency drift values.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum of the initial frequency drift measured in LE packets.
		/// </para>
		/// </param>
		public int GetLEInitialFrequencyDriftMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This matches the initialFrequencyDriftMaximum output of FetchFrequencyErrorLE.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsLEInitialFrequencyDriftMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum of the peak frequency drift values.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum of the peak frequency drift measured in LE packets.
		/// </para>
		/// </param>
		public int GetLEPeakFrequencyDriftMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This matches the third output of FetchFrequencyErrorLE. The LE and BR peak drift
				// ids differ only by prefix.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsLEPeakFrequencyDriftMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum peak frequency drift rate values measured in LE packets.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum peak frequency drift rate measured in LE packets.
		/// </para>
		/// </param>
		public int GetLEPeakFrequencyDriftRateMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This matches the last output of FetchFrequencyErrorLE.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsLEPeakFrequencyDriftRateMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum peak rms devm value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum peak rms devm value measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int GetPeakRmsDevmMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This is the same value as the peakRmsDevmMaximum output of FetchDevm.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPeakRmsDevmMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the mean of the peak rms devm values.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the mean of the peak rms devm values measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int GetRmsDevmMean(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// FetchDevm returns the peak RMS, peak and 99% DEVM values but not this mean. Use
				// this getter when the mean is needed.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsRmsDevmMean, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum peak devm value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum peak devm value measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int GetPeakDevmMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This is the same value as the peakDevmMaximum output of FetchDevm.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPeakDevmMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the 99% limit of the RMS and peak DEVM values.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the 99% value of the RMS and peak DEVM values measured from the symbols in the modulated accuracy
		/// signal.The 99% value mentioned here means that, 99% of the symbols have the devm lower than this value.
		/// </para>
		/// </param>
		public int Get99PercentDevm(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// 99% of symbols have a DEVM below the returned value. For example, with 1000
				// symbols, 990 lie below it.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResults99PercentDevm, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the percentage of symbols that are below the 99% limit of peak DEVM value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the percentage of symbols of the Symbol index for which the maximum measured Devm value is less than
		/// the 99% peak DEVM limit.
		/// </para>
		/// <para>
		/// This method assumes that the 99% peak DEVM limit is -15.4 dBm for BR and LE modulations in conducted test environment, 12.3
		/// dBm for BR signals and 9.21 dBm for LE signals in radiated test environment, -24.4 for EDR signals.
		/// </para>
		/// </param>
		public int GetPercentageOfSymbolsBelow99PercentDevmLimit(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The value is a percentage from 0 to 100, not a count of symbols. The fixed DEVM
				// limits it is compared against live outside this method and cannot be changed
				// through it.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPercentageOfSymbolsBelow99PercentDevmLimit, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the mean of the average RMS magnitude error.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This value is calculated as follows:
		/// </para>
		/// <para>
		/// <img src="niRFmxBTMX ModAcc Fetch DEVM Magnitude Error.gif"/>
		/// </para>
		/// <para>
		/// S<sub>k,meas</sub> is the received symbol.
		/// </para>
		/// <para>
		/// S<sub>k,ref</sub> is the reference symbol.
		/// </para>
		/// </remarks>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the average rms magnitude error measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int GetAverageRmsMagnitudeErrorMean(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This is the same value as the first output of FetchDevmMagnitudeError.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsAverageRmsMagnitudeErrorMean, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum of the peak rms magnitude error.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum of the peak rms magnitude error measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int GetPeakRmsMagnitudeErrorMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This is the same value as the second output of FetchDevmMagnitudeError.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPeakRmsMagnitudeErrorMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the mean of the average RMS phase error.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This value is calculated as follows:
		/// </para>
		/// <para>
		/// <img src="niRFmxBTMX MODACC PEAK DEVM PHASE ERROR RMS ORIGINAL.gif"/>
		/// </para>
		/// <para>
		/// S<sub>k,meas</sub> is the received symbol.
		/// </para>
		/// <para>
		/// S<sub>k,ref</sub> is the reference symbol.
		/// </para>
		/// </remarks>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the average rms phase error measured from the symbols in the demodulated modulation accuracy signal.
		/// </para>
		/// </param>
		public int GetAverageRmsPhaseErrorMean(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This is the same value as the first output of FetchDevmPhaseError.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsAverageRmsPhaseErrorMean, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum of the peak rms phase error.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the maximum of the peak rms phase error measured from the symbols in the demodulated modulation
		/// accuracy signal.
		/// </para>
		/// </param>
		public int GetPeakRmsPhaseErrorMaximum(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This is the same value as the second output of FetchDevmPhaseError.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPeakRmsPhaseErrorMaximum, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the mean of the IQ origin offset.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This value is calculated as follows:
		/// </para>
		/// <para>
		/// <img src="niRFmxBTMX ModAcc Fetch IQ Origin Offset.gif"/>
		/// </para>
		/// <para>
		/// I<sub>i,meas</sub> is the in-phase component of the received, demodulated symbol.
		/// </para>
		/// <para>
		/// Q<sub>i,meas</sub> is the quadrature component of the received, demodulated symbol.
		/// </para>
		/// </remarks>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the value of the IQ origin offset measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int GetIQOriginOffsetMean(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// No fetch method in this class returns the IQ origin offset. This getter is the
				// only way to read it here, and it takes no timeout.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsIQOriginOffsetMean, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the mean of the maximum clock drift.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the mean value of the maximum clock drift measured over all slots in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int GetClockDriftMean(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// No fetch method in this class returns clock drift. The value is read by property
				// id only, with the same lock and selector handling as the other getters.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsClockDriftMean, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the mean of the detected preamble start time measured across each slot for 'Auto - Demod with Preamble Detect' and
		/// 'Manual - Demod with Preamble Detect' if 'Auto - Demod with Preamble Detect' and 'Manual - Demod with Preamble Detect' phase
		/// alignment method is enabled, zero otherwise. The start time of the preamble corresponds to the start of preamble when the
		/// first received non-zero bit at correct frequency is detected which is used for synchronization.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// This parameter returns the mean value of the preamble start time measured over all slots in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int GetPreambleStartTimeMean(string selectorString, out double value)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// A zero here does not by itself mean the preamble started at time zero. Check the
				// phase alignment method before treating it as a measured start time.
				returnValue = Session.Properties.GetDouble(RFmxBTMXPropertyId.ModAccResultsPreambleStartTimeMean, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This attribute only hides the method from IntelliSense. It stays public and callable, so
		/// renaming it or changing its signature still breaks callers that already compiled against
		/// it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchBRAccessCodeBits(string selectorString, double timeout, ref sbyte[] brAccessCodeBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The access code bits come back as sbyte elements, one per bit. The array is
				// passed by ref, so the fetch may replace it with one of another length.
				returnValue = Session.Impl.ModAccFetchBRAccessCodeBits(updatedSelectorString, timeout, ref brAccessCodeBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This is hidden like FetchBRAccessCodeBits. FetchDemodulatedBitTrace, which is visible,
		/// returns the bit stream from the first preamble bit until the CRC.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchBRHeaderBits(string selectorString, double timeout, ref sbyte[] brHeaderBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The header bits are returned through a ref sbyte array. Read the caller's
				// variable after the call, because the array object may change.
				returnValue = Session.Impl.ModAccFetchBRHeaderBits(updatedSelectorString, timeout, ref brHeaderBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This is hidden from IntelliSense but part of the public surface. Its signature is a
		/// compatibility contract like the visible fetches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchBRPayloadBits(string selectorString, double timeout, ref sbyte[] brPayloadBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The payload bits use the same ref sbyte array contract and the same
				// lock-for-the-whole-wait behavior as the other bit fetches.
				returnValue = Session.Impl.ModAccFetchBRPayloadBits(updatedSelectorString, timeout, ref brPayloadBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the constellation trace acquired by the demodulated, modulation accuracy signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="constellation">
		/// <para>
		/// This parameter returns the constellation trace acquired by the demodulation of symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int FetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
		{
			int returnValue;
			try
			{
				// The read lock is held for the whole fetch, including any wait the timeout
				// allows. A long or infinite timeout keeps the shared lock that long, and anything
				// needing the exclusive side of SessionFunctionLock waits behind it.
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The timeout is passed through unchanged and is in seconds. The constellation
				// array is passed by ref, so the fetch may hand back a different array. Read the
				// caller's variable after the call, not a reference saved before it.
				returnValue = Session.Impl.ModAccFetchConstellationTrace(updatedSelectorString, timeout, ref constellation);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the ESTIMATED AND REMOVED carrier suppression phase trace acquired by the demodulated, modulation accuracy signal
		/// per slot.This will be applicable for only carrier suppression case if Auto mode or phase lock estimation method is selected.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="csDetrendedPhase">
		/// <para>
		/// This parameter returns the carrier suppression phase trace acquired by the modulation accuracy signal.
		/// </para>
		/// </param>
		public int FetchCSDetrendedPhaseTrace(string selectorString, double timeout, ref AnalogWaveform<float> csDetrendedPhase)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The waveform is passed by ref, so the fetch may supply a new AnalogWaveform
				// object. Keep using the caller's variable after the call.
				returnValue = Session.Impl.ModAccFetchCSDetrendedPhaseTrace(updatedSelectorString, timeout, ref csDetrendedPhase);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the carrier suppression tone amplitude trace and phase trace acquired by the modulation accuracy signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="csToneAmplitude">
		/// <para>
		/// This parameter returns the carrier suppression tone amplitude acquired by the modulation accuracy signal.
		/// </para>
		/// </param>
		/// <param name="csTonePhase">
		/// <para>
		/// This parameter returns the carrier suppression tone phase trace acquired by the modulation accuracy signal.
		/// </para>
		/// </param>
		public int FetchCSToneTrace(string selectorString, double timeout, ref AnalogWaveform<float> csToneAmplitude, ref AnalogWaveform<float> csTonePhase)
		{
			int returnValue;
			try
			{
				// A single lock hold covers the fetch of both amplitude and phase. They come from
				// one call instead of two separate locked reads.
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Both waveforms are passed by ref and may be replaced. Pass the amplitude and
				// phase variables in this order, since swapping them still compiles.
				returnValue = Session.Impl.ModAccFetchCSToneTrace(updatedSelectorString, timeout, ref csToneAmplitude, ref csTonePhase);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the demodulated bit trace acquired by the demodulated, modulation accuracy signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="demodulatedBits">
		/// <para>
		/// This parameter returns the demodulated bit trace, starting from the first preamble bit configured in the preamble length
		/// until the CRC. This parameter returns 1 for a positive frequency deviation and 0 for a negative frequency deviation from
		/// the nominal frequency. The RFMX_BTMX_MODACC_ATTRIBUTE_DEMODULATION_ORDER attribute controls number of demodulated bits per symbol.
		/// </para>
		/// </param>
		public int FetchDemodulatedBitTrace(string selectorString, double timeout, ref sbyte[] demodulatedBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Each element is a demodulated bit stored as an sbyte. The array is passed by ref
				// and may come back with a different length than it had on entry.
				returnValue = Session.Impl.ModAccFetchDemodulatedBitTrace(updatedSelectorString, timeout, ref demodulatedBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the DEVM per symbol trace as a function of Symbol index acquired by the modulation accuracy signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="devmPerSymbol">
		/// <para>
		/// This parameter returns the DEVM per symbol trace acquired by the demodulated modulation accuracy signal.
		/// </para>
		/// </param>
		public int FetchDevmPerSymbolTrace(string selectorString, double timeout, ref float[] devmPerSymbol)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The DEVM per symbol is indexed by symbol. The float array is passed by ref, so
				// its length after the call is set by the fetch, not by the caller.
				returnValue = Session.Impl.ModAccFetchDevmPerSymbolTrace(updatedSelectorString, timeout, ref devmPerSymbol);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the measured df1<sub>max</sub> trace as a function of time in microseconds.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="time">
		/// <para>
		/// This parameter returns the time in microseconds for the df1<sub>max</sub> trace.
		/// </para>
		/// </param>
		/// <param name="df1max">
		/// <para>
		/// This parameter returns the df1<sub>max</sub> trace acquired by the modulated accuracy signal.
		/// </para>
		/// </param>
		public int FetchDf1maxTrace(string selectorString, double timeout, ref float[] time, ref float[] df1max)
		{
			int returnValue;
			try
			{
				// The time axis and the df1max values are filled in one call under one lock hold,
				// so they are not taken from two separate reads.
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Time is in microseconds. Both arrays are passed by ref and may be replaced, so
				// use the caller's variables after the call to keep them paired.
				returnValue = Session.Impl.ModAccFetchDf1maxTrace(updatedSelectorString, timeout, ref time, ref df1max);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the measured df2<sub>max</sub> trace as a function of time in microseconds.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="time">
		/// <para>
		/// This parameter returns the time in microseconds for the df2<sub>max</sub> trace.
		/// </para>
		/// </param>
		/// <param name="df2max">
		/// <para>
		/// This parameter returns the df2<sub>max</sub> trace acquired by the modulated accuracy signal.
		/// </para>
		/// </param>
		public int FetchDf2maxTrace(string selectorString, double timeout, ref float[] time, ref float[] df2max)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This has the same pairing rule as FetchDf1maxTrace: time in microseconds and
				// df2max values come back together from one call.
				returnValue = Session.Impl.ModAccFetchDf2maxTrace(updatedSelectorString, timeout, ref time, ref df2max);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This is the hidden EDR access code fetch. It still holds the read lock for its entire
		/// timeout.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchEdrAccessCodeBits(string selectorString, double timeout, ref sbyte[] edrAccessCodeBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// EDR access code bits are returned through a ref sbyte array that the fetch may
				// replace.
				returnValue = Session.Impl.ModAccFetchEdrAccessCodeBits(updatedSelectorString, timeout, ref edrAccessCodeBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This is hidden from IntelliSense only. The EDR header bits method stays public and
		/// callable.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchEdrHeaderBits(string selectorString, double timeout, ref sbyte[] edrHeaderBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The header bits use the same ref array contract. Check the returned status
				// before reading the array.
				returnValue = Session.Impl.ModAccFetchEdrHeaderBits(updatedSelectorString, timeout, ref edrHeaderBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This is hidden like the other EDR bit fetches. Removing it would break compiled callers
		/// that use it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchEdrPayloadBits(string selectorString, double timeout, ref sbyte[] edrPayloadBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The payload bits are returned through a ref sbyte array with the same lock and
				// timeout behavior.
				returnValue = Session.Impl.ModAccFetchEdrPayloadBits(updatedSelectorString, timeout, ref edrPayloadBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// The synchronization sequence fetch is hidden from IntelliSense but still public.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchEdrSynchronizationSequenceBits(string selectorString, double timeout, ref sbyte[] edrSynchronizationSequenceBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The synchronization sequence bits come back through a ref array, and the status
				// is returned unchanged.
				returnValue = Session.Impl.ModAccFetchEdrSynchronizationSequenceBits(updatedSelectorString, timeout, ref edrSynchronizationSequenceBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This is the hidden EDR trailer fetch. It has the same lock, selector and timeout
		/// handling as the other bit fetches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchEdrTrailerBits(string selectorString, double timeout, ref sbyte[] edrTrailerBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The trailer bits are returned through a ref sbyte array that the fetch may
				// replace.
				returnValue = Session.Impl.ModAccFetchEdrTrailerBits(updatedSelectorString, timeout, ref edrTrailerBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the frequency error trace as a function of the BR packet time in microseconds acquired by the modulation accuracy
		/// signal.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The frequency error measured here refers to the worst case frequency deviation estimated over 10 us range as specified in
		/// the Bluetooth 5.1 spec.
		/// </para>
		/// </remarks>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="time">
		/// <para>
		/// This parameter returns the time in microseconds for the FREQUENCY_ERROR trace.
		/// </para>
		/// </param>
		/// <param name="frequencyError">
		/// <para>
		/// This parameter returns the frequency error trace acquired by the modulation accuracy signal.
		/// </para>
		/// </param>
		public int FetchFrequencyErrorTraceBR(string selectorString, double timeout, ref float[] time, ref float[] frequencyError)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The BR frequency error trace comes with its time axis in microseconds. Both are
				// filled by one call and passed by ref.
				returnValue = Session.Impl.ModAccFetchFrequencyErrorTraceBR(updatedSelectorString, timeout, ref time, ref frequencyError);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the frequency error trace as a function of the LE packet time in microseconds acquired by the modulation accuracy
		/// signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="time">
		/// <para>
		/// This parameter returns the time in microseconds for the FREQUENCY_ERROR trace.
		/// </para>
		/// </param>
		/// <param name="frequencyError">
		/// <para>
		/// This parameter returns the frequency error trace acquired by the modulation accuracy signal.
		/// </para>
		/// </param>
		public int FetchFrequencyErrorTraceLE(string selectorString, double timeout, ref float[] time, ref float[] frequencyError)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The LE frequency error trace pairs a time axis in microseconds with values from
				// the same call. Both arrays are passed by ref.
				returnValue = Session.Impl.ModAccFetchFrequencyErrorTraceLE(updatedSelectorString, timeout, ref time, ref frequencyError);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the frequency error trace as a function of the EDR packet time in microseconds acquired by the modulation accuracy
		/// signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="time">
		/// <para>
		/// This parameter returns the time in microseconds for the FREQUENCY_ERROR trace.
		/// </para>
		/// </param>
		/// <param name="frequencyErrorWiPlusW0">
		/// <para>
		/// This parameter returns the frequency error trace acquired by the modulation accuracy signal.
		/// </para>
		/// </param>
		public int FetchFrequencyErrorWiPlusW0TraceEdr(string selectorString, double timeout, ref float[] time, ref float[] frequencyErrorWiPlusW0)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// This returns the EDR wi+w0 trace, not a w0-only trace. Time and values come from
				// one call and are passed by ref.
				returnValue = Session.Impl.ModAccFetchFrequencyErrorWiPlusW0TraceEdr(updatedSelectorString, timeout, ref time, ref frequencyErrorWiPlusW0);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the frequency trace as a function of time in microseconds acquired by the modulation accuracy signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="frequency">
		/// <para>
		/// This parameter returns the frequency trace per symbol acquired by the modulation accuracy signal.
		/// </para>
		/// </param>
		public int FetchFrequencyTrace(string selectorString, double timeout, ref AnalogWaveform<float> frequency)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The frequency trace is returned as a ref AnalogWaveform rather than a separate
				// time array. The fetch may replace the waveform object.
				returnValue = Session.Impl.ModAccFetchFrequencyTrace(updatedSelectorString, timeout, ref frequency);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// The hidden LE access address fetch stays public and keeps the read lock held during its
		/// timeout.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchLEAccessAddressBits(string selectorString, double timeout, ref sbyte[] leAccessAddressBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The access address bits are returned through a ref sbyte array that may be
				// replaced.
				returnValue = Session.Impl.ModAccFetchLEAccessAddressBits(updatedSelectorString, timeout, ref leAccessAddressBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This is hidden from IntelliSense but public. Its signature is part of the compatibility
		/// surface.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchLECodingIndicatorBits(string selectorString, double timeout, ref sbyte[] leCodingIndicatorBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The coding indicator bits use the same ref array contract as the other bit
				// fetches.
				returnValue = Session.Impl.ModAccFetchLECodingIndicatorBits(updatedSelectorString, timeout, ref leCodingIndicatorBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// The hidden CRC bit fetch has the same lock and timeout behavior as the visible fetches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchLECrcBits(string selectorString, double timeout, ref sbyte[] leCrcBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The CRC bits come back through a ref sbyte array. Check the status before using
				// it.
				returnValue = Session.Impl.ModAccFetchLECrcBits(updatedSelectorString, timeout, ref leCrcBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// The hidden PDU bit fetch stays callable even though IntelliSense does not list it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchLEPduBits(string selectorString, double timeout, ref sbyte[] lePduBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The PDU bits are returned through a ref sbyte array whose length is set by the
				// fetch.
				returnValue = Session.Impl.ModAccFetchLEPduBits(updatedSelectorString, timeout, ref lePduBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This is the hidden preamble bit fetch.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchLEPreambleBits(string selectorString, double timeout, ref sbyte[] lePreambleBits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The preamble bits are returned through a ref sbyte array that may be replaced.
				returnValue = Session.Impl.ModAccFetchLEPreambleBits(updatedSelectorString, timeout, ref lePreambleBits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// The hidden Term1 bit fetch keeps the read lock held for the whole timeout.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchLETerm1Bits(string selectorString, double timeout, ref sbyte[] leTerm1Bits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The Term1 bits use the ref sbyte array contract, and the status is passed back
				// unchanged.
				returnValue = Session.Impl.ModAccFetchLETerm1Bits(updatedSelectorString, timeout, ref leTerm1Bits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// This is the hidden Term2 bit fetch, which is public and callable.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public int FetchLETerm2Bits(string selectorString, double timeout, ref sbyte[] leTerm2Bits)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The Term2 bits are returned through a ref sbyte array that the fetch may
				// replace.
				returnValue = Session.Impl.ModAccFetchLETerm2Bits(updatedSelectorString, timeout, ref leTerm2Bits);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the RMS DEVM trace acquired by the modulation accuracy signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="rmsDevm">
		/// <para>
		/// This parameter returns the rms devm trace acquired by the modulation accuracy signal.
		/// </para>
		/// </param>
		public int FetchRmsDevmTrace(string selectorString, double timeout, ref float[] rmsDevm)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// The RMS DEVM trace is a ref float array. Its length after the call is set by the
				// fetch.
				returnValue = Session.Impl.ModAccFetchRmsDevmTrace(updatedSelectorString, timeout, ref rmsDevm);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the peak rms, and peak DEVM values acquired by the modulation accuracy signal. The RMS DEVM is the root mean square
		/// (RMS) value of the DEVM measured in a packet or a burst. The peak DEVM is calculated by taking the RMS values of a group of
		/// symbols at the start of a packet. The group of symbols is shifted by the step size and this process is repeated until the
		/// end of a packet. The maximum RMS value is defined as the peak DEVM.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="peakRmsDevmMaximum">
		/// <para>
		/// This parameter returns the maximum of the peak rms devm value measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		/// <param name="peakDevmMaximum">
		/// <para>
		/// This parameter returns the maximum of the peak devm value measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		/// <param name="ninetyninePercentDevm">
		/// <para>
		/// This parameter returns the 99% limit value of the rms and peak DEVM values or the percentage of symbols that are below the
		/// 99% limit of peak DEVM value measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int FetchDevm(string selectorString, double timeout, out double peakRmsDevmMaximum, out double peakDevmMaximum, out double ninetyninePercentDevm)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Three outputs come from one call under one lock hold. If the fetch throws, none
				// of the outs is usable by the caller.
				returnValue = Session.Impl.ModAccFetchDevm(updatedSelectorString, timeout, out peakRmsDevmMaximum, out peakDevmMaximum, out ninetyninePercentDevm);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the average rms, and peak rms magnitude error values of the demodulated symbols acquired by the modulation accuracy
		/// signal. The magnitude error is defined as the difference in magnitude between the reference symbol and the measured symbol.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This value is calculated as follows:
		/// </para>
		/// <para>
		/// <img src="niRFmxBTMX ModAcc Fetch DEVM Magnitude Error.gif"/>
		/// </para>
		/// <para>
		/// S<sub>k,meas</sub> is the received symbol.
		/// </para>
		/// <para>
		/// S<sub>k,ref</sub> is the reference symbol.
		/// </para>
		/// </remarks>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="averageRmsMagnitudeErrorMean">
		/// <para>
		/// This parameter returns the mean of the average rms magnitude error measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		/// <param name="peakRmsMagnitudeErrorMaximum">
		/// <para>
		/// This parameter returns the maximum of the peak rms magnitude error measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int FetchDevmMagnitudeError(string selectorString, double timeout, out double averageRmsMagnitudeErrorMean, out double peakRmsMagnitudeErrorMaximum)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Average and peak magnitude error come from one call. Separate getters would take
				// the lock twice.
				returnValue = Session.Impl.ModAccFetchDevmMagnitudeError(updatedSelectorString, timeout, out averageRmsMagnitudeErrorMean, out peakRmsMagnitudeErrorMaximum);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the average rms, and peak rms phase error values of the demodulated symbols acquired by the modulation accuracy
		/// signal. The phase error is defined as the difference in phase between the reference symbol and the measured symbol.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This value is calculated as follows:
		/// </para>
		/// <para>
		/// <img src="niRFmxBTMX MODACC PEAK DEVM PHASE ERROR RMS ORIGINAL.gif"/>
		/// </para>
		/// <para>
		/// S<sub>k,meas</sub> is the received symbol.
		/// </para>
		/// <para>
		/// S<sub>k,ref</sub> is the reference symbol.
		/// </para>
		/// </remarks>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="averageRmsPhaseErrorMean">
		/// <para>
		/// This parameter returns the mean of the average rms phase error measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		/// <param name="peakRmsPhaseErrorMaximum">
		/// <para>
		/// This parameter returns the maximum of the peak rms phase error measured from the symbols in the modulated accuracy signal.
		/// </para>
		/// </param>
		public int FetchDevmPhaseError(string selectorString, double timeout, out double averageRmsPhaseErrorMean, out double peakRmsPhaseErrorMaximum)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Average and peak phase error come from one call under a single lock hold.
				returnValue = Session.Impl.ModAccFetchDevmPhaseError(updatedSelectorString, timeout, out averageRmsPhaseErrorMean, out peakRmsPhaseErrorMaximum);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the maximum and minimum df1<sub>avg</sub> values measured from the modulation accuracy signal.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="df1avgMaximum">
		/// <para>
		/// This parameter returns the maximum df1<sub>avg</sub> value measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		/// <param name="df1avgMinimum">
		/// <para>
		/// This parameter returns the minimum df1<sub>avg</sub> value measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		public int FetchDf1(string selectorString, double timeout, out double df1avgMaximum, out double df1avgMinimum)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Only the df1avg maximum and minimum are returned here. The mean and the df1max
				// statistics need their own getters.
				returnValue = Session.Impl.ModAccFetchDf1(updatedSelectorString, timeout, out df1avgMaximum, out df1avgMinimum);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the minimum df2<sub>avg</sub> value and the percentage of demodulated nibbles whose corresponding df2<sub>max</sub>
		/// values are above the df2<sub>max</sub> threshold.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="df2avgMinimum">
		/// <para>
		/// This parameter returns the minimum df2<sub>avg</sub> value measured from the modulation accuracy signal.
		/// </para>
		/// </param>
		/// <param name="percentageOfSymbolsAboveDf2maxThreshold">
		/// <para>
		/// This parameter returns the percentage of demodulated nibbles whose corresponding df2<sub>max</sub> values are above the
		/// df2<sub>max</sub> threshold.
		/// </para>
		/// <para>
		/// The units are percentage. You can configure the df2<sub>max</sub> threshold using the niRFmxBTMX ModAccCfgDf2Threshold
		/// method.
		/// </para>
		/// </param>
		public int FetchDf2(string selectorString, double timeout, out double df2avgMinimum, out double percentageOfSymbolsAboveDf2maxThreshold)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Only the df2avg minimum and the threshold percentage are returned. The
				// percentage is from 0 to 100, so 2 nibbles out of 50 reads back as 4.
				returnValue = Session.Impl.ModAccFetchDf2(updatedSelectorString, timeout, out df2avgMinimum, out percentageOfSymbolsAboveDf2maxThreshold);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the measured frequency error values in the preamble and BD address for each packet.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The frequency error measured here refers to the worst case frequency deviation estimated over 23 us range as specified in
		/// the Bluetooth 5.1 spec.
		/// </para>
		/// </remarks>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="initialFrequencyErrorMaximum">
		/// <para>
		/// This parameter returns the value of maximum initial frequency error stored in the access code.
		/// </para>
		/// </param>
		/// <param name="peakFrequencyDriftMaximum">
		/// <para>
		/// This parameter returns the maximum peak frequency drift value stored in the payload.
		/// </para>
		/// </param>
		/// <param name="peakFrequencyDriftRateMaximum">
		/// <para>
		/// This parameter returns the maximum peak frequency drift rate value measured in the payload.
		/// </para>
		/// </param>
		public int FetchFrequencyErrorBR(string selectorString, double timeout, out double initialFrequencyErrorMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// All three BR frequency values come from one call, matching the three BR getters,
				// while holding the lock for at most the timeout.
				returnValue = Session.Impl.ModAccFetchFrequencyErrorBR(updatedSelectorString, timeout, out initialFrequencyErrorMaximum, out peakFrequencyDriftMaximum, out peakFrequencyDriftRateMaximum);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the measured frequency error values in the payload for each EDR packet.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="headerFrequencyErrorWiMaximum">
		/// <para>
		/// This parameter returns the maximum frequency error wi measured in all packets.
		/// </para>
		/// </param>
		/// <param name="peakFrequencyErrorWiPlusW0Maximum">
		/// <para>
		/// This parameter returns the maximum peak frequency error wi+w0 measured in the payload.
		/// </para>
		/// </param>
		/// <param name="peakFrequencyErrorW0Maximum">
		/// <para>
		/// This parameter returns the maximum peak frequency error w0 value measured in the payload.
		/// </para>
		/// </param>
		public int FetchFrequencyErrorEdr(string selectorString, double timeout, out double headerFrequencyErrorWiMaximum, out double peakFrequencyErrorWiPlusW0Maximum, out double peakFrequencyErrorW0Maximum)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// All three EDR values come from one call in the order wi, then wi+w0, then w0.
				// Swapping out arguments still compiles.
				returnValue = Session.Impl.ModAccFetchFrequencyErrorEdr(updatedSelectorString, timeout, out headerFrequencyErrorWiMaximum, out peakFrequencyErrorWiPlusW0Maximum, out peakFrequencyErrorW0Maximum);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the measured frequency error in each LE packet.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// This parameter accepts a selector string. Use this selector string to specify the signal configuration channels on which
		/// you want to configure the property or fetch the measurement. If you do not specify the signal configuration name, the method
		/// accepts the name you specify in the <b>signalName</b> parameter of the niRFmxBTMX Configure Signal Chains (Single Name)
		/// method or the niRFmxBTMX Configure Signal Chains (Multiple Names) method as the signal configuration name. Refer to the
		/// RFmx Selector String topic for information about the string syntax.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// This parameter specifies the time to wait in seconds to acquire signal and fetch the result. The RFmx Default Values topic
		/// shows the timeout value set for methods in the instrument driver. The default value for this parameter is 10. Use the
		/// value RFMX_TIMEOUT_INFINITE in this parameter to wait indefinitely until the modulated accuracy signal is acquired. Use the
		/// value RFMX_TIMEOUT_NONE in this parameter to terminate the modulated accuracy acquisition method without wait and acquisition.
		/// </para>
		/// </param>
		/// <param name="peakFrequencyErrorMaximum">
		/// <para>
		/// This parameter returns the maximum of the peak frequency error measured over a packet.
		/// </para>
		/// </param>
		/// <param name="initialFrequencyDriftMaximum">
		/// <para>
		/// This parameter returns the maximum of the initial frequency drift measured over a packet.
		/// </para>
		/// </param>
		/// <param name="peakFrequencyDriftMaximum">
		/// <para>
		/// This parameter returns the maximum of the maximum peak frequency drift value measured over the LE packet.
		/// </para>
		/// </param>
		/// <param name="peakFrequencyDriftRateMaximum">
		/// <para>
		/// This parameter returns the maximum of the maximum peak frequency drift rate over the LE packet.
		/// </para>
		/// </param>
		public int FetchFrequencyErrorLE(string selectorString, double timeout, out double peakFrequencyErrorMaximum, out double initialFrequencyDriftMaximum, out double peakFrequencyDriftMaximum, out double peakFrequencyDriftRateMaximum)
		{
			int returnValue;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// Four LE values come from one call, but the LE initial frequency error is not
				// among them. Read it with GetLEInitialFrequencyErrorMaximum.
				returnValue = Session.Impl.ModAccFetchFrequencyErrorLE(updatedSelectorString, timeout, out peakFrequencyErrorMaximum, out initialFrequencyDriftMaximum, out peakFrequencyDriftMaximum, out peakFrequencyDriftRateMaximum);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return returnValue;
		}
	}
}

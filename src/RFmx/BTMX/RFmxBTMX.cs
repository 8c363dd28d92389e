using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.BTMX.Internal;


namespace NationalInstruments.RFmx.BTMX
{
    /// <summary>
    /// Defines the signal configuration that you can use in all subsequent calls until you call the close method.
    /// </summary>
    public sealed class RFmxBTMX : ISignalConfiguration, IDisposable
    {
        /// <summary>
        /// Fixed at construction and used as the qualifier for every selector string this object
        /// validates, so each call is scoped to this configuration.
        /// </summary>
        string _signalConfigurationName;
        /// <summary>
        /// Chosen once and never replaced; after disposal it is reachable only through the private
        /// field, because the Impl property throws.
        /// </summary>
        IRFmxBTMXImpl _impl;
        RFmxBTMXProperties _properties;
        /// <summary>
        /// Set only inside Dispose(bool) while the write lock is held; it is never cleared.
        /// </summary>
        bool _isDisposed;
        /// <summary>
        /// Ordinary calls share this lock in read mode, so they can run concurrently with one
        /// another. Delete and dispose take it in write mode, so they wait for in-flight calls to
        /// finish and block new ones.
        /// </summary>
        ReaderWriterLockSlim _sessionFunctionLock;
        RFmxInstrMX _instrSession;

        /// <summary>
        /// The cloning flag is passed straight to the implementation. The wrapper itself behaves
        /// the same whether the configuration is new or cloned.
        /// </summary>
        internal RFmxBTMX(RFmxInstrMX instrSession, string signalConfigurationName, bool cloning)
        {
            _instrSession = instrSession;
            _signalConfigurationName = signalConfigurationName;

            // A remote session gets the gRPC implementation and a local one gets the native
            // implementation; no other code in this class depends on which was chosen.
            if (instrSession.IsUsingGrpcSession())
            {
                _impl = new RFmxBTMXGrpcImpl(this, instrSession, signalConfigurationName, cloning);
            }
            else
            {
                _impl = new RFmxBTMXNativeImpl(this, instrSession, signalConfigurationName, cloning);
            }

            // This runs after _impl is assigned because the measurement objects and the property
            // accessor are given this instance, and they may reach the driver through it.
            InitializeAttributes();
        }

        void InitializeAttributes()
        {
            // Recursion is required. DeleteSignalConfiguration holds the write lock and then calls
            // Dispose(bool), which enters the write lock again; with a non-recursive policy that
            // second entry would throw.
            _sessionFunctionLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            _properties = new RFmxBTMXProperties(this);

            // Each measurement object is created once per configuration and shares this instance,
            // and therefore this lock and the disposed state.
            _txp = new RFmxBTMXTxp(this);
            _modAcc = new RFmxBTMXModAcc(this);
            _twentydBBandwidth = new RFmxBTMXTwentydBBandwidth(this);
            _frequencyRange = new RFmxBTMXFrequencyRange(this);
            _acp = new RFmxBTMXAcp(this);
            _powerRamp = new RFmxBTMXPowerRamp(this);
        }

        /// <summary>
        /// Exposed internally so the measurement objects can take the same lock as this class and
        /// be excluded by delete and dispose.
        /// </summary>
        internal ReaderWriterLockSlim SessionFunctionLock
        {
            get { return _sessionFunctionLock; }
        }

        /// <summary>
        /// Every driver call goes through this getter, so any method that reaches Impl after
        /// disposal throws instead of using a released implementation.
        /// </summary>
        internal IRFmxBTMXImpl Impl
        {
            get
            {
                ThrowIfDisposed();
                return _impl;
            }
        }
        
        /// <summary>
        /// Unlike Impl, this getter does not check for disposal.
        /// </summary>
        internal RFmxBTMXProperties Properties
        {
            get { return _properties; }
        }
        
        /// <summary>
        /// The empty string is the internal name of the default signal. Dispose compares against it
        /// to decide whether the driver-side configuration is deleted or only released.
        /// </summary>
        internal static string DefaultSignalName = string.Empty;

        /// <summary>
        /// This is the form of the default name that is shown to users; it differs from the
        /// internal empty-string name.
        /// </summary>
        internal static string DefaultSignalNameUserVisible = "default@BT";

        /// <summary>
        /// Returns the name that is associated with the signal configuration.
        /// </summary>
        public string SignalConfigurationName
        {
            [SecurityCritical]
            get { return _signalConfigurationName; }
        }
        
        /// <summary>
        /// Returns the signal configuration type.
        /// </summary>
        public Type SignalConfigurationType
        {
            [SecurityCritical]
            get { return typeof(RFmxBTMX); }
        }
        
        RFmxBTMXTxp _txp;

        public RFmxBTMXTxp Txp
        {
            get { return _txp; }
        }        
        
        RFmxBTMXModAcc _modAcc;

        public RFmxBTMXModAcc ModAcc
        {
            get { return _modAcc; }
        }        
        
        RFmxBTMXTwentydBBandwidth _twentydBBandwidth;

        public RFmxBTMXTwentydBBandwidth TwentydBBandwidth
        {
            get { return _twentydBBandwidth; }
        }        
        
        RFmxBTMXFrequencyRange _frequencyRange;

        public RFmxBTMXFrequencyRange FrequencyRange
        {
            get { return _frequencyRange; }
        }        
        
        RFmxBTMXAcp _acp;

        public RFmxBTMXAcp Acp
        {
            get { return _acp; }
        }        
        
        RFmxBTMXPowerRamp _powerRamp;

        public RFmxBTMXPowerRamp PowerRamp
        {
            get { return _powerRamp; }
        }        
        #region Properties

        /// <summary>
        /// Specifies the endpoint that the signal is routed to for measurement. This property is typically
        /// used for MIMO scenarios. The format of ports is group name/port number, where the
        /// port number or port range is specified as
        /// i or i:j When group name isnt specified, CalraVan will pick the first group
        /// from RFmx DALVONIX Create
        /// Session.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the endpoint for measurement. When port number or port range isnt specified, CalraVan
        /// will pick the port 0. Default value of port number is 0.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetSelectedPorts(string selectorString, out string value)
        {
            // The lock is taken and the selector is qualified before the driver is read. Every
            // property accessor below follows this same shape and differs only in the property ID
            // and value type.
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The caller's selector is rewritten to include this configuration's name. Without
                // this step, a bare selector such as "port0,2" would not be tied to this signal.
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetString(RFmxBTMXPropertyId.SelectedPorts, selectorString, out value);
            }
            finally
            {
                // The read lock is released in finally, so it is also released when validation or
                // the driver call throws.
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the endpoint that the signal is routed to for measurement. This property is typically
        /// used for MIMO scenarios. The format of ports is group name/port number, where the
        /// port number or port range is specified as
        /// i or i:j When group name isnt specified, CalraVan will pick the first group
        /// from RFmx DALVONIX Create
        /// Session.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the endpoint for measurement. When port number or port range isnt specified, CalraVan
        /// will pick the port 0. Default value of port number is 0.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetSelectedPorts(string selectorString, string value)
        {
            try
            {
                // Setters take the read lock, not the write lock. Concurrent sets on this instance
                // are serialized only by the driver, not by this class.
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // A null string is rejected here before it reaches the driver. An empty string is
                // not rejected at this point.
                RFmxBTMXParameterCheck.ValidateNotNull(value, nameof(value));
                return Properties.SetString(RFmxBTMXPropertyId.SelectedPorts, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the center frequency of the RF signal that the RFSA device generates. Units: Hertz
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the center frequency. Default value is 2.402e9.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetCenterFrequency(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.CenterFrequency, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the center frequency of the RF signal that the RFSA device generates. Units: Hertz
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the center frequency. Default value is 2.402e9.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetCenterFrequency(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.CenterFrequency, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the reference level which represents the maximum expected power of the RF input
        /// signal. The RFSA driver uses the reference level to adjust its input gain such that the power of the input
        /// signal is optimally represented. You can specify the units of the reference level by using RFmxBTMX ConfigureAmplitudeUnits. Units:
        /// dBm
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the reference level.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetReferenceLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.ReferenceLevel, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the reference level which represents the maximum expected power of the RF input
        /// signal. The RFSA driver uses the reference level to adjust its input gain such that the power of the input
        /// signal is optimally represented. You can specify the units of the reference level by using RFmxBTMX ConfigureAmplitudeUnits. Units:
        /// dBm
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the reference level.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetReferenceLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.ReferenceLevel, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the amount of attenuation or gain that is applied to the input signal to obtain the
        /// desired resolution. Units: dB
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the external attenuation.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetExternalAttenuation(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.ExternalAttenuation, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the amount of attenuation or gain that is applied to the input signal to obtain the
        /// desired resolution. Units: dB
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the external attenuation.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetExternalAttenuation(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.ExternalAttenuation, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetReferenceLevelUnits(string selectorString, out RFmxBTMXReferenceLevelUnits value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The driver stores enum-valued properties as int. The raw value is cast without a
                // range check, so a value this enum does not define comes back as an undefined
                // enum value and is not reported as an error.
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.ReferenceLevelUnits, selectorString, out var tmpValue);
                // The out value is assigned whatever the driver produced, even when errorCode
                // reports a failure, so callers should check the return code first.
                value = (RFmxBTMXReferenceLevelUnits)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SetReferenceLevelUnits(string selectorString, RFmxBTMXReferenceLevelUnits value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Enums are passed to the driver as their underlying int. Renumbering an enum
                // member would change the value sent to the driver.
                return Properties.SetInt(RFmxBTMXPropertyId.ReferenceLevelUnits, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies how much the IQ acquisition range can exceed the AmplitudeReferenceLevel when you call RFmxBTMXAutoLevel Units:
        /// dB
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the reference level headroom.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetReferenceLevelHeadroom(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.ReferenceLevelHeadroom, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies how much the IQ acquisition range can exceed the AmplitudeReferenceLevel when you call RFmxBTMXAutoLevel Units:
        /// dB
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the reference level headroom.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetReferenceLevelHeadroom(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.ReferenceLevelHeadroom, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the source of the trigger for the device.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the source of the trigger for the device.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// RFmxBTMXTriggerTypeNone (0): No trigger is configured
        /// RFmxBTMXTriggerTypeIQPowerEdge (3): CalraVan waits for an edge in the IQ power
        /// RFmxBTMXTriggerTypeDigitalEdge (5): CalraVan waits for a digital edge.
        /// RFmxBTMXTriggerTypeSoftwareEdge (9): CalraVan waits for a software edge. Default Value: CALRAVAN_VAL_TRIGGER_TYPE_NONE
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetTriggerType(string selectorString, out RFmxBTMXTriggerType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This uses the same int-to-enum cast as the other enum getters. The documented
                // codes (0, 3, 5, 9) are not contiguous, so other integers can appear as undefined
                // members.
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.TriggerType, selectorString, out var tmpValue);
                value = (RFmxBTMXTriggerType)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the source of the trigger for the device.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the source of the trigger for the device.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// RFmxBTMXTriggerTypeNone (0): No trigger is configured
        /// RFmxBTMXTriggerTypeIQPowerEdge (3): CalraVan waits for an edge in the IQ power
        /// RFmxBTMXTriggerTypeDigitalEdge (5): CalraVan waits for a digital edge.
        /// RFmxBTMXTriggerTypeSoftwareEdge (9): CalraVan waits for a software edge. Default Value: CALRAVAN_VAL_TRIGGER_TYPE_NONE
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetTriggerType(string selectorString, RFmxBTMXTriggerType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.TriggerType, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the source terminal for the digital edge trigger. The CalraVan configures this
        /// property only when you set the RFmxBTMXPropertyTriggerType() property
        /// to CALRAVAN_VAL_DIGITAL_EDGE. You can also use this property to specify the source terminal for the
        /// advance trigger that is associated with the MultiFrame measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the source terminal for the digital edge trigger..
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetDigitalEdgeTriggerSource(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetString(RFmxBTMXPropertyId.DigitalEdgeTriggerSource, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the source terminal for the digital edge trigger. The CalraVan configures this
        /// property only when you set the RFmxBTMXPropertyTriggerType() property
        /// to CALRAVAN_VAL_DIGITAL_EDGE. You can also use this property to specify the source terminal for the
        /// advance trigger that is associated with the MultiFrame measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the source terminal for the digital edge trigger..
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetDigitalEdgeTriggerSource(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                RFmxBTMXParameterCheck.ValidateNotNull(value, nameof(value));
                return Properties.SetString(RFmxBTMXPropertyId.DigitalEdgeTriggerSource, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the active edge for the Digital Edge trigger. This property is used only when
        /// you set the RFmxBTMXPropertyTriggerType() property to
        /// CALRAVAN_VAL_DIGITAL_EDGE.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the active edge for the Digital Edge trigger.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXDigitalEdgeTriggerEdge_Rising (0): CalraVan starts acquisition on the rising edge of
        /// the trigger
        /// </para>
        /// <para>
        /// RFmxBTMXDigitalEdgeTriggerEdge_Falling (1): CalraVan starts acquisition on the falling
        /// edge of the trigger. Default Value: CALRAVAN_VAL_RISING_EDGE
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetDigitalEdgeTriggerEdge(string selectorString, out RFmxBTMXDigitalEdgeTriggerEdge value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.DigitalEdgeTriggerEdge, selectorString, out var tmpValue);
                value = (RFmxBTMXDigitalEdgeTriggerEdge)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the active edge for the Digital Edge trigger. This property is used only when
        /// you set the RFmxBTMXPropertyTriggerType() property to
        /// CALRAVAN_VAL_DIGITAL_EDGE.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the active edge for the Digital Edge trigger.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXDigitalEdgeTriggerEdge_Rising (0): CalraVan starts acquisition on the rising edge of
        /// the trigger
        /// </para>
        /// <para>
        /// RFmxBTMXDigitalEdgeTriggerEdge_Falling (1): CalraVan starts acquisition on the falling
        /// edge of the trigger. Default Value: CALRAVAN_VAL_RISING_EDGE
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetDigitalEdgeTriggerEdge(string selectorString, RFmxBTMXDigitalEdgeTriggerEdge value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.DigitalEdgeTriggerEdge, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the trigger source for the IQ Power Edge trigger. CalraVan configures this
        /// property only when you set RFmxBTMXPropertyTriggerType to
        /// CALRAVAN_VAL_IQ_POWER_EDGE. Refer to the RFmxBTMXPropertyTrigger Overview section for more details.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the trigger source for the IQ Power Edge trigger.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetIQPowerEdgeTriggerSource(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetString(RFmxBTMXPropertyId.IQPowerEdgeTriggerSource, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the trigger source for the IQ Power Edge trigger. CalraVan configures this
        /// property only when you set RFmxBTMXPropertyTriggerType to
        /// CALRAVAN_VAL_IQ_POWER_EDGE. Refer to the RFmxBTMXPropertyTrigger Overview section for more details.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the trigger source for the IQ Power Edge trigger.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetIQPowerEdgeTriggerSource(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                RFmxBTMXParameterCheck.ValidateNotNull(value, nameof(value));
                return Properties.SetString(RFmxBTMXPropertyId.IQPowerEdgeTriggerSource, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the power level at which the device must trigger when RFmxBTMXPropertyTriggerType
        /// is set to CALRAVAN_VAL_IQ_POWER_EDGE. Refer to the Trigger Overview section
        /// for more details. Unit is dBm when level type is Relative Power and is volts when the level type is
        /// Absolute Power.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the power level at which to trigger.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetIQPowerEdgeTriggerLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.IQPowerEdgeTriggerLevel, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the power level at which the device must trigger when RFmxBTMXPropertyTriggerType
        /// is set to CALRAVAN_VAL_IQ_POWER_EDGE. Refer to the Trigger Overview section
        /// for more details. Unit is dBm when level type is Relative Power and is volts when the level type is
        /// Absolute Power.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the power level at which to trigger.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetIQPowerEdgeTriggerLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.IQPowerEdgeTriggerLevel, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies if the trigger level specified by IQPowerEdgeTriggerLevel is in relative power
        /// (dBm) or absolute power (V). The Peak Deviation from the configured trigger level must exceed the
        /// value of the Trigger Minimum Quiet Time Duration property, for IQ Power Edge triggering to occur.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies if the trigger level specified by IQPowerEdgeTriggerLevel is in relative power
        /// (dBm) or absolute power (V).
        /// </para>
        /// <para>
        /// Defined values:
        /// </para>
        /// <para>
        /// RFmxBTMXIQPowerEdgeTriggerLevelType_Relative (0): The IQ Power Edge trigger level is
        /// measured in relative power (dBm).
        /// </para>
        /// <para>
        /// RFmxBTMXIQPowerEdgeTriggerLevelType_Absolute (1): The IQ Power Edge trigger level is
        /// measured in absolute power (V). Default Value: CALRAVAN_VAL_RELATIVE
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetIQPowerEdgeTriggerLevelType(string selectorString, out RFmxBTMXIQPowerEdgeTriggerLevelType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.IQPowerEdgeTriggerLevelType, selectorString, out var tmpValue);
                value = (RFmxBTMXIQPowerEdgeTriggerLevelType)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies if the trigger level specified by IQPowerEdgeTriggerLevel is in relative power
        /// (dBm) or absolute power (V). The Peak Deviation from the configured trigger level must exceed the
        /// value of the Trigger Minimum Quiet Time Duration property, for IQ Power Edge triggering to occur.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies if the trigger level specified by IQPowerEdgeTriggerLevel is in relative power
        /// (dBm) or absolute power (V).
        /// </para>
        /// <para>
        /// Defined values:
        /// </para>
        /// <para>
        /// RFmxBTMXIQPowerEdgeTriggerLevelType_Relative (0): The IQ Power Edge trigger level is
        /// measured in relative power (dBm).
        /// </para>
        /// <para>
        /// RFmxBTMXIQPowerEdgeTriggerLevelType_Absolute (1): The IQ Power Edge trigger level is
        /// measured in absolute power (V). Default Value: CALRAVAN_VAL_RELATIVE
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetIQPowerEdgeTriggerLevelType(string selectorString, RFmxBTMXIQPowerEdgeTriggerLevelType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.IQPowerEdgeTriggerLevelType, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the slope for the IQ Power Edge trigger. CalraVan configures this property
        /// only when you set RFmxBTMXPropertyTriggerType to
        /// CALRAVAN_VAL_I_POWER_EDGE. Refer to the RFmxBTMXPropertyTrigger Overview section for more details
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the slope for the IQ Power Edge trigger.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXIQPowerEdgeTriggerSlope_Rising (0): CalraVan starts acquisition on the rising
        /// edge of the power. Set this value to perform in-device encoding.
        /// </para>
        /// <para>
        /// RFmxBTMXIQPowerEdgeTriggerSlope_Falling (1): CalraVan starts acquisition on the falling
        /// edge of the power. Default Value: CALRAVAN_VAL_RISING_SLOPE. Refer to the RFmxBTMXPropertyTrigger Overview
        /// section for more details.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetIQPowerEdgeTriggerSlope(string selectorString, out RFmxBTMXIQPowerEdgeTriggerSlope value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.IQPowerEdgeTriggerSlope, selectorString, out var tmpValue);
                value = (RFmxBTMXIQPowerEdgeTriggerSlope)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the slope for the IQ Power Edge trigger. CalraVan configures this property
        /// only when you set RFmxBTMXPropertyTriggerType to
        /// CALRAVAN_VAL_I_POWER_EDGE. Refer to the RFmxBTMXPropertyTrigger Overview section for more details
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the slope for the IQ Power Edge trigger.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXIQPowerEdgeTriggerSlope_Rising (0): CalraVan starts acquisition on the rising
        /// edge of the power. Set this value to perform in-device encoding.
        /// </para>
        /// <para>
        /// RFmxBTMXIQPowerEdgeTriggerSlope_Falling (1): CalraVan starts acquisition on the falling
        /// edge of the power. Default Value: CALRAVAN_VAL_RISING_SLOPE. Refer to the RFmxBTMXPropertyTrigger Overview
        /// section for more details.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetIQPowerEdgeTriggerSlope(string selectorString, RFmxBTMXIQPowerEdgeTriggerSlope value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.IQPowerEdgeTriggerSlope, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the trigger delay time. A positive value delays the trigger in relative time by that
        /// amount, while a negative value advances the trigger in relative time by that amount
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the trigger delay.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetTriggerDelay(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.TriggerDelay, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the trigger delay time. A positive value delays the trigger in relative time by that
        /// amount, while a negative value advances the trigger in relative time by that amount
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the trigger delay.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetTriggerDelay(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.TriggerDelay, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXTriggerMinimumQuietTimeModeAuto (0): The CalraVan Advance Trigger VI automatically
        /// selects the minimum quiet time value. The selection depends on the signal type, supply power, and on/off state.
        /// </para>
        /// <para>
        /// RFmxBTMXTriggerMinimumQuietTimeModeManual (1): The user specifies the minimum quiet time. Default
        /// Value: CALRAVAN_VAL_AUTO
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetTriggerMinimumQuietTimeMode(string selectorString, out RFmxBTMXTriggerMinimumQuietTimeMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.TriggerMinimumQuietTimeMode, selectorString, out var tmpValue);
                value = (RFmxBTMXTriggerMinimumQuietTimeMode)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXTriggerMinimumQuietTimeModeAuto (0): The CalraVan Advance Trigger VI automatically
        /// selects the minimum quiet time value. The selection depends on the signal type, supply power, and on/off state.
        /// </para>
        /// <para>
        /// RFmxBTMXTriggerMinimumQuietTimeModeManual (1): The user specifies the minimum quiet time. Default
        /// Value: CALRAVAN_VAL_AUTO
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetTriggerMinimumQuietTimeMode(string selectorString, RFmxBTMXTriggerMinimumQuietTimeMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.TriggerMinimumQuietTimeMode, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the length of the Trigger Minimum Quiet Time. The IQ power should stay below
        /// the Trigger Level for at least this amount of time prior to a valid trigger. Unit: seconds
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the length of the Trigger Minimum Quiet Time
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetTriggerMinimumQuietTimeDuration(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.TriggerMinimumQuietTimeDuration, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the length of the Trigger Minimum Quiet Time. The IQ power should stay below
        /// the Trigger Level for at least this amount of time prior to a valid trigger. Unit: seconds
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the length of the Trigger Minimum Quiet Time
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetTriggerMinimumQuietTimeDuration(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.TriggerMinimumQuietTimeDuration, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the packet type.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the packet type.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXPacketTypeBREDRBasicRate (0): Indicates the BR/EDR Basic Rate standard.
        /// </para>
        /// <para>
        /// RFmxBTMXPacketTypeBREDREnhancedDataRate (1): Indicates the BR/EDR Enhanced Data Rate
        /// standard.
        /// </para>
        /// <para>
        /// RFmxBTMXPacketTypeLEUncoded (2): Indicates the LE Uncoded standard.
        /// </para>
        /// <para>
        /// RFmxBTMXPacketTypeLECoded (3): Indicates the LE Coded standard. Default Value:
        /// CALRAVAN_VAL_1_MBPS_BDR_PACKET
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetPacketType(string selectorString, out RFmxBTMXPacketType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.PacketType, selectorString, out var tmpValue);
                value = (RFmxBTMXPacketType)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the packet type.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the packet type.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXPacketTypeBREDRBasicRate (0): Indicates the BR/EDR Basic Rate standard.
        /// </para>
        /// <para>
        /// RFmxBTMXPacketTypeBREDREnhancedDataRate (1): Indicates the BR/EDR Enhanced Data Rate
        /// standard.
        /// </para>
        /// <para>
        /// RFmxBTMXPacketTypeLEUncoded (2): Indicates the LE Uncoded standard.
        /// </para>
        /// <para>
        /// RFmxBTMXPacketTypeLECoded (3): Indicates the LE Coded standard. Default Value:
        /// CALRAVAN_VAL_1_MBPS_BDR_PACKET
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetPacketType(string selectorString, RFmxBTMXPacketType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.PacketType, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the symbol rate capacity used to transmit the Bluetooth packet based on Bluetooth.
        /// spec. Default Value: 1000000
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the the symbol rate capacity used to transmit the Bluetooth packet based on Bluetooth.
        /// spec. Default Value: 1000000
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetDataRate(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The data rate is read as a plain int with no unit conversion here.
                return Properties.GetInt(RFmxBTMXPropertyId.DataRate, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the symbol rate capacity used to transmit the Bluetooth packet based on Bluetooth.
        /// spec. Default Value: 1000000
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the the symbol rate capacity used to transmit the Bluetooth packet based on Bluetooth.
        /// spec. Default Value: 1000000
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetDataRate(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.DataRate, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the first 24 bits of BD (Bluetooth Device) address of access code.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the first 24 bits of BD (Bluetooth Device) address of access code.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetBDAddressLap(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This is a raw int property. Nothing in this wrapper limits the value to 24 bits.
                return Properties.GetInt(RFmxBTMXPropertyId.BDAddressLap, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the first 24 bits of BD (Bluetooth Device) address of access code.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the first 24 bits of BD (Bluetooth Device) address of access code.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetBDAddressLap(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.BDAddressLap, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the access address proto-header of 32-bit length and is used for correlation,
        /// symbol timing estimation, and DC offset estimation.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// This property set the access address proto-header.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetAccessAddress(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The value is stored as a signed int, so an access address with the top bit set
                // reads back as a negative number.
                return Properties.GetInt(RFmxBTMXPropertyId.AccessAddress, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the access address proto-header of 32-bit length and is used for correlation,
        /// symbol timing estimation, and DC offset estimation.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// This property set the access address proto-header.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetAccessAddress(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.AccessAddress, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the payload bit pattern.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the payload bit pattern.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_11110000 (0) is required for LE Uncoded PHY; Ignored for all other
        /// modulation types.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_10101010 (1) is required for BR/EDR, LE Coded and LE Uncoded PHY
        /// when payload length is greater than 0.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_Prbs9 (2) RFmxBTPayloadBitPattern_Prbs9 is equivalent to
        /// RFmxBTPayloadBitPattern_Prbs9_Transition.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_Prbs9_Transition (3) is required for BR/EDR, LE Coded and LE
        /// Uncoded PHYs when payload length is greater than 0.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_Prbs9_NoTransition (4) is only used for direction finding
        /// measurements.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_10101010_Transition (5) is only used for direction finding
        /// measurements. Default Value: CALRAVAN_VAL_10101010
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetPayloadBitPattern(string selectorString, out RFmxBTMXPayloadBitPattern value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.PayloadBitPattern, selectorString, out var tmpValue);
                value = (RFmxBTMXPayloadBitPattern)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the payload bit pattern.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the payload bit pattern.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_11110000 (0) is required for LE Uncoded PHY; Ignored for all other
        /// modulation types.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_10101010 (1) is required for BR/EDR, LE Coded and LE Uncoded PHY
        /// when payload length is greater than 0.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_Prbs9 (2) RFmxBTPayloadBitPattern_Prbs9 is equivalent to
        /// RFmxBTPayloadBitPattern_Prbs9_Transition.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_Prbs9_Transition (3) is required for BR/EDR, LE Coded and LE
        /// Uncoded PHYs when payload length is greater than 0.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_Prbs9_NoTransition (4) is only used for direction finding
        /// measurements.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadBitPattern_10101010_Transition (5) is only used for direction finding
        /// measurements. Default Value: CALRAVAN_VAL_10101010
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetPayloadBitPattern(string selectorString, RFmxBTMXPayloadBitPattern value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.PayloadBitPattern, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the packet payload length mode based on Bluetooth.spec.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the packet payload length mode.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadLengthModeMaximum (0): The payload length is set to the maximum limit per
        /// payload type.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadLengthModeSpecification (1): The payload length is set to the value specified by the
        /// user.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadLengthModeZero (3): Zero-length mode. Default Value:
        /// CALRAVAN_VAL_MAXIMUM
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetPayloadLengthMode(string selectorString, out RFmxBTMXPayloadLengthMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.PayloadLengthMode, selectorString, out var tmpValue);
                value = (RFmxBTMXPayloadLengthMode)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the packet payload length mode based on Bluetooth.spec.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the packet payload length mode.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadLengthModeMaximum (0): The payload length is set to the maximum limit per
        /// payload type.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadLengthModeSpecification (1): The payload length is set to the value specified by the
        /// user.
        /// </para>
        /// <para>
        /// RFmxBTMXPayloadLengthModeZero (3): Zero-length mode. Default Value:
        /// CALRAVAN_VAL_MAXIMUM
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetPayloadLengthMode(string selectorString, RFmxBTMXPayloadLengthMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.PayloadLengthMode, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the packet payload length in bytes based on Bluetooth spec.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the packet payload length.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetPayloadLength(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxBTMXPropertyId.PayloadLength, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the packet payload length in bytes based on Bluetooth spec.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the packet payload length.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetPayloadLength(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.PayloadLength, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the direction finding mode.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the direction finding mode.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXDirectionFindingModeNormal (0): Indicates continuous AoA/AoD measurements of the
        /// constant tone extension (CTE).
        /// </para>
        /// <para>
        /// RFmxBTMXDirectionFindingModeAntennaSwitching (1): Indicates antenna switching pattern for
        /// AoA/AoD measurements of the constant tone extension (CTE).
        /// </para>
        /// <para>
        /// RFmxBTMXDirectionFindingModeChannelSounding (2): Indicates channel sounding detection and
        /// measurements.
        /// </para>
        /// <para>
        /// RFmxBTMXDirectionFindingModeChannelSoundingRTT (3): Indicates channel sounding detection and
        /// measurements for round-trip time (RTT) positions. Default value: CALRAVAN_VAL_NORMAL
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetDirectionFindingMode(string selectorString, out RFmxBTMXDirectionFindingMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.DirectionFindingMode, selectorString, out var tmpValue);
                value = (RFmxBTMXDirectionFindingMode)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the direction finding mode.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the direction finding mode.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// <para>
        /// RFmxBTMXDirectionFindingModeNormal (0): Indicates continuous AoA/AoD measurements of the
        /// constant tone extension (CTE).
        /// </para>
        /// <para>
        /// RFmxBTMXDirectionFindingModeAntennaSwitching (1): Indicates antenna switching pattern for
        /// AoA/AoD measurements of the constant tone extension (CTE).
        /// </para>
        /// <para>
        /// RFmxBTMXDirectionFindingModeChannelSounding (2): Indicates channel sounding detection and
        /// measurements.
        /// </para>
        /// <para>
        /// RFmxBTMXDirectionFindingModeChannelSoundingRTT (3): Indicates channel sounding detection and
        /// measurements for round-trip time (RTT) positions. Default value: CALRAVAN_VAL_NORMAL
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetDirectionFindingMode(string selectorString, RFmxBTMXDirectionFindingMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.DirectionFindingMode, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the length of the constant tone extension (CTE) field in seconds, excluding guard
        /// time, as defined in the Bluetooth spec in Volume 6 Part B, Section 2.5.3. This property is used only for
        /// direction finding measurements. Units: seconds.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the length of the constant tone extension (CTE) field in seconds, excluding guard
        /// time..
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetCteLength(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.CteLength, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the length of the constant tone extension (CTE) field in seconds, excluding guard
        /// time, as defined in the Bluetooth spec in Volume 6 Part B, Section 2.5.3. This property is used only for
        /// direction finding measurements. Units: seconds.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the length of the constant tone extension (CTE) field in seconds, excluding guard
        /// time..
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetCteLength(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.CteLength, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the duration of each antenna switch and sample slot in antenna switching mode for
        /// direction finding measurements. Units: seconds.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the duration of each antenna switch and sample slot in antenna switching mode
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetCteSlotDuration(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.CteSlotDuration, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the duration of each antenna switch and sample slot in antenna switching mode for
        /// direction finding measurements. Units: seconds.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the duration of each antenna switch and sample slot in antenna switching mode
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetCteSlotDuration(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.CteSlotDuration, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Gets the number of transmit slots detected in antenna switching mode.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Returns the number of transmit slots detected in antenna switching mode.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetCteNumberOfTransmitSlots(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This is read-only; there is no matching setter.
                return Properties.GetInt(RFmxBTMXPropertyId.CteNumberOfTransmitSlots, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the Channel Sounding packet format.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the Channel Sounding packet format.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// RFmxBTMXChannelSoundingPacketFormatS8BitSub1Symbol (0)
        /// RFmxBTMXChannelSoundingPacketFormatS8BitSub2Symbol (1)
        /// RFmxBTMXChannelSoundingPacketFormatS8BitSub3Symbol (2)
        /// RFmxBTMXChannelSoundingPacketFormatS8BitSub4Symbol (3)
        /// RFmxBTMXChannelSoundingPacketFormatS4BitSub1Symbol (4)
        /// RFmxBTMXChannelSoundingPacketFormatS4BitSub2Symbol (5)
        /// RFmxBTMXChannelSoundingPacketFormatS4BitSub3Symbol (6)
        /// RFmxBTMXChannelSoundingPacketFormatS4BitSub4Symbol (7)
        /// RFmxBTMXChannelSoundingPacketFormatS81BitSub1Symbol (8)
        /// RFmxBTMXChannelSoundingPacketFormatS82BitSub2Symbol (9)
        /// RFmxBTMXChannelSoundingPacketFormatS83BitSub3Symbol (10)
        /// RFmxBTMXChannelSoundingPacketFormatS84BitSub4Symbol (11)
        /// RFmxBTMXChannelSoundingPacketFormatS8Default (12)
        /// RFmxBTMXChannelSoundingPacketFormatS4Default (13)
        /// RFmxBTMXChannelSoundingPacketFormatS81Default (14)
        /// RFmxBTMXChannelSoundingPacketFormatS34Default (15) Default Value: 14
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetChannelSoundingPacketFormat(string selectorString, out RFmxBTMXChannelSoundingPacketFormat value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.ChannelSoundingPacketFormat, selectorString, out var tmpValue);
                value = (RFmxBTMXChannelSoundingPacketFormat)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the Channel Sounding packet format.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the Channel Sounding packet format.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// RFmxBTMXChannelSoundingPacketFormatS8BitSub1Symbol (0)
        /// RFmxBTMXChannelSoundingPacketFormatS8BitSub2Symbol (1)
        /// RFmxBTMXChannelSoundingPacketFormatS8BitSub3Symbol (2)
        /// RFmxBTMXChannelSoundingPacketFormatS8BitSub4Symbol (3)
        /// RFmxBTMXChannelSoundingPacketFormatS4BitSub1Symbol (4)
        /// RFmxBTMXChannelSoundingPacketFormatS4BitSub2Symbol (5)
        /// RFmxBTMXChannelSoundingPacketFormatS4BitSub3Symbol (6)
        /// RFmxBTMXChannelSoundingPacketFormatS4BitSub4Symbol (7)
        /// RFmxBTMXChannelSoundingPacketFormatS81BitSub1Symbol (8)
        /// RFmxBTMXChannelSoundingPacketFormatS82BitSub2Symbol (9)
        /// RFmxBTMXChannelSoundingPacketFormatS83BitSub3Symbol (10)
        /// RFmxBTMXChannelSoundingPacketFormatS84BitSub4Symbol (11)
        /// RFmxBTMXChannelSoundingPacketFormatS8Default (12)
        /// RFmxBTMXChannelSoundingPacketFormatS4Default (13)
        /// RFmxBTMXChannelSoundingPacketFormatS81Default (14)
        /// RFmxBTMXChannelSoundingPacketFormatS34Default (15) Default Value: 14
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetChannelSoundingPacketFormat(string selectorString, RFmxBTMXChannelSoundingPacketFormat value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.ChannelSoundingPacketFormat, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the Channel Sounding synchronization sequence. Physical Layer 1 (PL1) packet
        /// format synchronization sequence occurs just before the payload field.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the Channel Sounding synchronization sequence.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// RFmxBTMXChannelSoundingSyncSequenceSequence1 (0) RFmxBTMXChannelSoundingSyncSequenceSequence2 (1)
        /// RFmxBTMXChannelSoundingSyncSequenceRTTSequence1 (2) RFmxBTMXChannelSoundingSyncSequenceRTTSequence2
        /// (3) RFmxBTMXChannelSoundingSyncSequenceCSSync100KHzLr250KHz (4)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync100KHzLr500KHz (5)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync1MHzLr1MHz (6)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync1MHzLr2MHz (7) RFmxBTMXChannelSoundingSyncSequenceCSSync1MHzAA
        /// (8) RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzLr250KHz (9)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzLr500KHz (10)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzLr1MHz (11)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzLr2MHz (12) RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzAA
        /// (13) RFmxBTMXChannelSoundingSyncSequenceDefault (14) Default Value: 14
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetChannelSoundingSyncSequence(string selectorString, out RFmxBTMXChannelSoundingSyncSequence value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.ChannelSoundingSyncSequence, selectorString, out var tmpValue);
                value = (RFmxBTMXChannelSoundingSyncSequence)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the Channel Sounding synchronization sequence. Physical Layer 1 (PL1) packet
        /// format synchronization sequence occurs just before the payload field.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the Channel Sounding synchronization sequence.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// RFmxBTMXChannelSoundingSyncSequenceSequence1 (0) RFmxBTMXChannelSoundingSyncSequenceSequence2 (1)
        /// RFmxBTMXChannelSoundingSyncSequenceRTTSequence1 (2) RFmxBTMXChannelSoundingSyncSequenceRTTSequence2
        /// (3) RFmxBTMXChannelSoundingSyncSequenceCSSync100KHzLr250KHz (4)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync100KHzLr500KHz (5)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync1MHzLr1MHz (6)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync1MHzLr2MHz (7) RFmxBTMXChannelSoundingSyncSequenceCSSync1MHzAA
        /// (8) RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzLr250KHz (9)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzLr500KHz (10)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzLr1MHz (11)
        /// RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzLr2MHz (12) RFmxBTMXChannelSoundingSyncSequenceCSSync2MHzAA
        /// (13) RFmxBTMXChannelSoundingSyncSequenceDefault (14) Default Value: 14
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetChannelSoundingSyncSequence(string selectorString, RFmxBTMXChannelSoundingSyncSequence value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.ChannelSoundingSyncSequence, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the time duration over which the Channel Sounding Phase Error will be averaged.
        /// Specify this value in seconds to configure the Measurement Interval Type RFmxBTMX Set
        /// Channel Sounding Measurement Setup attribute. RFmxBTMX Reset Attribute
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the time duration over which the Channel Sounding Phase Error will be averaged.
        /// Specify this value in seconds to configure the Measurement Interval Type RFmxBTMX Set
        /// Channel Sounding Measurement Setup attribute. RFmxBTMX Reset Attribute
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetChannelSoundingPhaseMeasurementPeriod(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.ChannelSoundingPhaseMeasurementPeriod, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the time duration over which the Channel Sounding Phase Error will be averaged.
        /// Specify this value in seconds to configure the Measurement Interval Type RFmxBTMX Set
        /// Channel Sounding Measurement Setup attribute. RFmxBTMX Reset Attribute
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the time duration over which the Channel Sounding Phase Error will be averaged.
        /// Specify this value in seconds to configure the Measurement Interval Type RFmxBTMX Set
        /// Channel Sounding Measurement Setup attribute. RFmxBTMX Reset Attribute
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetChannelSoundingPhaseMeasurementPeriod(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.ChannelSoundingPhaseMeasurementPeriod, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the Channel Sounding tone extension slot duration.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the Channel Sounding tone extension slot duration.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// RFmxBTMXChannelSoundingToneExtensionSlot0us (0) RFmxBTMXChannelSoundingToneExtensionSlot8us (1)
        /// RFmxBTMXChannelSoundingToneExtensionSlot16us (2) RFmxBTMXChannelSoundingToneExtensionSlot24us (3)
        /// RFmxBTMXChannelSoundingToneExtensionSlot32us (4) RFmxBTMXChannelSoundingToneExtensionSlot40us (5)
        /// RFmxBTMXChannelSoundingToneExtensionSlot48us (6) RFmxBTMXChannelSoundingToneExtensionSlot56us (7)
        /// RFmxBTMXChannelSoundingToneExtensionSlot64us (8) RFmxBTMXChannelSoundingToneExtensionSlot72us (9)
        /// RFmxBTMXChannelSoundingToneExtensionSlot80us (10) RFmxBTMXChannelSoundingToneExtensionSlot88us (11)
        /// RFmxBTMXChannelSoundingToneExtensionSlot96us (12) RFmxBTMXChannelSoundingToneExtensionSlot104us (13) Default
        /// Value: 0
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetChannelSoundingToneExtensionSlot(string selectorString, out RFmxBTMXChannelSoundingToneExtensionSlot value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.ChannelSoundingToneExtensionSlot, selectorString, out var tmpValue);
                value = (RFmxBTMXChannelSoundingToneExtensionSlot)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the Channel Sounding tone extension slot duration.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the Channel Sounding tone extension slot duration.
        /// </para>
        /// <para>
        /// Defined Values:
        /// </para>
        /// RFmxBTMXChannelSoundingToneExtensionSlot0us (0) RFmxBTMXChannelSoundingToneExtensionSlot8us (1)
        /// RFmxBTMXChannelSoundingToneExtensionSlot16us (2) RFmxBTMXChannelSoundingToneExtensionSlot24us (3)
        /// RFmxBTMXChannelSoundingToneExtensionSlot32us (4) RFmxBTMXChannelSoundingToneExtensionSlot40us (5)
        /// RFmxBTMXChannelSoundingToneExtensionSlot48us (6) RFmxBTMXChannelSoundingToneExtensionSlot56us (7)
        /// RFmxBTMXChannelSoundingToneExtensionSlot64us (8) RFmxBTMXChannelSoundingToneExtensionSlot72us (9)
        /// RFmxBTMXChannelSoundingToneExtensionSlot80us (10) RFmxBTMXChannelSoundingToneExtensionSlot88us (11)
        /// RFmxBTMXChannelSoundingToneExtensionSlot96us (12) RFmxBTMXChannelSoundingToneExtensionSlot104us (13) Default
        /// Value: 0
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetChannelSoundingToneExtensionSlot(string selectorString, RFmxBTMXChannelSoundingToneExtensionSlot value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.ChannelSoundingToneExtensionSlot, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the acquisition channel number. CalraVan configures this property only when
        /// you set the ConfigureFrequency property to FrequencyUnitsChannelNumber. In
        /// all other ConfigureFrequency unit settings, CalraVan overwrites this property to the corresponding
        /// index channel number.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the acquisition channel number.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetChannelNumber(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxBTMXPropertyId.ChannelNumber, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the acquisition channel number. CalraVan configures this property only when
        /// you set the ConfigureFrequency property to FrequencyUnitsChannelNumber. In
        /// all other ConfigureFrequency unit settings, CalraVan overwrites this property to the corresponding
        /// index channel number.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the acquisition channel number.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetChannelNumber(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.ChannelNumber, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Indicates detected packet type. The detected packet type is one of the values defined in the
        /// RFmxBTMXPropertyPacketType. Unit: DataRate
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Indicates detected packet type
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetDetectedPacketType(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This is returned as a plain int rather than as RFmxBTMXPacketType, so callers
                // cast it themselves if they want the enum.
                return Properties.GetInt(RFmxBTMXPropertyId.DetectedPacketType, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Indicates the value of the symbol rate used by the Txp, BR/EDR and Mod Acc measurements
        /// as per Bluetooth spec. If the detected packet type is LE, then the unit is in Hz. Unit: Hz
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Indicates the symbol rate used..
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetDetectedDataRate(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This is read-only and reflects what the driver detected, not what was configured
                // through SetDataRate.
                return Properties.GetInt(RFmxBTMXPropertyId.DetectedDataRate, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Indicates the value of the packet payload length used by the Txp, BR/EDR and Mod Acc
        /// measurements as per Bluetooth spec. Unit: Bytes
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Indicates the the packet payload length.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetDetectedPayloadLength(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This is read-only and holds the driver's detected value.
                return Properties.GetInt(RFmxBTMXPropertyId.DetectedPayloadLength, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetLimitedConfigurationChange(string selectorString, out RFmxBTMXLimitedConfigurationChange value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int errorCode = Properties.GetInt(RFmxBTMXPropertyId.LimitedConfigurationChange, selectorString, out var tmpValue);
                value = (RFmxBTMXLimitedConfigurationChange)tmpValue;
                return errorCode;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetLimitedConfigurationChange(string selectorString, RFmxBTMXLimitedConfigurationChange value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxBTMXPropertyId.LimitedConfigurationChange, selectorString, (int) value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// Specifies the initial value used by the AutoLevel method. Units: dBm.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the initial value used by the AutoLevel method..
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetAutoLevelInitialReferenceLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxBTMXPropertyId.AutoLevelInitialReferenceLevel, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the initial value used by the AutoLevel method. Units: dBm.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the initial value used by the AutoLevel method..
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetAutoLevelInitialReferenceLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.AutoLevelInitialReferenceLevel, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Specifies the maximum time, in seconds, to wait for measurement results. Set this property to
        /// -1 to wait indefinitely. The default value is 10. Use Initiate methods to start acquisition.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the maximum time, in seconds, to wait for measurement results.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetResultFetchTimeout(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The timeout is a double in seconds and is passed through unchanged; the driver
                // interprets the -1 sentinel.
                return Properties.GetDouble(RFmxBTMXPropertyId.ResultFetchTimeout, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the maximum time, in seconds, to wait for measurement results. Set this property to
        /// -1 to wait indefinitely. The default value is 10. Use Initiate methods to start acquisition.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the maximum time, in seconds, to wait for measurement results.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetResultFetchTimeout(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxBTMXPropertyId.ResultFetchTimeout, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// <para>
        /// Aborts the measurements that are associated with the signal configuration.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int AbortMeasurements(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // From here on, methods forward to Impl, which throws if this object has already
                // been disposed. That check happens after the read lock is entered, so the finally
                // block still releases the lock.
                return Impl.AbortMeasurements(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Analyzes the complex I/Q data by using the modulation quality measurements, power ramp and
        /// power measurements of Bluetooth.VSG or the spectrum measurements of signal configurations.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="resultName">
        /// <para>
        /// Specifies a name for the named result.
        /// </para>
        /// 
        /// </param>
        /// <param name="iq">
        /// <para>
        /// Specifies the input signal.
        /// </para>
        /// 
        /// </param>
        /// <param name="reset">
        /// <para>
        /// Specifies whether to reset the averaging count before the measurement. This parameter is ignored
        /// if averaging is disabled or if you are using ACPAveragingMinimum and ACPAveragingMaximum to
        /// configure the adast and max number of ACP averages.
        /// </para>
        /// 
        /// </param>
        /// <param name="reserved">
        /// <para>
        /// Reserved for future use.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // resultName must not be null. The iq waveform is not checked here and is passed
                // to the implementation as is.
                RFmxBTMXParameterCheck.ValidateNotNull(resultName, nameof(resultName));
                // The reserved argument is forwarded unchanged.
                return Impl.AnalyzeIQ1Waveform(selectorString, resultName, iq, reset, reserved);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Detects the Bluetooth packet type, data rate, and payload length. The detected packet type is
        /// configured in the packet type property and data rate and payload length is configured in the DetectedDataRate and DetectedPayloadLength property respectively.
        /// Refer to the CalraVan AutoDetectSignal Method topic for details about the algorithm
        /// used to detect packet type, data rate, and payload length.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="timeout">
        /// <para>
        /// Specifies the timeout, in seconds, for the measurement.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int AutoDetectSignal(string selectorString, double timeout)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AutoDetectSignal(selectorString, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// The RFSA driver adjusts its input gain for the optimal signal-to-noise ratio based on the
        /// measured input power.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="measurementInterval">
        /// <para>
        /// Specifies the amount of data, in seconds, to be analyzed to optimize the input gain for the signal.
        /// </para>
        /// 
        /// </param>
        /// <param name="referenceLevel">
        /// <para>
        /// Returns the reference level adjusted by the AutoLevel method.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int AutoLevel(string selectorString, double measurementInterval, out double referenceLevel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // referenceLevel is assigned by the implementation. If it throws, the out
                // parameter is never returned to the caller.
                return Impl.AutoLevel(selectorString, measurementInterval, out referenceLevel);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Indicates whether the measurement is complete.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="isDone">
        /// <para>
        /// Indicates whether the measurement is complete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // This polls and returns at once. Use WaitForMeasurementComplete to block.
                return Impl.CheckMeasurementStatus(selectorString, out isDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Clears the waveform and scalar named results based on the selector string. If you do not
        /// specify any named results in the selector string, the CalraVan driver clears all the named results available
        /// in the session. Refer to the Selector String topic for more information.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ClearAllNamedResults(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // ClearAllNamedResults and ClearNamedResult call different implementation entry
                // points even though their selector handling is identical.
                return Impl.ClearAllNamedResults(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Clears the waveform and scalar named results based on the selector string. If you do not
        /// specify any named results in the selector string, the CalraVan driver clears all the named results available
        /// in the session. Refer to the Selector String topic for more information.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ClearNamedResult(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ClearNamedResult(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Commits the properties configured to the device. Call this function only when you want to
        /// commit the configuration and then perform some other configuration.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int Commit(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.Commit(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Configures the Digital Edge trigger. This function enables the trigger, if necessary, and
        /// disables all other trigger types.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="digitalEdgeTriggerSource">
        /// <para>
        /// Specifies source terminal for the trigger.
        /// </para>
        /// 
        /// </param>
        /// <param name="digitalEdgeTriggerEdge">
        /// <para>
        /// Specifies the edge for the trigger.
        /// </para>
        /// 
        /// </param>
        /// <param name="triggerDelay">
        /// <para>
        /// Specifies the trigger delay time..
        /// </para>
        /// 
        /// </param>
        /// <param name="enableTrigger">
        /// <para>
        /// Specifies whether to enable the trigger for the signal configuration.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, RFmxBTMXDigitalEdgeTriggerEdge digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                RFmxBTMXParameterCheck.ValidateNotNull(digitalEdgeTriggerSource, nameof(digitalEdgeTriggerSource));
                // The edge enum is sent as its int value; the source string must be non-null.
                return Impl.ConfigureDigitalEdgeTrigger(selectorString, digitalEdgeTriggerSource, (int) digitalEdgeTriggerEdge, triggerDelay, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// When you set the frequency unit to FrequencyUnitsChannelNumber, CalraVan
        /// configures this property only when you trigger the RFmxBTMXAutoLevel or . In all other
        /// frequency unit, CalraVan converts the index channel number to frequency and configures
        /// the DUTFrequency.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="standard">
        /// <para>
        /// Specifies the standard against which measurements are done.
        /// </para>
        /// 
        /// </param>
        /// <param name="channelNumber">
        /// <para>
        /// Specifies the number of the acquisition channel.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureFrequencyChannelNumber(string selectorString, RFmxBTMXStandard standard, int channelNumber)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The standard enum is converted to int here. The obsolete overload further down
                // passes an int straight through to the same implementation call.
                return Impl.ConfigureFrequencyChannelNumber(selectorString, (int) standard, channelNumber);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the IQ Power Edge trigger. This function enables the trigger, if necessary, and
        /// disables all other trigger types.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="iqPowerEdgeTriggerSource">
        /// <para>
        /// Specifies the source for the trigger.
        /// </para>
        /// 
        /// </param>
        /// <param name="iqPowerEdgeTriggerSlope">
        /// <para>
        /// Specifies the slope for the trigger.
        /// </para>
        /// 
        /// </param>
        /// <param name="iqPowerEdgeTriggerLevel">
        /// <para>
        /// Specifies the power level at which to trigger.
        /// </para>
        /// 
        /// </param>
        /// <param name="triggerDelay">
        /// <para>
        /// Specifies the trigger delay time.
        /// </para>
        /// 
        /// </param>
        /// <param name="triggerMinimumQuietTimeMode">
        /// <para>
        /// Specifies if the Trigger Minimum Quiet Time Duration is manually specified, or a
        /// sensible value is supplied automatically. This property is obsolete, and will
        /// no longer influence anything
        /// </para>
        /// 
        /// </param>
        /// <param name="triggerMinimumQuietTimeDuration">
        /// <para>
        /// Specifies the length of the Trigger Minimum Quiet Time.
        /// </para>
        /// 
        /// </param>
        /// <param name="iqPowerEdgeTriggerLevelType">
        /// <para>
        /// Specifies if the trigger level is relative or absolute.
        /// </para>
        /// 
        /// </param>
        /// <param name="enableTrigger">
        /// <para>
        /// Specifies whether to enable the trigger for the signal configuration.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, RFmxBTMXIQPowerEdgeTriggerSlope iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, RFmxBTMXTriggerMinimumQuietTimeMode triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, RFmxBTMXIQPowerEdgeTriggerLevelType iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                RFmxBTMXParameterCheck.ValidateNotNull(iqPowerEdgeTriggerSource, nameof(iqPowerEdgeTriggerSource));
                // All three enum arguments are converted to int in the order the implementation
                // expects. Reordering these arguments would send values to the wrong parameters
                // without any compile error, because several share the int type.
                return Impl.ConfigureIQPowerEdgeTrigger(selectorString, iqPowerEdgeTriggerSource, (int) iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, (int) triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, (int) iqPowerEdgeTriggerLevelType, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the Software Edge trigger. This function enables the trigger, if necessary, and
        /// disables all other trigger types.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="triggerDelay">
        /// <para>
        /// Specifies the trigger delay time.
        /// </para>
        /// 
        /// </param>
        /// <param name="enableTrigger">
        /// <para>
        /// Specifies whether to enable the trigger for the signal configuration.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureSoftwareEdgeTrigger(selectorString, triggerDelay, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Disables trigger.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int DisableTrigger(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.DisableTrigger(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Starts a non-blocking acquisition. Use this function when there is an external source for the
        /// signal such as multi-instrument synchronized configuration where another instrument is
        /// the source for the I/Q data, or for other non-blocking acquisition use cases. Use RFmxBTMXWaitForMeasurementComplete with the same signal configuration name and selector string to wait
        /// for the acquisition to complete. For measurements to make use of the I/Q data acquired, this function
        /// must be called before the analysis function.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="resultName">
        /// <para>
        /// Specifies a name for the named result.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int Initiate(string selectorString, string resultName)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                RFmxBTMXParameterCheck.ValidateNotNull(resultName, nameof(resultName));
                // A null resultName is rejected before the acquisition starts.
                return Impl.Initiate(selectorString, resultName);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Resets the properties that are configured or read by RFmxBT to their default values.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ResetToDefault(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ResetToDefault(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Selects the specified measurements to be performed when the Initiate method is called. By
        /// default, CalraVan selects the ModAcc, FrequencyRange, ACP, Txp and
        /// PowerRamp measurements.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="measurement">
        /// <para>
        /// Specifies the measurements to be performed when you call the Initiate method.
        /// </para>
        /// 
        /// </param>
        /// <param name="enableAllTraces">
        /// <para>
        /// Specifies if the buffer required to store the traces is to be allocated.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SelectMeasurements(string selectorString, RFmxBTMXMeasurementTypes measurement, bool enableAllTraces)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The measurement flags are passed as one int, so combined flag values reach the
                // driver as a single bitwise value.
                return Impl.SelectMeasurements(selectorString, (int) measurement, enableAllTraces);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Use this function to wait for the configured acquisition or measurement to complete until the
        /// timeout expires. The overall timeout is a combination of the acquisition and the measurement
        /// time. This function is useful when you initiate a non-blocking acquisition or a non-blocking
        /// measurement.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="timeout">
        /// <para>
        /// Specifies the timeout in seconds to wait for the acquisition or measurement to complete. A value of
        /// -1 causes this functin to wait indefinitely until the acquisition or measurement is complete. If you
        /// pass 0, this function checks if the acquisition and measurement is complete and then returns
        /// immediately.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The timeout is forwarded unchanged; the 0 and -1 behaviors belong to the driver.
                return Impl.WaitForMeasurementComplete(selectorString, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the index of the channel to be acquired. This function calls the RFmxBTMXConfigureFrequency().
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="channelNumber">
        /// <para>
        /// Specifies the number of the channel index.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureChannelNumber(string selectorString, int channelNumber)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureChannelNumber(selectorString, channelNumber);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the target data rate used by the Tx packet. The unit of the data rate for LE PHY is Hz
        /// whereas for BR and EDR PHY it is symbols/second. This function calls the RFmxBTMXConfigurePacketType .
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="dataRate">
        /// <para>
        /// Specifies the symbol rate capacity used to transmit the Bluetooth packet based on Bluetooth. spec.
        /// Unit: Symbol rate in symbols/second for BR and EDR packets; Symbol rate in Hz for LE packets
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureDataRate(string selectorString, int dataRate)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureDataRate(selectorString, dataRate);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the amount of attenuation or gain applied to the input signal to obtain the optimal
        /// SNR.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="externalAttenuation">
        /// <para>
        /// Specifies the external attenuation of the RF input signal.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureExternalAttenuation(selectorString, externalAttenuation);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the center frequency of the RF signal that the RFSA device generates.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="centerFrequency">
        /// <para>
        /// This parameter specifies the center frequency of the RF signal that the RFSA device generates.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureFrequency(selectorString, centerFrequency);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the parameters required to measure the direction finding using the CTE packet.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="directionFindingMode">
        /// <para>
        /// Specifies the direction finding mode.
        /// </para>
        /// 
        /// </param>
        /// <param name="cteLength">
        /// <para>
        /// Specifies the length of the constant tone extension (CTE) field in seconds, excluding guard time,
        /// as defined in the Bluetooth spec in Volume 6 Part B, Section 2.5.3.
        /// </para>
        /// 
        /// </param>
        /// <param name="cteSlotDuration">
        /// <para>
        /// Specifies the duration of each antenna switch and sample slot in antenna switching mode, in
        /// seconds. This parameter is relevant only if the Direction Finding Mode parameter is set to
        /// RFmxBTMXDirectionFindingModeAntennaSwitching(1)
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureLEDirectionFinding(string selectorString, RFmxBTMXDirectionFindingMode directionFindingMode, double cteLength, double cteSlotDuration)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureLEDirectionFinding(selectorString, (int) directionFindingMode, cteLength, cteSlotDuration);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the Bluetooth packet type. For BR and EDR packet, payload length is configured as
        /// the maximum value of the selected packet type, if you have configured payload length mode to
        /// RFmxBTMXPayloadLengthModeMaximum.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="packetType">
        /// <para>
        /// Specifies the Bluetooth packet type.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigurePacketType(string selectorString, RFmxBTMXPacketType packetType)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigurePacketType(selectorString, (int) packetType);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the payload bit pattern in the packet payload as defined in Bluetooth.spec.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="payloadBitPattern">
        /// <para>
        /// Specifies the payload bit pattern.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigurePayloadBitPattern(string selectorString, RFmxBTMXPayloadBitPattern payloadBitPattern)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigurePayloadBitPattern(selectorString, (int) payloadBitPattern);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the packet payload length mode and parameters as defined in Bluetooth spec.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="payloadLengthMode">
        /// <para>
        /// Specifies the packet payload length mode.
        /// </para>
        /// 
        /// </param>
        /// <param name="payloadLength">
        /// <para>
        /// When you set the payload length mode parameter to RFmxBTMXPayloadLengthModeSpecification,
        /// the value of this parameter is used as the packet payload length. When you set the payload length mode
        /// parameter to RFmxBTMXPayloadLengthModeMaximum, this parameter is ignored.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigurePayloadLength(string selectorString, RFmxBTMXPayloadLengthMode payloadLengthMode, int payloadLength)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // payloadLength is forwarded even when the mode makes the driver ignore it.
                return Impl.ConfigurePayloadLength(selectorString, (int) payloadLengthMode, payloadLength);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="referenceLevelUnits">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ConfigureReferenceLevelUnits(string selectorString, RFmxBTMXReferenceLevelUnits referenceLevelUnits)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureReferenceLevelUnits(selectorString, (int) referenceLevelUnits);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the reference level which represents the maximum expected power of the RF input
        /// signal. The RFSA driver uses the reference level to adjust its input gain such that the power of the input
        /// signal is optimally represented. You can specify the reference level units by using ConfigureAmplitudeUnits
        /// method.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="referenceLevel">
        /// <para>
        /// Specifies the reference level.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureReferenceLevel(selectorString, referenceLevel);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Configures the center frequency, reference level, and external attenuation settings that the
        /// RFSA device uses to acquire the RF signal.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="centerFrequency">
        /// <para>
        /// This parameter specifies the center frequency of the RF signal that the RFSA device generates.
        /// </para>
        /// 
        /// </param>
        /// <param name="referenceLevel">
        /// <para>
        /// Sepcifies the reference level which represents the maximum expected power of the RF input signal.
        /// The RFSA driver uses the reference level to adjust its input gain such that the power of the input
        /// signal is optimally represented..
        /// </para>
        /// 
        /// </param>
        /// <param name="externalAttenuation">
        /// <para>
        /// Specifies the external attenuation of the RF input signal.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureRF(selectorString, centerFrequency, referenceLevel, externalAttenuation);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="resultName">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="iq">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="reset">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="averagingDone">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        [Obsolete(@"Use AnalyzeIQ1Waveform method instead.")]
        public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                RFmxBTMXParameterCheck.ValidateNotNull(resultName, nameof(resultName));
                // averagingDone is only produced on this obsolete path; AnalyzeIQ1Waveform takes a
                // reserved argument instead.
                return Impl.AnalyzeIQ(selectorString, resultName, iq, reset, out averagingDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="directionFindingMode">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="cteLength">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        [Obsolete(@"Use ConfigureLEDirectionFinding method.")]
        public int ConfigureDirectionFinding(string selectorString, RFmxBTMXDirectionFindingMode directionFindingMode, double cteLength)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The obsolete form takes no slot duration, unlike ConfigureLEDirectionFinding.
                return Impl.ConfigureDirectionFinding(selectorString, (int) directionFindingMode, cteLength);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Sends the software edge trigger to the driver. If you configure the trigger type to Software
        /// Edge and arm the signal session, the device waits for this function to be called before it starts the
        /// acquisition.
        /// </para>
        /// 
        /// </summary>
        /// <returns>Returns the status code of this method.</returns>
        public int SendSoftwareEdgeTrigger()
        {
            try
            {
                // No selector is validated here, because this call is not scoped to a selector
                // string.
                SessionFunctionLock.EnterReadLock();
                return Impl.SendSoftwareEdgeTrigger();
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Resets the specified property to its default value.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="attributeId">
        /// <para>
        /// Specifies the ID of an attribute.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int ResetAttribute(string selectorString, RFmxBTMXPropertyId attributeId)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // attributeId is passed as the enum, not as an int, unlike the other enum
                // parameters in this class.
                return Impl.ResetAttribute(selectorString, attributeId);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock()
;            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="resultNames">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="defaultResultExists">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        
        public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Both out values come from the implementation. defaultResultExists reports the
                // default result separately from the names array.
                return Impl.GetAllNamedResultNames(selectorString, out resultNames, out defaultResultExists);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="standard">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="channelNumber">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        [Obsolete(@"Use ConfigureFrequencyChannelNumber(string, RFmxBTMXStandard, int)")]
        public int ConfigureFrequencyChannelNumber(string selectorString, int standard, int channelNumber)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The int standard is passed without conversion, so an undefined value reaches the
                // driver unchanged.
                return Impl.ConfigureFrequencyChannelNumber(selectorString, standard, channelNumber);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetAttributeString(string selectorString, int attributeIdentifier, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The generic attribute accessors take a raw int ID and skip the typed
                // RFmxBTMXPropertyId, so any ID can be sent and only the driver rejects an invalid
                // one.
                return Properties.GetString(attributeIdentifier, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetAttributeDouble(string selectorString, int attributeIdentifier, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(attributeIdentifier, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetAttributeInt(string selectorString, int attributeIdentifier, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(attributeIdentifier, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetAttributeBool(string selectorString, int attributeIdentifier, out bool value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetBool(attributeIdentifier, selectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetAttributeString(string selectorString, int attributeIdentifier, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // As with the typed string setters, only null is rejected.
                RFmxBTMXParameterCheck.ValidateNotNull(value, nameof(value));
                return Properties.SetString(attributeIdentifier, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetAttributeDouble(string selectorString, int attributeIdentifier, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(attributeIdentifier, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetAttributeInt(string selectorString, int attributeIdentifier, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(attributeIdentifier, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// <para>
        /// Obsolete
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <param name="value">
        /// <para>
        /// Obsolete.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int SetAttributeBool(string selectorString, int attributeIdentifier, bool value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxBTMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetBool(attributeIdentifier, selectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        #endregion
        #region Static Methods

        /// <summary>
        /// <para>
        /// Builds the result string by using the result name. Refer to CalraVan Selector String
        /// for more details.
        /// </para>
        /// 
        /// </summary>
        /// <param name="resultName">
        /// <para>
        /// Specifies the name created while cloning the signal configuration. You can use this parameter to name
        /// the result.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns selector string built using the input result name. </returns>
        public static string BuildResultString(string resultName)
        {
            // Static builders use no lock and no instance state, so they can be called before any
            // configuration exists or after it is disposed.
            RFmxBTMXParameterCheck.ValidateNotNull(resultName, nameof(resultName));
            return RFmxBTMXBuildStringUtility.BuildResultString(resultName);
        }
        /// <summary>
        /// <para>
        /// Builds the offset string by using the selector string and offset number.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="offsetNumber">
        /// <para>
        /// This parameter specifies the absolute value of the offset.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns selector string built using the input selector string and offset number. </returns>
        public static string BuildOffsetString(string selectorString, int offsetNumber)
        {
            // Only null is checked here; the offset number is passed through without a range
            // check.
            RFmxBTMXParameterCheck.ValidateNotNull(selectorString, nameof(selectorString));
            return RFmxBTMXBuildStringUtility.BuildOffsetString(selectorString, offsetNumber);
        }
        /// <summary>
        /// <para>
        /// Builds the slot string by using the selector string and slot number.
        /// </para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Value must be a valid selector string.
        /// </para>
        /// <para>
        /// Example: "port0,2"
        /// </para>
        /// </param>
        /// <param name="slotNumber">
        /// <para>
        /// This parameter specifies the absolute value of the slot.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns selector string built using the input selector string and slot number. </returns>
        public static string BuildSlotString(string selectorString, int slotNumber)
        {
            RFmxBTMXParameterCheck.ValidateNotNull(selectorString, nameof(selectorString));
            return RFmxBTMXBuildStringUtility.BuildSlotString(selectorString, slotNumber);
        }
        #endregion
        #region Clone, Dispose and Close Signal Configuration

        /// <summary>
        /// Closes the signal configuration specified by the SignalConfigurationName property.
        /// 
        /// Do not call any function using this handle after calling this function.
        /// This function is typically called from the .Dispose() method.
        /// </summary>
        /// <returns>Returns the status code of this method.</returns>

        public int DeleteSignalConfiguration()
        {
            // The public delete passes false, so driver errors are reported to the caller. Dispose
            // passes true to suppress them.
            return DeleteSignalConfiguration(false);
        }

        /// <summary>
        /// <para>
        /// Clones the current signal configuration and returns the new signal configuration object.
        /// </para>
        /// 
        /// </summary>
        /// <param name="newSignalName">
        /// <para>
        /// Specifies the new signal name. CalraVan does not accept empty string or "0" as valid values.
        /// Instead, CalraVan considers empty strings and "0" as the default signal name
        /// ("").
        /// </para>
        /// 
        /// </param>
        /// <param name="signalConfiguration">
        /// <para>
        /// Return the new signal configuration object. It is a CalraVan type. Refer to
        /// CalraVan Type topic for more details.
        /// </para>
        /// 
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int CloneSignalConfiguration(string newSignalName, out RFmxBTMX signalConfiguration)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Any signal qualifier is stripped from the new name before cloning, so the
                // implementation receives a bare name.
                newSignalName = RFmxBTMXParameterCheck.ValidateAndRemoveSignalQualifier(newSignalName, nameof(newSignalName));
                // The new object is created by the implementation and is owned by the caller, who
                // must dispose it separately from this one.
                return Impl.CloneSignalConfiguration(newSignalName, out signalConfiguration);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        ///   <para>Returns the error information for the asynchronous operation from the last call of CalraVan methods. </para>
        /// </summary>
        /// <param name="errorCode">
        ///   <para>Specifies a pointer to the error code returned.Return Value Data Type:
        /// </para>
        /// </param>
        /// <param name="errorDescription">
        ///   <para>Specifies a pointer to the error string returned. </para>
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetError(out int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                // Error retrieval takes only the read lock and no selector. It still goes through
                // Impl, so it throws after disposal.
                return Impl.GetError(out errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        ///   <para>Returns the warning information for the asynchronous operation from the last call of CalraVan methods. </para>
        /// </summary>
        /// <param name="warningCode">
        ///   <para>Specifies a pointer to the warning code returned.Return Value Data Type:
        /// </para>
        /// </param>
        /// <param name="warningDescription">
        ///   <para>Specifies a pointer to the warning string returned. </para>
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetWarning(out int warningCode, out string warningDescription)
        {
            // Warnings are read through the same call as errors, so GetWarning and GetError return
            // the same code and text.
            return GetError(out warningCode, out warningDescription);
        }


        /// <summary>
        ///   <para>Returns the error information for the asynchronous operation from the last call of CalraVan methods. </para>
        /// </summary>
        /// <param name="errorCode">
        ///   <para>Specifies the error code.</para>
        /// </param>
        /// <param name="errorDescription">
        ///   <para>Specifies a pointer to the error string returned. </para>
        /// </param>
        /// <returns>Returns the status code of this method.</returns>
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                // This converts a code to text through the implementation and throws after
                // disposal like other calls.
                return Impl.GetErrorString(errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>
        /// Determines whether the instance is disposed.
        /// </summary>
        public bool IsDisposed
        {
            get { return _isDisposed; }
        }

        /// <summary>
        /// SuppressFinalize is called after Dispose(true). The class defines no finalizer, so it
        /// only tells the runtime none is needed.
        /// </summary>
        void DisposeAndSuppressFinalize()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// <para>Cleans-up all instance from CalraVan session.</para>
        /// </summary>

        [SecuritySafeCritical]
        public void Dispose()
        {
            // Repeated Dispose calls are no-ops once the flag is set. This outer check is not
            // under the lock, so the check in DeleteSignalConfiguration is the one that prevents a
            // double delete.
            if (!_isDisposed)
            {
                // The default configuration is only released locally and is never deleted in the
                // driver; every named configuration is deleted with driver errors ignored.
                if (SignalConfigurationName.Equals(DefaultSignalName))
                {
                    DisposeAndSuppressFinalize();
                }
                else
                {
                    // The status code is discarded because Dispose returns void, and driver errors
                    // are already suppressed by passing true.
                    DeleteSignalConfiguration(true);
                }
            }
        }

        /// <summary>
        /// The status code from the driver delete is returned. It stays 0 when the object was
        /// already disposed, so a second delete reports success without calling the driver.
        /// </summary>
        int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            int error = 0;
            try
            {
                // The write lock waits for all read-locked calls, including those from the
                // measurement objects, to finish before the configuration is deleted.
                SessionFunctionLock.EnterWriteLock();
                // This is re-checked under the write lock because another thread may have disposed
                // the object between the caller's check and lock entry.
                if (!_isDisposed)
                {
                    // The driver-side delete happens before local disposal. If it throws, the
                    // object is left undisposed, and the finally block still releases the lock.
                    error = Impl.DeleteSignalConfiguration(ignoreDriverError);
                    // This re-enters the write lock already held, which only works because the
                    // lock allows recursion.
                    DisposeAndSuppressFinalize();
                }
            }
            finally
            {
                SessionFunctionLock.ExitWriteLock();
            }
            return error;
        }

        void Dispose(bool disposing)
        {
            // Entering and exiting here are not wrapped in try/finally, so an exception from
            // _impl.Dispose would leave the write lock held.
            SessionFunctionLock.EnterWriteLock();
            if (!_isDisposed)
            {
                // Impl is read while _isDisposed is still false, so this getter does not throw.
                // Any call that reaches Impl after the flag is set throws.
                if (disposing && Impl != null)
                {
                    _impl.Dispose();
                }
                // The flag is set even when disposing is false, so the implementation is not
                // released on that path.
                _isDisposed = true;
            }
            SessionFunctionLock.ExitWriteLock();
        }

        void ThrowIfDisposed()
        {
            // The fixed label identifies the object type in the exception message; it does not
            // include the signal name.
            if (IsDisposed)
                throw RFmxBTMXExceptionBuilder.DisposedObject("BT Signal Configuration");
        }
        #endregion
    }
}

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace NationalInstruments.Grpc.NiRFmxBluetooth {

  #region Messages
  /// <summary>Response type for the BTMXTWENTYdBBandwidthFetchMeasurement method.</summary>
  internal sealed partial class TwentydBBandwidthFetchMeasurementResponse : pb::IMessage<TwentydBBandwidthFetchMeasurementResponse> {
    /// <summary>
    /// One parser is shared by every caller and holds no state; its factory lambda gives each parse
    /// a fresh empty instance, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<TwentydBBandwidthFetchMeasurementResponse> _parser = new pb::MessageParser<TwentydBBandwidthFetchMeasurementResponse>(() => new TwentydBBandwidthFetchMeasurementResponse());
    /// <summary>
    /// Holds fields read with tags this class does not recognize, so they are written back out
    /// unchanged. It stays null until the first such field arrives, which is why every use below
    /// either checks for null or hands null to UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TwentydBBandwidthFetchMeasurementResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by fixed position in the reflection class's message list, so this
      // index must match where this message sits in that list; otherwise reflection and JSON
      // formatting would describe a different message.
      get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[259]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TwentydBBandwidthFetchMeasurementResponse() {
      // Runs the partial hook; when no other part of the class implements it, the language removes
      // the call entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TwentydBBandwidthFetchMeasurementResponse(TwentydBBandwidthFetchMeasurementResponse other) : this() {
      // The status and the four measured values are value types, so assigning them gives an
      // independent copy; only the unknown-field set needs an explicit Clone.
      status_ = other.status_;
      peakPower_ = other.peakPower_;
      bandwidth_ = other.bandwidth_;
      highFrequency_ = other.highFrequency_;
      lowFrequency_ = other.lowFrequency_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TwentydBBandwidthFetchMeasurementResponse Clone() {
      return new TwentydBBandwidthFetchMeasurementResponse(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar: zero doubles as "not set", so a status of 0 is never written and a receiver
    /// cannot tell it from an absent status.
    /// </summary>
    private int status_;
    /// <summary>
    /// The status of the operation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "peak_power" field.</summary>
    public const int PeakPowerFieldNumber = 2;
    private double peakPower_;
    /// <summary>
    /// The power level of the 20 dB bandwidth.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PeakPower {
      get { return peakPower_; }
      set {
        peakPower_ = value;
      }
    }

    /// <summary>Field number for the "bandwidth" field.</summary>
    public const int BandwidthFieldNumber = 3;
    private double bandwidth_;
    /// <summary>
    /// The measured 20 dB bandwidth.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Bandwidth {
      get { return bandwidth_; }
      set {
        bandwidth_ = value;
      }
    }

    /// <summary>Field number for the "high_frequency" field.</summary>
    public const int HighFrequencyFieldNumber = 4;
    private double highFrequency_;
    /// <summary>
    /// The frequency at the upward edge of the 20 dB bandwidth.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double HighFrequency {
      get { return highFrequency_; }
      set {
        highFrequency_ = value;
      }
    }

    /// <summary>Field number for the "low_frequency" field.</summary>
    public const int LowFrequencyFieldNumber = 5;
    private double lowFrequency_;
    /// <summary>
    /// The frequency at the downward edge of the 20 dB bandwidth.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LowFrequency {
      get { return lowFrequency_; }
      set {
        lowFrequency_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast turns null or an object of any other type into null, which the typed overload
      // then rejects.
      return Equals(other as TwentydBBandwidthFetchMeasurementResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TwentydBBandwidthFetchMeasurementResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is trivially equal, which skips the per-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      // Doubles are compared by bit pattern rather than with ==, so a NaN equals an identical NaN,
      // while 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PeakPower, other.PeakPower)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Bandwidth, other.Bandwidth)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(HighFrequency, other.HighFrequency)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LowFrequency, other.LowFrequency)) return false;
      // Unknown fields take part in equality, so two messages with equal known values but
      // different unrecognized data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a fresh instance and one whose fields
      // were all set back to zero hash alike, matching Equals.
      int hash = 1;
      if (Status != 0) hash ^= Status.GetHashCode();
      // Uses the same bit-pattern comparer as Equals, so values that Equals treats as equal always
      // hash alike.
      if (PeakPower != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PeakPower);
      if (Bandwidth != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Bandwidth);
      if (HighFrequency != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(HighFrequency);
      if (LowFrequency != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LowFrequency);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order and only when non-default; a message with
      // every field zero and no unknown fields encodes as zero bytes.
      if (Status != 0) {
        // A tag is the field number shifted left by three, ORed with the wire type: (1 << 3) | 0 =
        // 8, a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Status);
      }
      // A value of -0.0 compares equal to 0D, so it is skipped, and a reader gets positive zero
      // back.
      if (PeakPower != 0D) {
        // (2 << 3) | 1 = 17, where wire type 1 marks a fixed 64-bit value; fields 3, 4 and 5
        // follow the same rule as 25, 33 and 41.
        output.WriteRawTag(17);
        output.WriteDouble(PeakPower);
      }
      if (Bandwidth != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Bandwidth);
      }
      if (HighFrequency != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(HighFrequency);
      }
      if (LowFrequency != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(LowFrequency);
      }
      if (_unknownFields != null) {
        // Unrecognized fields are appended after all known ones.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Status != 0) {
        // One tag byte plus the varint length of the value; a negative status is sign-extended to
        // ten bytes, so Status = -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (PeakPower != 0D) {
        // Each non-zero double costs one tag byte plus eight fixed bytes. With all four doubles
        // set and Status 5, the total is 4 * 9 + 2 = 38 bytes, and this count must agree with what
        // WriteTo emits.
        size += 1 + 8;
      }
      if (Bandwidth != 0D) {
        size += 1 + 8;
      }
      if (HighFrequency != 0D) {
        size += 1 + 8;
      }
      if (LowFrequency != 0D) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TwentydBBandwidthFetchMeasurementResponse other) {
      // A null source makes the merge a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a source whose Status is 0 leaves this Status as it
      // was; zero can never be merged in over a non-zero value.
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.PeakPower != 0D) {
        PeakPower = other.PeakPower;
      }
      if (other.Bandwidth != 0D) {
        Bandwidth = other.Bandwidth;
      }
      if (other.HighFrequency != 0D) {
        HighFrequency = other.HighFrequency;
      }
      if (other.LowFrequency != 0D) {
        LowFrequency = other.LowFrequency;
      }
      // Combines both unknown-field sets instead of replacing this one's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a field appears twice, the
      // later value overwrites the earlier one, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is stored as unknown instead of being rejected, including a
            // known field number sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Status = input.ReadInt32();
            break;
          }
          case 17: {
            PeakPower = input.ReadDouble();
            break;
          }
          case 25: {
            Bandwidth = input.ReadDouble();
            break;
          }
          case 33: {
            HighFrequency = input.ReadDouble();
            break;
          }
          case 41: {
            LowFrequency = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>Request type for the BTMXTWENTYdBBandwidthFetchSpectrum method.</summary>
  internal sealed partial class TwentydBBandwidthFetchSpectrumRequest : pb::IMessage<TwentydBBandwidthFetchSpectrumRequest> {
    /// <summary>
    /// Same shared, stateless parser pattern as the other messages; each parse starts from a new
    /// empty request.
    /// </summary>
    private static readonly pb::MessageParser<TwentydBBandwidthFetchSpectrumRequest> _parser = new pb::MessageParser<TwentydBBandwidthFetchSpectrumRequest>(() => new TwentydBBandwidthFetchSpectrumRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TwentydBBandwidthFetchSpectrumRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Positional lookup again: 260 must be this request's slot in the reflection message list.
      get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[260]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TwentydBBandwidthFetchSpectrumRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TwentydBBandwidthFetchSpectrumRequest(TwentydBBandwidthFetchSpectrumRequest other) : this() {
      // Session is itself a message, so it is cloned rather than shared, and a null instrument
      // stays null; the selector string is immutable, so copying the reference is enough.
      instrument_ = other.instrument_ != null ? other.instrument_.Clone() : null;
      selectorString_ = other.selectorString_;
      timeout_ = other.timeout_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TwentydBBandwidthFetchSpectrumRequest Clone() {
      return new TwentydBBandwidthFetchSpectrumRequest(this);
    }

    /// <summary>Field number for the "instrument" field.</summary>
    public const int InstrumentFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. Unlike the scalars it has no zero default, so presence is
    /// checked by reference throughout.
    /// </summary>
    private global::NationalInstruments.Grpc.Device.Session instrument_;
    /// <summary>
    /// This corresponds to the niRFmxInstrHandle returned by niRFmxInstr_InitializeWithChannels.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::NationalInstruments.Grpc.Device.Session Instrument {
      get { return instrument_; }
      set {
        instrument_ = value;
      }
    }

    /// <summary>Field number for the "selector_string" field.</summary>
    public const int SelectorStringFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, not null, and the setter keeps it non-null, so the Length checks
    /// elsewhere never meet a null.
    /// </summary>
    private string selectorString_ = "";
    /// <summary>
    /// The instrument and subblock name on which to perform the measurement. For example,
    /// 'port0\subblock0'.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SelectorString {
      get { return selectorString_; }
      set {
        // Passing null throws ArgumentNullException instead of being stored; an empty string is
        // the default and is not written.
        selectorString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timeout" field.</summary>
    public const int TimeoutFieldNumber = 3;
    /// <summary>
    /// A timeout of 0 is the default and is not sent; this class puts no range or sign check on the
    /// value.
    /// </summary>
    private double timeout_;
    /// <summary>
    /// The maximum amount of time to wait for the specified measurement.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Timeout {
      get { return timeout_; }
      set {
        timeout_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TwentydBBandwidthFetchSpectrumRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TwentydBBandwidthFetchSpectrumRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals covers the null cases: two absent instruments are equal and one absent one
      // is not; otherwise it defers to Session's own Equals.
      if (!object.Equals(Instrument, other.Instrument)) return false;
      // String == compares by value, ordinally, not by reference.
      if (SelectorString != other.SelectorString) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Timeout, other.Timeout)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Tests the backing field for presence, so an absent instrument adds nothing to the hash,
      // matching the null-equals-null rule in Equals.
      if (instrument_ != null) hash ^= Instrument.GetHashCode();
      if (SelectorString.Length != 0) hash ^= SelectorString.GetHashCode();
      if (Timeout != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Timeout);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      if (instrument_ != null) {
        // (1 << 3) | 2 = 10, where wire type 2 marks a length-prefixed value; the nested Session
        // uses it here and the string uses it at tag 18.
        output.WriteRawTag(10);
        output.WriteMessage(Instrument);
      }
      if (SelectorString.Length != 0) {
        output.WriteRawTag(18);
        // The string goes out as UTF-8 bytes behind a varint length.
        output.WriteString(SelectorString);
      }
      if (Timeout != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Timeout);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (instrument_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the nested message's length prefix
        // and body; a Session that encodes to 5 bytes adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Instrument);
      }
      if (SelectorString.Length != 0) {
        // For example, "ab" adds 1 tag byte + 1 length byte + 2 UTF-8 bytes = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SelectorString);
      }
      if (Timeout != 0D) {
        // Fixed cost of 9 bytes, the same as any non-zero double.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TwentydBBandwidthFetchSpectrumRequest other) {
      if (other == null) {
        return;
      }
      // An incoming Session is merged field by field into this one, which is created first if
      // absent, rather than replacing this instance's reference.
      if (other.instrument_ != null) {
        if (instrument_ == null) {
          Instrument = new global::NationalInstruments.Grpc.Device.Session();
        }
        Instrument.MergeFrom(other.Instrument);
      }
      if (other.SelectorString.Length != 0) {
        SelectorString = other.SelectorString;
      }
      if (other.Timeout != 0D) {
        Timeout = other.Timeout;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated tag 10 merges into the same Session instead of replacing it, as protobuf
            // requires for embedded messages.
            if (instrument_ == null) {
              Instrument = new global::NationalInstruments.Grpc.Device.Session();
            }
            input.ReadMessage(Instrument);
            break;
          }
          case 18: {
            SelectorString = input.ReadString();
            break;
          }
          case 25: {
            // Tag 25 is (3 << 3) | 1, a fixed 64-bit double.
            Timeout = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>Response type for the BTMXTWENTYdBBandwidthFetchSpectrum method.</summary>
  internal sealed partial class TwentydBBandwidthFetchSpectrumResponse : pb::IMessage<TwentydBBandwidthFetchSpectrumResponse> {
    private static readonly pb::MessageParser<TwentydBBandwidthFetchSpectrumResponse> _parser = new pb::MessageParser<TwentydBBandwidthFetchSpectrumResponse>(() => new TwentydBBandwidthFetchSpectrumResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TwentydBBandwidthFetchSpectrumResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Positional lookup: 261 must be this response's slot in the reflection message list.
      get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[261]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TwentydBBandwidthFetchSpectrumResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TwentydBBandwidthFetchSpectrumResponse(TwentydBBandwidthFetchSpectrumResponse other) : this() {
      status_ = other.status_;
      x0_ = other.x0_;
      dx_ = other.dx_;
      // The float list is cloned, so the copy's list can be changed without touching the
      // original's.
      spectrum_ = other.spectrum_.Clone();
      actualArraySize_ = other.actualArraySize_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TwentydBBandwidthFetchSpectrumResponse Clone() {
      return new TwentydBBandwidthFetchSpectrumResponse(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    private int status_;
    /// <summary>
    /// The status of the operation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "x0" field.</summary>
    public const int X0FieldNumber = 2;
    private double x0_;
    /// <summary>
    /// The start frequency of the FFT spectrum.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double X0 {
      get { return x0_; }
      set {
        x0_ = value;
      }
    }

    /// <summary>Field number for the "dx" field.</summary>
    public const int DxFieldNumber = 3;
    private double dx_;
    /// <summary>
    /// The frequency interval of the FFT spectrum.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Dx {
      get { return dx_; }
      set {
        dx_ = value;
      }
    }

    /// <summary>Field number for the "spectrum" field.</summary>
    public const int SpectrumFieldNumber = 4;
    /// <summary>
    /// The codec carries tag 34, that is (4 &lt;&lt; 3) | 2, so the list is written packed: one
    /// tag, a length varint, then 4 bytes per float.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_spectrum_codec
        = pb::FieldCodec.ForFloat(34);
    /// <summary>
    /// It is readonly and exposed without a setter: callers change its contents but never swap the
    /// list, and it is never null, so nothing here checks it for null.
    /// </summary>
    private readonly pbc::RepeatedField<float> spectrum_ = new pbc::RepeatedField<float>();
    /// <summary>
    /// The array containing the FFT power of the carrier.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<float> Spectrum {
      get { return spectrum_; }
    }

    /// <summary>Field number for the "actual_array_size" field.</summary>
    public const int ActualArraySizeFieldNumber = 5;
    /// <summary>
    /// Travels as a field of its own; nothing in this class ties it to Spectrum.Count, so the two
    /// values can differ.
    /// </summary>
    private int actualArraySize_;
    /// <summary>
    /// The size of the returned data in the spectrum parameter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActualArraySize {
      get { return actualArraySize_; }
      set {
        actualArraySize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TwentydBBandwidthFetchSpectrumResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TwentydBBandwidthFetchSpectrumResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(X0, other.X0)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Dx, other.Dx)) return false;
      // RepeatedField equality compares the elements one by one, in order.
      if(!spectrum_.Equals(other.spectrum_)) return false;
      if (ActualArraySize != other.ActualArraySize) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Status != 0) hash ^= Status.GetHashCode();
      if (X0 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(X0);
      if (Dx != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Dx);
      // Unlike the scalars, the list is hashed without a default-value check; its hash depends on
      // its contents.
      hash ^= spectrum_.GetHashCode();
      if (ActualArraySize != 0) hash ^= ActualArraySize.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Status != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Status);
      }
      if (X0 != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(X0);
      }
      if (Dx != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Dx);
      }
      // Written packed through the codec; for three floats this is tag 34, length 12 and 12 data
      // bytes, 14 bytes in all.
      spectrum_.WriteTo(output, _repeated_spectrum_codec);
      if (ActualArraySize != 0) {
        // (5 << 3) | 0 = 40, a varint.
        output.WriteRawTag(40);
        output.WriteInt32(ActualArraySize);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (X0 != 0D) {
        size += 1 + 8;
      }
      if (Dx != 0D) {
        size += 1 + 8;
      }
      // Must agree with WriteTo: three floats add 1 + 1 + 12 = 14 bytes.
      size += spectrum_.CalculateSize(_repeated_spectrum_codec);
      if (ActualArraySize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActualArraySize);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TwentydBBandwidthFetchSpectrumResponse other) {
      if (other == null) {
        return;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.X0 != 0D) {
        X0 = other.X0;
      }
      if (other.Dx != 0D) {
        Dx = other.Dx;
      }
      // Appends rather than replaces, so merging a source holding 3 floats into one holding 2
      // leaves 5; ActualArraySize meanwhile is simply overwritten when the source's is non-zero.
      spectrum_.Add(other.spectrum_);
      if (other.ActualArraySize != 0) {
        ActualArraySize = other.ActualArraySize;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Status = input.ReadInt32();
            break;
          }
          case 17: {
            X0 = input.ReadDouble();
            break;
          }
          case 25: {
            Dx = input.ReadDouble();
            break;
          }
          // 34 is the packed form, and 37 = (4 << 3) | 5 is a single unpacked 32-bit float; both
          // append to the list, so a stream that mixes the two forms is read in arrival order.
          case 34:
          case 37: {
            spectrum_.AddEntriesFrom(input, _repeated_spectrum_codec);
            break;
          }
          case 40: {
            // Overwrites any earlier value; it is not checked against the number of floats read.
            ActualArraySize = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

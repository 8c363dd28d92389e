/*
 * Defines three protobuf message classes for the NiRFmxBluetooth gRPC service: a request carrying
 * an instrument Session, a selector string and a timeout, and two responses that each carry a
 * status code, float trace lists and an actual array size. Each class writes itself with WriteTo,
 * sizes itself with CalculateSize, and reads itself back with MergeFrom(CodedInputStream), which
 * the static Parser reaches on a fresh instance. WriteTo and CalculateSize must skip and include
 * exactly the same fields, or the length prefixes that callers write from CalculateSize will not
 * match the bytes. Fields holding their default value are left off the wire. Tags the class does
 * not recognize are kept in _unknownFields and written back out, so they survive a parse and
 * re-serialize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace NationalInstruments.Grpc.NiRFmxBluetooth {

  #region Messages
  /// <summary>
  /// Response message holding a status, two float lists named Time and FrequencyErrorWiPlusW0, and
  /// an ActualArraySize; nothing in this class ties ActualArraySize to the list counts, so callers
  /// must keep them consistent themselves.
  /// </summary>
  internal sealed class ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse : pb::IMessage<ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse>
      , pb::IDeepCloneable<ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse>
      {
    /// <summary>
    /// Shared, stateless parser: its factory builds an empty message on each parse, and the library
    /// then fills that message through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse> _parser = new pb::MessageParser<ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse>(() => new ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse());
    /// <summary>
    /// Holds fields read from the wire whose tags this class has no case for; it stays null until
    /// the first unknown tag arrives, which is why every use checks for null or goes through
    /// UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the reflection class's message list, so
      // the index must match the order in which that list is built.
      get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[187]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse(ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse other) : this() {
      // Copy constructor producing a deep copy: scalars are copied by value, and the repeated
      // lists and unknown fields are cloned, so later edits to either message do not show up in
      // the other.
      status_ = other.status_;
      // Clone is required because time_ is readonly and exposed without a setter; sharing the list
      // would let an Add on the copy change the source.
      time_ = other.time_.Clone();
      frequencyErrorWiPlusW0_ = other.frequencyErrorWiPlusW0_.Clone();
      actualArraySize_ = other.actualArraySize_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse Clone() {
      return new ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Zero means "unset" on the wire: WriteTo omits it, and MergeFrom never lets a zero overwrite
    /// an existing value.
    /// </summary>
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    /// <summary>
    /// The codec tag 18 is (2 &lt;&lt; 3) | 2, field 2 with the length-delimited wire type, so the
    /// floats are written packed, as one length prefix followed by 4 bytes per value.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_time_codec
        = pb::FieldCodec.ForFloat(18);
    /// <summary>
    /// Readonly and created up front, so Time is never null; callers fill it through Add rather
    /// than by assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<float> time_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<float> Time {
      get { return time_; }
    }

    /// <summary>Field number for the "frequency_error_wi_plus_w0" field.</summary>
    public const int FrequencyErrorWiPlusW0FieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, the packed form of field 3, which also follows the
    /// 4-bytes-per-float layout.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_frequencyErrorWiPlusW0_codec
        = pb::FieldCodec.ForFloat(26);
    private readonly pbc::RepeatedField<float> frequencyErrorWiPlusW0_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<float> FrequencyErrorWiPlusW0 {
      get { return frequencyErrorWiPlusW0_; }
    }

    /// <summary>Field number for the "actualArraySize" field.</summary>
    public const int ActualArraySizeFieldNumber = 4;
    private int actualArraySize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActualArraySize {
      get { return actualArraySize_; }
      set {
        actualArraySize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Casting with as turns a non-matching type into null, which the typed overload then reports
      // as unequal.
      return Equals(other as ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in declaration order and stops at the first mismatch; the two lists are
      // compared element by element, with their lengths included.
      if (Status != other.Status) return false;
      if(!time_.Equals(other.time_)) return false;
      if(!frequencyErrorWiPlusW0_.Equals(other.frequencyErrorWiPlusW0_)) return false;
      if (ActualArraySize != other.ActualArraySize) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different preserved unknown tags are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Fields are combined by XOR starting from 1, and default scalars are skipped so that unset
      // and explicitly zero values hash alike, matching Equals, which treats them the same.
      int hash = 1;
      if (Status != 0) hash ^= Status.GetHashCode();
      // Lists are always mixed in, even when empty, so the result stays consistent with Equals,
      // which also compares empty lists.
      hash ^= time_.GetHashCode();
      hash ^= frequencyErrorWiPlusW0_.GetHashCode();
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
      // Raw tag 8 is (1 << 3) | 0, field 1 as a varint; a nonzero Status such as 5 costs two
      // bytes, the tag and 0x05.
      if (Status != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Status);
      }
      // Writes nothing for an empty list; otherwise it writes the tag, the byte length and then
      // the floats, for example 18, 12 and then 12 bytes for three values.
      time_.WriteTo(output, _repeated_time_codec);
      frequencyErrorWiPlusW0_.WriteTo(output, _repeated_frequencyErrorWiPlusW0_codec);
      if (ActualArraySize != 0) {
        // Tag 32 is (4 << 3) | 0, field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(ActualArraySize);
      }
      // Re-emits preserved unknown fields after the known ones, so a message parsed from newer
      // data keeps those fields on a round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must mirror WriteTo exactly: each present scalar adds one tag byte plus its varint length,
      // and each packed list adds its tag, length prefix and data.
      int size = 0;
      if (Status != 0) {
        // A negative Status is encoded as a sign-extended varint, so ComputeInt32Size returns 10
        // and the field costs 11 bytes; Status = 5 costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      // Three floats give 1 tag byte + 1 length byte + 12 data bytes = 14, and an empty list gives
      // 0.
      size += time_.CalculateSize(_repeated_time_codec);
      size += frequencyErrorWiPlusW0_.CalculateSize(_repeated_frequencyErrorWiPlusW0_codec);
      if (ActualArraySize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActualArraySize);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ModAccFetchFrequencyErrorWiPlusW0TraceEDRResponse other) {
      // A null source is ignored instead of throwing, so merging null leaves this message
      // unchanged.
      if (other == null) {
        return;
      }
      // Scalars from other replace this message's values only when they are nonzero, so a zero in
      // other can never clear a value that is already set.
      if (other.Status != 0) {
        Status = other.Status;
      }
      // Lists are appended, not replaced: if time_ holds [1, 2] and other.time_ holds [3], the
      // result is [1, 2, 3].
      time_.Add(other.time_);
      frequencyErrorWiPlusW0_.Add(other.frequencyErrorWiPlusW0_);
      if (other.ActualArraySize != 0) {
        ActualArraySize = other.ActualArraySize;
      }
      // Combines both unknown-field sets, so tags preserved on either side are kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
      // message; a scalar tag seen twice keeps the last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with an unexpected wire
            // type, is stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Status = input.ReadInt32();
            break;
          }
          // Tag 18 is the packed form and 21 is (2 << 3) | 5, a single fixed32 float; both forms
          // are accepted and append to time_, so data written either way parses.
          case 18:
          case 21: {
            time_.AddEntriesFrom(input, _repeated_time_codec);
            break;
          }
          case 26:
          // Tag 29 is an unpacked float for field 3; like 26 it appends, so repeated occurrences
          // add up rather than overwrite.
          case 29: {
            frequencyErrorWiPlusW0_.AddEntriesFrom(input, _repeated_frequencyErrorWiPlusW0_codec);
            break;
          }
          // Reads field 4 as a varint; the value is stored as sent and not checked against the
          // list lengths.
          case 32: {
            ActualArraySize = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message naming an instrument Session, a SelectorString and a Timeout; unlike the
  /// responses it holds a nested message, which is cloned, merged and parsed recursively.
  /// </summary>
  internal sealed class ModAccFetchFrequencyTraceRequest : pb::IMessage<ModAccFetchFrequencyTraceRequest>
      , pb::IDeepCloneable<ModAccFetchFrequencyTraceRequest>
      {
    private static readonly pb::MessageParser<ModAccFetchFrequencyTraceRequest> _parser = new pb::MessageParser<ModAccFetchFrequencyTraceRequest>(() => new ModAccFetchFrequencyTraceRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ModAccFetchFrequencyTraceRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[188]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModAccFetchFrequencyTraceRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModAccFetchFrequencyTraceRequest(ModAccFetchFrequencyTraceRequest other) : this() {
      // The nested Session is cloned only when present, so a null instrument stays null in the
      // copy; the string is shared, which is harmless because strings are immutable.
      instrument_ = other.instrument_ != null ? other.instrument_.Clone() : null;
      selectorString_ = other.selectorString_;
      timeout_ = other.timeout_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModAccFetchFrequencyTraceRequest Clone() {
      return new ModAccFetchFrequencyTraceRequest(this);
    }

    /// <summary>Field number for the "instrument" field.</summary>
    public const int InstrumentFieldNumber = 1;
    /// <summary>
    /// Null means absent: WriteTo skips it, and both MergeFrom methods create it on demand before
    /// merging into it.
    /// </summary>
    private global::NationalInstruments.Grpc.Device.Session instrument_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::NationalInstruments.Grpc.Device.Session Instrument {
      get { return instrument_; }
      set {
        instrument_ = value;
      }
    }

    /// <summary>Field number for the "selectorString" field.</summary>
    public const int SelectorStringFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in WriteTo, CalculateSize
    /// and GetHashCode never see null.
    /// </summary>
    private string selectorString_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SelectorString {
      get { return selectorString_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the field is never null; assign
        // an empty string to clear it instead.
        selectorString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timeout" field.</summary>
    public const int TimeoutFieldNumber = 3;
    private double timeout_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Timeout {
      get { return timeout_; }
      set {
        timeout_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ModAccFetchFrequencyTraceRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ModAccFetchFrequencyTraceRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Instrument, other.Instrument)) return false;
      if (SelectorString != other.SelectorString) return false;
      // Doubles are compared by bit pattern, so NaN equals NaN, but 0.0 and -0.0 count as
      // different values.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Timeout, other.Timeout)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (instrument_ != null) hash ^= Instrument.GetHashCode();
      if (SelectorString.Length != 0) hash ^= SelectorString.GetHashCode();
      // Uses the same bitwise comparer for hashing, so values Equals treats as equal also hash
      // alike.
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
        // Tag 10 is (1 << 3) | 2; the Session is written as a length-delimited nested message.
        output.WriteRawTag(10);
        output.WriteMessage(Instrument);
      }
      if (SelectorString.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SelectorString);
      }
      if (Timeout != 0D) {
        // Tag 25 is (3 << 3) | 1, the fixed64 wire type, so a double always takes exactly 8 bytes
        // after the tag.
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
        // One tag byte plus the nested message's length prefix and body, as computed by
        // ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Instrument);
      }
      if (SelectorString.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SelectorString);
      }
      if (Timeout != 0D) {
        // A double is fixed width, so one tag byte plus 8 data bytes gives 9 for any nonzero
        // Timeout.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ModAccFetchFrequencyTraceRequest other) {
      if (other == null) {
        return;
      }
      // Merges into an existing Session instead of replacing it, so fields set only on this side's
      // Session survive the merge.
      if (other.instrument_ != null) {
        if (instrument_ == null) {
          Instrument = new global::NationalInstruments.Grpc.Device.Session();
        }
        Instrument.MergeFrom(other.Instrument);
      }
      // An empty string in other counts as unset and does not clear this message's SelectorString.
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
          // Creates the Session on first sight, then reads into it; if tag 10 appears twice, the
          // second occurrence merges into the first rather than replacing it.
          case 10: {
            if (instrument_ == null) {
              Instrument = new global::NationalInstruments.Grpc.Device.Session();
            }
            input.ReadMessage(Instrument);
            break;
          }
          case 18: {
            // ReadString goes through the checked setter, so the field remains non-null after
            // parsing.
            SelectorString = input.ReadString();
            break;
          }
          // Only the fixed64 form of field 3 is accepted here; any other wire type for field 3
          // lands in _unknownFields.
          case 25: {
            Timeout = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response message holding a status, two doubles X0 and Dx, a float list Frequency and an
  /// ActualArraySize; X0 and Dx are plain scalars that this class does not derive from the list.
  /// </summary>
  internal sealed class ModAccFetchFrequencyTraceResponse : pb::IMessage<ModAccFetchFrequencyTraceResponse>
      , pb::IDeepCloneable<ModAccFetchFrequencyTraceResponse>
      {
    private static readonly pb::MessageParser<ModAccFetchFrequencyTraceResponse> _parser = new pb::MessageParser<ModAccFetchFrequencyTraceResponse>(() => new ModAccFetchFrequencyTraceResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ModAccFetchFrequencyTraceResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[189]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModAccFetchFrequencyTraceResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModAccFetchFrequencyTraceResponse(ModAccFetchFrequencyTraceResponse other) : this() {
      status_ = other.status_;
      x0_ = other.x0_;
      dx_ = other.dx_;
      // Only the list needs cloning; the doubles and ints are value types and are copied directly.
      frequency_ = other.frequency_.Clone();
      actualArraySize_ = other.actualArraySize_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModAccFetchFrequencyTraceResponse Clone() {
      return new ModAccFetchFrequencyTraceResponse(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "x0" field.</summary>
    public const int X0FieldNumber = 2;
    /// <summary>
    /// Field 2, written as fixed64 under tag 17; a zero value is omitted and does not overwrite on
    /// merge.
    /// </summary>
    private double x0_;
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
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Dx {
      get { return dx_; }
      set {
        dx_ = value;
      }
    }

    /// <summary>Field number for the "frequency" field.</summary>
    public const int FrequencyFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, the packed form of field 4, so the Frequency floats share one
    /// length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_frequency_codec
        = pb::FieldCodec.ForFloat(34);
    private readonly pbc::RepeatedField<float> frequency_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<float> Frequency {
      get { return frequency_; }
    }

    /// <summary>Field number for the "actualArraySize" field.</summary>
    public const int ActualArraySizeFieldNumber = 5;
    private int actualArraySize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActualArraySize {
      get { return actualArraySize_; }
      set {
        actualArraySize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ModAccFetchFrequencyTraceResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ModAccFetchFrequencyTraceResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      // Both doubles use bitwise comparison, which keeps Equals consistent with the bitwise
      // hashing in GetHashCode.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(X0, other.X0)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Dx, other.Dx)) return false;
      if(!frequency_.Equals(other.frequency_)) return false;
      if (ActualArraySize != other.ActualArraySize) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Status != 0) hash ^= Status.GetHashCode();
      if (X0 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(X0);
      if (Dx != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Dx);
      hash ^= frequency_.GetHashCode();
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
        // Tag 17 is (2 << 3) | 1, fixed64, giving 9 bytes in total when present.
        output.WriteRawTag(17);
        output.WriteDouble(X0);
      }
      if (Dx != 0D) {
        // Tag 25 is (3 << 3) | 1, also fixed64; the same raw tag means the timeout in the request,
        // because tags are only meaningful within their own message.
        output.WriteRawTag(25);
        output.WriteDouble(Dx);
      }
      // An empty Frequency writes nothing; four values write tag 34, length 16, and then 16 bytes.
      frequency_.WriteTo(output, _repeated_frequency_codec);
      if (ActualArraySize != 0) {
        // Tag 40 is (5 << 3) | 0, field 5 as a varint.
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
        // Each present double adds 1 + 8 bytes, matching the fixed-width write in WriteTo.
        size += 1 + 8;
      }
      if (Dx != 0D) {
        size += 1 + 8;
      }
      size += frequency_.CalculateSize(_repeated_frequency_codec);
      if (ActualArraySize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActualArraySize);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ModAccFetchFrequencyTraceResponse other) {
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
      // Appends other's values after this message's own, so merging two responses concatenates
      // their Frequency lists.
      frequency_.Add(other.frequency_);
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
          // Each double is read as 8 little-endian bytes; a later occurrence of the same tag
          // replaces an earlier one.
          case 17: {
            X0 = input.ReadDouble();
            break;
          }
          case 25: {
            Dx = input.ReadDouble();
            break;
          }
          // Tag 34 is the packed form and 37 is (4 << 3) | 5, a single fixed32 float; both append
          // to frequency_.
          case 34:
          case 37: {
            frequency_.AddEntriesFrom(input, _repeated_frequency_codec);
            break;
          }
          // Field 5 is read as a varint and stored without any check against frequency_.Count.
          case 40: {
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

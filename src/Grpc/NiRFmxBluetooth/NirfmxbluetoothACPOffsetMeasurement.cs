/*
 * Defines three protobuf message classes for two related measurement calls: a request carrying an
 * instrument session, a selector string and a timeout; a response carrying an integer status and
 * six double results (lower and upper absolute power, relative power and margin); and a second
 * request with the same three fields. Each class follows the same cycle. Callers set properties,
 * then `CalculateSize` and `WriteTo` encode only non-default fields, and
 * `MergeFrom(CodedInputStream)` decodes them back. Fields it does not recognise go into
 * `_unknownFields` and are written out again unchanged. `Equals`, `GetHashCode`, `Clone` and
 * `MergeFrom(other)` all cover the same fields and the unknown-field set, so a field added to one
 * of them must be added to all.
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
  /// Request message for the ACPFetchOffsetMeasurement method.
  /// </summary>
  internal sealed class ACPFetchOffsetMeasurementRequest : pb::IMessage<ACPFetchOffsetMeasurementRequest>
      , pb::IDeepCloneable<ACPFetchOffsetMeasurementRequest>
  {
    #region Fields
    /// <summary>
    /// A single shared parser whose factory builds an empty request. The parser then fills it
    /// through `MergeFrom(CodedInputStream)`.
    /// </summary>
    private static readonly pb::MessageParser<ACPFetchOffsetMeasurementRequest> _parser = new pb::MessageParser<ACPFetchOffsetMeasurementRequest>(() => new ACPFetchOffsetMeasurementRequest());
    /// <summary>
    /// Holds any fields read from the wire whose tag this class does not handle. It stays null
    /// until one arrives, and `WriteTo` emits it after the known fields so those fields survive a
    /// read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "instrument" field.</summary>
    public const int InstrumentFieldNumber = 1;
    /// <summary>
    /// Null means the session is absent. `WriteTo`, `CalculateSize` and `GetHashCode` all test for
    /// null rather than for an empty session.
    /// </summary>
    private NationalInstruments.Grpc.Device.Session instrument_;

    /// <summary>Field number for the "selector_string" field.</summary>
    public const int SelectorStringFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string and the setter rejects null, so `.Length` can be read anywhere in
    /// this class without a null check. Length 0 is treated as "not set" and is not serialized.
    /// </summary>
    private string selectorString_ = "";

    /// <summary>Field number for the "timeout" field.</summary>
    public const int TimeoutFieldNumber = 3;
    /// <summary>
    /// A timeout of 0 is the proto3 default, so it is never written to the wire. A reader cannot
    /// tell an explicit 0 from an absent field.
    /// </summary>
    private double timeout_;
    #endregion

    #region Properties
    /// <summary>Gets the descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor
    {
      // Index 14 is this message's position in the file descriptor's `MessageTypes` list. It must
      // stay in step with the message order the descriptor was built from, or reflection and JSON
      // formatting will describe the wrong message.
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[14]; }
    }

    /// <summary>The parser for this type of message.</summary>
    public static pb::MessageParser<ACPFetchOffsetMeasurementRequest> Parser
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      // Explicit `IMessage` implementation that just forwards to the static descriptor, so
      // instance and type lookups agree.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ACPFetchOffsetMeasurementRequest()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ACPFetchOffsetMeasurementRequest(ACPFetchOffsetMeasurementRequest other) : this()
    {
      // The nested session goes through its own `Clone` instead of sharing the reference. A later
      // `MergeFrom` into the copy's session then does not reach the original's. The string can be
      // shared because .NET strings are immutable.
      instrument_ = other.instrument_ != null ? other.instrument_.Clone() : null;
      selectorString_ = other.selectorString_;
      timeout_ = other.timeout_;
      // The unknown-field set is cloned too, so unrecognised data read into one message is not
      // mutated through its copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ACPFetchOffsetMeasurementRequest Clone()
    {
      // Implements `IDeepCloneable` by delegating to the copy constructor, so the rules for nested
      // and unknown fields above apply here too.
      return new ACPFetchOffsetMeasurementRequest(this);
    }

    /// <summary>The instrument session.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NationalInstruments.Grpc.Device.Session Instrument
    {
      get {
          return instrument_;
      }
      set {
        // Accepts null, which clears the field. Unlike `SelectorString`, there is no null check
        // here.
        instrument_ = value;
      }
    }
    /// <summary>The selector string.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SelectorString
    {
      get {
          return selectorString_;
      }
      set {
        // `ProtoPreconditions.CheckNotNull` throws `ArgumentNullException` on null. That keeps the
        // "never null" rule that the serialization code relies on. To clear the field, assign the
        // empty string.
        selectorString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>The timeout.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Timeout
    {
      get {
          return timeout_;
      }
      set {
        // Any double is accepted, including NaN and negative values. Only a value equal to 0 is
        // skipped when writing.
        timeout_ = value;
      }
    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
      // Casts with `as`, so a null or an object of another type becomes null and the typed
      // overload returns false.
      return Equals(other as ACPFetchOffsetMeasurementRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ACPFetchOffsetMeasurementRequest other)
    {
      if (ReferenceEquals(other, null))
      {
        return false;
      }
      if (ReferenceEquals(other, this))
      {
        return true;
      }
      // `object.Equals` handles both sessions being null (equal) or only one being null (not
      // equal) before it calls the session's own `Equals`.
      if (!object.Equals(Instrument, other.Instrument)) return false;
      if (SelectorString != other.SelectorString) return false;
      // Compares the raw bit patterns of the doubles. Two NaNs with the same bits count as equal,
      // and 0.0 and -0.0 count as different. This keeps `Equals` consistent with `GetHashCode`,
      // which uses the same comparer.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Timeout, other.Timeout)) return false;
      // Two messages with identical known fields still differ if one carries unknown wire data the
      // other lacks.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
      // Starts at 1 and XORs in the hash of each field that holds a non-default value. Default
      // fields therefore leave the hash unchanged, matching how they are left out of the encoding.
      int hash = 1;
      if (instrument_ != null) hash ^= Instrument.GetHashCode();
      if (SelectorString.Length != 0) hash ^= SelectorString.GetHashCode();
      // The guard compares with 0D numerically, so -0.0 also skips this line. Its hash then
      // matches that of a message whose timeout is 0.
      if (Timeout != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Timeout);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
      // Produces a JSON rendering for logs and debugging. It is not meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
      // Fields are written in field-number order, each only when non-default: the session when not
      // null, the string when non-empty, the timeout when not 0.
      if (instrument_ != null) {
        // Tag 10 is field 1 with wire type 2 ((1 << 3) | 2): a length-prefixed embedded message.
        // `WriteMessage` writes the session's length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Instrument);
      }
      if (SelectorString.Length != 0) {
        // Tag 18 is field 2 with wire type 2 ((2 << 3) | 2). `WriteString` writes the UTF-8 byte
        // length and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(SelectorString);
      }
      if (Timeout != 0D) {
        // Tag 25 is field 3 with wire type 1 ((3 << 3) | 1), a fixed 64-bit value, so the double
        // always takes exactly 8 bytes.
        output.WriteRawTag(25);
        output.WriteDouble(Timeout);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, in the same bytes they were read in.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
      int size = 0;
      if (instrument_ != null) {
        // Each known tag here fits in one byte, hence the leading 1. `ComputeMessageSize` adds the
        // session's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Instrument);
      }
      if (SelectorString.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SelectorString);
      }
      if (Timeout != 0D) {
        // One tag byte plus an 8-byte double. For example, a request with no session, selector
        // "abc" and timeout 10.0 totals (1 + 1 + 3) + (1 + 8) = 14 bytes.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ACPFetchOffsetMeasurementRequest other)
    {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // If the other message has a session, it is merged field by field into this one's session,
      // creating it first if needed. An existing session is combined with, not replaced by, the
      // other's.
      if (other.instrument_ != null) {
        if (instrument_ == null) {
          Instrument = new global::NationalInstruments.Grpc.Device.Session();
        }
        Instrument.MergeFrom(other.Instrument);
      }
      // An empty string in `other` cannot clear a non-empty value here. Only non-default values
      // overwrite.
      if (other.SelectorString.Length != 0) {
        SelectorString = other.SelectorString;
      }
      // The same rule holds for the timeout: a 0 in `other` leaves this timeout as it was.
      if (other.Timeout != 0D) {
        Timeout = other.Timeout;
      }
      // Adds the other message's unknown fields to this message's set, creating the set when this
      // one had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
      uint tag;
      // `ReadTag` returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a repeated tag simply applies again.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number with an unexpected wire
            // type, is stored as unknown instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // A second occurrence of field 1 merges into the session already read, because the
          // session is only created when none exists yet.
          case 10: {
            if (instrument_ == null) {
              Instrument = new global::NationalInstruments.Grpc.Device.Session();
            }
            input.ReadMessage(Instrument);
            break;
          }
          case 18: {
            // For scalars the last value on the wire wins, so a later field 2 replaces an earlier
            // one.
            SelectorString = input.ReadString();
            break;
          }
          case 25: {
            // Reads 8 little-endian bytes as an IEEE 754 double.
            Timeout = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response message for the ACPFetchOffsetMeasurement method.
  /// </summary>
  internal sealed class ACPFetchOffsetMeasurementResponse : pb::IMessage<ACPFetchOffsetMeasurementResponse>
      , pb::IDeepCloneable<ACPFetchOffsetMeasurementResponse>
  {
    #region Fields
    /// <summary>
    /// Parser for the response. It creates an empty response and lets `MergeFrom(CodedInputStream)`
    /// fill it.
    /// </summary>
    private static readonly pb::MessageParser<ACPFetchOffsetMeasurementResponse> _parser = new pb::MessageParser<ACPFetchOffsetMeasurementResponse>(() => new ACPFetchOffsetMeasurementResponse());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Holds the status as a plain int with no enum mapping. 0 is both the default and the value
    /// left off the wire.
    /// </summary>
    private int status_;

    /// <summary>Field number for the "lower_absolute_power" field.</summary>
    public const int LowerAbsolutePowerFieldNumber = 2;
    /// <summary>
    /// Each of the six result fields is an independent double. A result of exactly 0 is not
    /// transmitted and reads back as 0.
    /// </summary>
    private double lowerAbsolutePower_;

    /// <summary>Field number for the "upper_absolute_power" field.</summary>
    public const int UpperAbsolutePowerFieldNumber = 3;
    private double upperAbsolutePower_;

    /// <summary>Field number for the "lower_relative_power" field.</summary>
    public const int LowerRelativePowerFieldNumber = 4;
    private double lowerRelativePower_;

    /// <summary>Field number for the "upper_relative_power" field.</summary>
    public const int UpperRelativePowerFieldNumber = 5;
    private double upperRelativePower_;

    /// <summary>Field number for the "lower_margin" field.</summary>
    public const int LowerMarginFieldNumber = 6;
    private double lowerMargin_;

    /// <summary>Field number for the "upper_margin" field.</summary>
    public const int UpperMarginFieldNumber = 7;
    private double upperMargin_;
    #endregion

    #region Properties
    /// <summary>Gets the descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor
    {
      // Index 15 places the response right after the request at index 14 in the descriptor's
      // `MessageTypes` list.
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[15]; }
    }

    /// <summary>The parser for this type of message.</summary>
    public static pb::MessageParser<ACPFetchOffsetMeasurementResponse> Parser
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ACPFetchOffsetMeasurementResponse()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ACPFetchOffsetMeasurementResponse(ACPFetchOffsetMeasurementResponse other) : this()
    {
      // Every field here is a value type, so plain assignment gives an independent copy. Only the
      // unknown-field set needs a clone.
      status_ = other.status_;
      lowerAbsolutePower_ = other.lowerAbsolutePower_;
      upperAbsolutePower_ = other.upperAbsolutePower_;
      lowerRelativePower_ = other.lowerRelativePower_;
      upperRelativePower_ = other.upperRelativePower_;
      lowerMargin_ = other.lowerMargin_;
      upperMargin_ = other.upperMargin_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ACPFetchOffsetMeasurementResponse Clone()
    {
      return new ACPFetchOffsetMeasurementResponse(this);
    }

    /// <summary>Contains the instrument status.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Status
    {
      get {
          return status_;
      }
      set {
        status_ = value;
      }
    }
    /// <summary>Returns the computed result, lower absolute power.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LowerAbsolutePower
    {
      get {
          return lowerAbsolutePower_;
      }
      set {
        lowerAbsolutePower_ = value;
      }
    }
    /// <summary>Returns the computed result, upper absolute power.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double UpperAbsolutePower
    {
      get {
          return upperAbsolutePower_;
      }
      set {
        upperAbsolutePower_ = value;
      }
    }
    /// <summary>Returns the computed result, lower relative power.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LowerRelativePower
    {
      get {
          return lowerRelativePower_;
      }
      set {
        lowerRelativePower_ = value;
      }
    }
    /// <summary>Returns the computed result, upper relative power.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double UpperRelativePower
    {
      get {
          return upperRelativePower_;
      }
      set {
        upperRelativePower_ = value;
      }
    }
    /// <summary>Returns the computed result, lower margin.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LowerMargin
    {
      get {
          return lowerMargin_;
      }
      set {
        lowerMargin_ = value;
      }
    }
    /// <summary>Returns the computed result, upper margin.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double UpperMargin
    {
      get {
          return upperMargin_;
      }
      set {
        upperMargin_ = value;
      }
    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
      return Equals(other as ACPFetchOffsetMeasurementResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ACPFetchOffsetMeasurementResponse other)
    {
      if (ReferenceEquals(other, null))
      {
        return false;
      }
      if (ReferenceEquals(other, this))
      {
        return true;
      }
      // The status is compared as an integer. The six doubles use the bitwise comparer, so a NaN
      // result equals a NaN with the same bit pattern.
      if (Status != other.Status) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LowerAbsolutePower, other.LowerAbsolutePower)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UpperAbsolutePower, other.UpperAbsolutePower)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LowerRelativePower, other.LowerRelativePower)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UpperRelativePower, other.UpperRelativePower)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LowerMargin, other.LowerMargin)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UpperMargin, other.UpperMargin)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
      // Each non-zero field's hash is XORed in. Two fields swapping equal values would hash the
      // same, but `Equals` still tells them apart.
      int hash = 1;
      if (Status != 0) hash ^= Status.GetHashCode();
      if (LowerAbsolutePower != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LowerAbsolutePower);
      if (UpperAbsolutePower != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UpperAbsolutePower);
      if (LowerRelativePower != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LowerRelativePower);
      if (UpperRelativePower != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UpperRelativePower);
      if (LowerMargin != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LowerMargin);
      if (UpperMargin != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UpperMargin);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
      // Tag 8 is field 1 with wire type 0 (varint). `WriteInt32` sign-extends negative values, so
      // a negative status encodes as 10 bytes.
      if (Status != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Status);
      }
      if (LowerAbsolutePower != 0D) {
        // Tags 17, 25, 33, 41, 49 and 57 are fields 2 to 7, each with wire type 1 ((n << 3) | 1),
        // so each double is a fixed 8 bytes.
        output.WriteRawTag(17);
        output.WriteDouble(LowerAbsolutePower);
      }
      if (UpperAbsolutePower != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(UpperAbsolutePower);
      }
      if (LowerRelativePower != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(LowerRelativePower);
      }
      if (UpperRelativePower != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(UpperRelativePower);
      }
      if (LowerMargin != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(LowerMargin);
      }
      if (UpperMargin != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(UpperMargin);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
      int size = 0;
      if (Status != 0) {
        // The varint size depends on the value. A status of 5 costs 1 + 1 = 2 bytes, and a status
        // of -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (LowerAbsolutePower != 0D) {
        // A response with all six results non-zero and status 0 costs 6 × (1 + 8) = 54 bytes, plus
        // any unknown fields.
        size += 1 + 8;
      }
      if (UpperAbsolutePower != 0D) {
        size += 1 + 8;
      }
      if (LowerRelativePower != 0D) {
        size += 1 + 8;
      }
      if (UpperRelativePower != 0D) {
        size += 1 + 8;
      }
      if (LowerMargin != 0D) {
        size += 1 + 8;
      }
      if (UpperMargin != 0D) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ACPFetchOffsetMeasurementResponse other)
    {
      if (other == null) {
        return;
      }
      // As in the request, only non-default values overwrite. A status of 0 or a result of 0 in
      // `other` cannot reset a value already set here.
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.LowerAbsolutePower != 0D) {
        LowerAbsolutePower = other.LowerAbsolutePower;
      }
      if (other.UpperAbsolutePower != 0D) {
        UpperAbsolutePower = other.UpperAbsolutePower;
      }
      if (other.LowerRelativePower != 0D) {
        LowerRelativePower = other.LowerRelativePower;
      }
      if (other.UpperRelativePower != 0D) {
        UpperRelativePower = other.UpperRelativePower;
      }
      if (other.LowerMargin != 0D) {
        LowerMargin = other.LowerMargin;
      }
      if (other.UpperMargin != 0D) {
        UpperMargin = other.UpperMargin;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
      uint tag;
      // Reads tags until the input ends. Each matching case overwrites its field, and any
      // unmatched tag is kept as unknown.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 8 is read as a varint int32, the same encoding `WriteTo` uses for the status.
          case 8: {
            Status = input.ReadInt32();
            break;
          }
          case 17: {
            LowerAbsolutePower = input.ReadDouble();
            break;
          }
          case 25: {
            UpperAbsolutePower = input.ReadDouble();
            break;
          }
          case 33: {
            LowerRelativePower = input.ReadDouble();
            break;
          }
          case 41: {
            UpperRelativePower = input.ReadDouble();
            break;
          }
          case 49: {
            LowerMargin = input.ReadDouble();
            break;
          }
          case 57: {
            UpperMargin = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message for the ACPFetchOffsetMeasurementArray method.
  /// </summary>
  internal sealed class ACPFetchOffsetMeasurementArrayRequest : pb::IMessage<ACPFetchOffsetMeasurementArrayRequest>
      , pb::IDeepCloneable<ACPFetchOffsetMeasurementArrayRequest>
  {
    #region Fields
    /// <summary>
    /// The second request has the same three fields, field numbers and wire tags as the first. Only
    /// its class and its descriptor index differ, so bytes written by either one can be parsed by
    /// the other.
    /// </summary>
    private static readonly pb::MessageParser<ACPFetchOffsetMeasurementArrayRequest> _parser = new pb::MessageParser<ACPFetchOffsetMeasurementArrayRequest>(() => new ACPFetchOffsetMeasurementArrayRequest());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "instrument" field.</summary>
    public const int InstrumentFieldNumber = 1;
    private NationalInstruments.Grpc.Device.Session instrument_;

    /// <summary>Field number for the "selector_string" field.</summary>
    public const int SelectorStringFieldNumber = 2;
    private string selectorString_ = "";

    /// <summary>Field number for the "timeout" field.</summary>
    public const int TimeoutFieldNumber = 3;
    private double timeout_;
    #endregion

    #region Properties
    /// <summary>Gets the descriptor for this message.</summary>
    public static pbr::MessageDescriptor Descriptor
    {
      // Index 16 follows the response at index 15 in the descriptor's `MessageTypes` list.
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[16]; }
    }

    /// <summary>The parser for this type of message.</summary>
    public static pb::MessageParser<ACPFetchOffsetMeasurementArrayRequest> Parser
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ACPFetchOffsetMeasurementArrayRequest()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ACPFetchOffsetMeasurementArrayRequest(ACPFetchOffsetMeasurementArrayRequest other) : this()
    {
      // The copy constructor works as in the first request: the session is taken through its
      // `Clone` rather than shared, and the unknown fields are cloned.
      instrument_ = other.instrument_ != null ? other.instrument_.Clone() : null;
      selectorString_ = other.selectorString_;
      timeout_ = other.timeout_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ACPFetchOffsetMeasurementArrayRequest Clone()
    {
      return new ACPFetchOffsetMeasurementArrayRequest(this);
    }

    /// <summary>The instrument session.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NationalInstruments.Grpc.Device.Session Instrument
    {
      get {
          return instrument_;
      }
      set {
        instrument_ = value;
      }
    }
    /// <summary>The selector string.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SelectorString
    {
      get {
          return selectorString_;
      }
      set {
        selectorString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>The timeout.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Timeout
    {
      get {
          return timeout_;
      }
      set {
        timeout_ = value;
      }
    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
      return Equals(other as ACPFetchOffsetMeasurementArrayRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ACPFetchOffsetMeasurementArrayRequest other)
    {
      if (ReferenceEquals(other, null))
      {
        return false;
      }
      if (ReferenceEquals(other, this))
      {
        return true;
      }
      // Equality follows the same rules as the first request: null-aware session comparison,
      // ordinal string comparison and bitwise double comparison.
      if (!object.Equals(Instrument, other.Instrument)) return false;
      if (SelectorString != other.SelectorString) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Timeout, other.Timeout)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
      int hash = 1;
      if (instrument_ != null) hash ^= Instrument.GetHashCode();
      if (SelectorString.Length != 0) hash ^= SelectorString.GetHashCode();
      if (Timeout != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Timeout);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
      // The encoding matches the first request: tag 10 for the session, 18 for the selector and 25
      // for the timeout, each written only when non-default.
      if (instrument_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Instrument);
      }
      if (SelectorString.Length != 0) {
        output.WriteRawTag(18);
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

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
      int size = 0;
      // Each size term mirrors a branch in `WriteTo`. Both methods must change together, or the
      // length prefix computed for this message would not match the bytes written.
      if (instrument_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Instrument);
      }
      if (SelectorString.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SelectorString);
      }
      if (Timeout != 0D) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ACPFetchOffsetMeasurementArrayRequest other)
    {
      if (other == null) {
        return;
      }
      // The session is merged into an existing session rather than replacing it, and the empty
      // selector and the 0 timeout are not copied over.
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

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
      uint tag;
      // The decoding loop matches the first request: reading stops at tag 0, the same three tags
      // are recognised, and everything else is kept as unknown.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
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
            Timeout = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

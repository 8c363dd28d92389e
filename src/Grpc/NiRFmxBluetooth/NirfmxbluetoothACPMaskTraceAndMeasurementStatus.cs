/*
 * Defines three protocol buffer messages for gRPC calls. ACPFetchMaskTraceResponse carries an int
 * status, two doubles X0 and Dx, two float arrays and an int ActualArraySize.
 * ACPFetchMeasurementStatusRequest carries a session, a selector string and a timeout, and
 * ACPFetchMeasurementStatusResponse carries a status, an enum status and a raw int. Each class
 * encodes itself with CalculateSize and WriteTo, decodes through its static Parser or
 * MergeFrom(CodedInputStream), and copies with Clone or the copy constructor. Fields at their
 * default value are left off the wire and read back as defaults, while fields with unrecognized
 * tags are kept and written back out.
 */
#region Messages
namespace NationalInstruments.Grpc.NiRFmxBluetooth
{
    using System;
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;

    /// <summary>
    /// A mutable message with six numbered fields plus a store for unrecognized ones; nothing in it
    /// locks, so an instance shared across threads needs outside synchronization.
    /// </summary>
    internal sealed class ACPFetchMaskTraceResponse : global::Google.Protobuf.IMessage<ACPFetchMaskTraceResponse> {
        /// <summary>
        /// Static, so one parser serves every caller; its factory creates an empty instance that
        /// MergeFrom then fills from the input.
        /// </summary>
        private static readonly pb::MessageParser<ACPFetchMaskTraceResponse> _parser = new pb::MessageParser<ACPFetchMaskTraceResponse>(() => new ACPFetchMaskTraceResponse());
        /// <summary>
        /// Stays null until a field with an unrecognized tag is read or merged in; null means none,
        /// and WriteTo, CalculateSize and GetHashCode skip it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.MessageParser<ACPFetchMaskTraceResponse> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 11 picks this message from the reflection descriptor's message list, so it has
            // to match the message's position there.
            get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[11]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Leaves every field at its default: zero scalars, empty lists and no unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ACPFetchMaskTraceResponse() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ACPFetchMaskTraceResponse(ACPFetchMaskTraceResponse other) : this() {
            // Scalars are copied by value, while the two repeated fields are cloned so the copy
            // and the source can be changed independently.
            status_ = other.status_;
            x0_ = other.x0_;
            dx_ = other.dx_;
            limitWithExceptionMask_ = other.limitWithExceptionMask_.Clone();
            limitWithoutExceptionMask_ = other.limitWithoutExceptionMask_.Clone();
            actualArraySize_ = other.actualArraySize_;
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ACPFetchMaskTraceResponse Clone() {
            return new ACPFetchMaskTraceResponse(this);
        }

        /// <summary>Field number for the "status" field.</summary>
        public const int StatusFieldNumber = 1;
        /// <summary>
        /// Zero is both the default and the value left off the wire, so a received zero and a
        /// missing field look the same.
        /// </summary>
        private int status_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Status {
            get { return status_; }
            set {
                status_ = value;
            }
        }

        /// <summary>Field number for the "x0" field.</summary>
        public const int X0FieldNumber = 2;
        private double x0_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double X0 {
            get { return x0_; }
            set {
                x0_ = value;
            }
        }

        /// <summary>Field number for the "dx" field.</summary>
        public const int DxFieldNumber = 3;
        private double dx_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double Dx {
            get { return dx_; }
            set {
                dx_ = value;
            }
        }

        /// <summary>Field number for the "limit_with_exception_mask" field.</summary>
        public const int LimitWithExceptionMaskFieldNumber = 4;
        /// <summary>
        /// Tag 34 is field 4 with the length-delimited wire type, so writes use the packed form:
        /// one tag, a byte length, then four bytes per float.
        /// </summary>
        private static readonly pb::FieldCodec<float> _repeated_limitWithExceptionMask_codec
            = pb::FieldCodec.ForFloat(34);
        /// <summary>
        /// Readonly and exposed only through a getter, so callers change the contents in place
        /// instead of replacing the list; Clone and MergeFrom depend on that.
        /// </summary>
        private readonly pbc::RepeatedField<float> limitWithExceptionMask_ = new pbc::RepeatedField<float>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<float> LimitWithExceptionMask {
            get { return limitWithExceptionMask_; }
        }

        /// <summary>Field number for the "limit_without_exception_mask" field.</summary>
        public const int LimitWithoutExceptionMaskFieldNumber = 5;
        /// <summary>
        /// Tag 42 is field 5 with the length-delimited wire type, so this array is also written
        /// packed.
        /// </summary>
        private static readonly pb::FieldCodec<float> _repeated_limitWithoutExceptionMask_codec
            = pb::FieldCodec.ForFloat(42);
        private readonly pbc::RepeatedField<float> limitWithoutExceptionMask_ = new pbc::RepeatedField<float>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<float> LimitWithoutExceptionMask {
            get { return limitWithoutExceptionMask_; }
        }

        /// <summary>Field number for the "actual_array_size" field.</summary>
        public const int ActualArraySizeFieldNumber = 6;
        private int actualArraySize_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int ActualArraySize {
            get { return actualArraySize_; }
            set {
                actualArraySize_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            // A null or an object of another type makes the cast yield null, which the typed
            // overload turns into false.
            return Equals(other as ACPFetchMaskTraceResponse);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(ACPFetchMaskTraceResponse other) {
            // A null argument is never equal, and the same reference returns true before any field
            // is compared.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Status != other.Status) return false;
            // The bitwise comparer compares raw bit patterns, so two NaNs with identical bits
            // count as equal and 0.0 differs from -0.0, unlike the == operator.
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(X0, other.X0)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Dx, other.Dx)) return false;
            // Lists are equal only with the same length and the same elements in the same order.
            if(!limitWithExceptionMask_.Equals(other.limitWithExceptionMask_)) return false;
            if(!limitWithoutExceptionMask_.Equals(other.limitWithoutExceptionMask_)) return false;
            if (ActualArraySize != other.ActualArraySize) return false;
            // Static object.Equals treats two null unknown-field sets as equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Scalars at their default add nothing, matching their omission from the wire, while
            // both lists are always folded in; all parts are combined with XOR.
            int hash = 1;
            if (Status != 0) hash ^= Status.GetHashCode();
            if (X0 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(X0);
            if (Dx != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Dx);
            hash ^= limitWithExceptionMask_.GetHashCode();
            hash ^= limitWithoutExceptionMask_.GetHashCode();
            if (ActualArraySize != 0) hash ^= ActualArraySize.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            // Renders the message as JSON text for diagnostics; this is not the wire format.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            // Fields go out in field-number order and only when non-default; tag 8 is field 1 as a
            // varint.
            if (Status != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Status);
            }
            if (X0 != 0D) {
                // Tag 17 is field 2 with the 64-bit fixed wire type, followed by the double's
                // eight bytes; -0.0 fails the != 0D test, so it is not written and reads back as
                // 0.
                output.WriteRawTag(17);
                output.WriteDouble(X0);
            }
            if (Dx != 0D) {
                output.WriteRawTag(25);
                output.WriteDouble(Dx);
            }
            // An empty list writes nothing; with the packed codec, three floats cost 1 tag byte +
            // 1 length byte + 12 data bytes = 14 bytes.
            limitWithExceptionMask_.WriteTo(output, _repeated_limitWithExceptionMask_codec);
            limitWithoutExceptionMask_.WriteTo(output, _repeated_limitWithoutExceptionMask_codec);
            if (ActualArraySize != 0) {
                // Tag 48 is field 6 as a varint.
                output.WriteRawTag(48);
                output.WriteInt32(ActualArraySize);
            }
            // Unrecognized fields read earlier are written back unchanged after the known ones, so
            // they survive a read-and-rewrite round trip.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            // Has to agree with WriteTo byte for byte; for example Status 300 is a two-byte varint
            // plus one tag byte, adding 3.
            int size = 0;
            if (Status != 0) {
                // The varint length grows with magnitude, and a negative int32 always takes ten
                // bytes.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
            }
            if (X0 != 0D) {
                // One tag byte plus a fixed eight-byte double, whatever the value.
                size += 1 + 8;
            }
            if (Dx != 0D) {
                size += 1 + 8;
            }
            size += limitWithExceptionMask_.CalculateSize(_repeated_limitWithExceptionMask_codec);
            size += limitWithoutExceptionMask_.CalculateSize(_repeated_limitWithoutExceptionMask_codec);
            if (ActualArraySize != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActualArraySize);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(ACPFetchMaskTraceResponse other) {
            // Merging null does nothing instead of throwing.
            if (other == null) {
                return;
            }
            // Only non-default scalars overwrite, so a merge can never reset a field to zero.
            if (other.Status != 0) {
                Status = other.Status;
            }
            if (other.X0 != 0D) {
                X0 = other.X0;
            }
            if (other.Dx != 0D) {
                Dx = other.Dx;
            }
            // Lists are appended, not replaced: merging a 2-element list into a 3-element one
            // leaves 5 elements.
            limitWithExceptionMask_.Add(other.limitWithExceptionMask_);
            limitWithoutExceptionMask_.Add(other.limitWithoutExceptionMask_);
            if (other.ActualArraySize != 0) {
                ActualArraySize = other.ActualArraySize;
            }
            // The result is stored back because the local set may start out null; it then holds
            // both sides' unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; a scalar field seen
            // twice keeps its last value.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognized tags, including a known field number arriving with an
                        // unexpected wire type, are kept so that WriteTo can emit them again.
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
                    // Both encodings of field 4 are accepted: tag 34 is the packed form and tag 37
                    // is a single float with the 32-bit fixed wire type; both append to the list.
                    case 34:
                    case 37: {
                        limitWithExceptionMask_.AddEntriesFrom(input, _repeated_limitWithExceptionMask_codec);
                        break;
                    }
                    // The same holds for field 5, with tag 42 for the packed form and tag 45 for a
                    // single float.
                    case 42:
                    case 45: {
                        limitWithoutExceptionMask_.AddEntriesFrom(input, _repeated_limitWithoutExceptionMask_codec);
                        break;
                    }
                    case 48: {
                        ActualArraySize = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }
}
#endregion
#region Messages
namespace NationalInstruments.Grpc.NiRFmxBluetooth
{
    using System;
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    /// <summary>
    ///The request message used by the ACPFetchMeasurementStatus method.
    /// </summary>
    internal sealed class ACPFetchMeasurementStatusRequest : global::Google.Protobuf.IMessage<ACPFetchMeasurementStatusRequest> {
        /// <summary>
        /// Static parser that builds an empty request and fills it from the input.
        /// </summary>
        private static readonly pb::MessageParser<ACPFetchMeasurementStatusRequest> _parser = new pb::MessageParser<ACPFetchMeasurementStatusRequest>(() => new ACPFetchMeasurementStatusRequest());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.MessageParser<ACPFetchMeasurementStatusRequest> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 12 selects this request from the reflection descriptor's message list.
            get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[12]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ACPFetchMeasurementStatusRequest() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ACPFetchMeasurementStatusRequest(ACPFetchMeasurementStatusRequest other) : this() {
            // The nested session is cloned so the copy owns its own instance, and null stays null;
            // strings are immutable, so sharing selectorString_ is enough.
            instrument_ = other.instrument_ != null ? other.instrument_.Clone() : null;
            selectorString_ = other.selectorString_;
            timeout_ = other.timeout_;
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ACPFetchMeasurementStatusRequest Clone() {
            return new ACPFetchMeasurementStatusRequest(this);
        }

        /// <summary>Field number for the "instrument" field.</summary>
        public const int InstrumentFieldNumber = 1;
        /// <summary>
        /// Null means the field is absent, so unlike the scalar fields it has a distinct unset
        /// state.
        /// </summary>
        private global::NationalInstruments.Grpc.Device.Session instrument_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::NationalInstruments.Grpc.Device.Session Instrument {
            get { return instrument_; }
            set {
                instrument_ = value;
            }
        }

        /// <summary>Field number for the "selector_string" field.</summary>
        public const int SelectorStringFieldNumber = 2;
        /// <summary>
        /// Starts as an empty string, not null, so the Length checks in the other methods never see
        /// null.
        /// </summary>
        private string selectorString_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string SelectorString {
            get { return selectorString_; }
            set {
                // CheckNotNull throws ArgumentNullException for null, keeping the string non-null;
                // assign an empty string to clear the field.
                selectorString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Field number for the "timeout" field.</summary>
        public const int TimeoutFieldNumber = 3;
        /// <summary>
        /// Zero is the default and is not sent; no range check is made here.
        /// </summary>
        private double timeout_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double Timeout {
            get { return timeout_; }
            set {
                timeout_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as ACPFetchMeasurementStatusRequest);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(ACPFetchMeasurementStatusRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals compares two sessions through their own Equals and treats two nulls as
            // equal.
            if (!object.Equals(Instrument, other.Instrument)) return false;
            // The string != operator compares contents ordinally, not by reference.
            if (SelectorString != other.SelectorString) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Timeout, other.Timeout)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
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
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            if (instrument_ != null) {
                // Tag 10 is field 1, length-delimited; WriteMessage emits the session's byte
                // length and then its encoding, so an empty but present session still costs two
                // bytes.
                output.WriteRawTag(10);
                output.WriteMessage(Instrument);
            }
            if (SelectorString.Length != 0) {
                // Tag 18 is field 2, length-delimited; the string is written as UTF-8 with a
                // length prefix.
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
        public int CalculateSize() {
            int size = 0;
            if (instrument_ != null) {
                // ComputeMessageSize includes the length prefix, so a session that encodes to 5
                // bytes adds 1 + 1 + 5 = 7.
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
        public void MergeFrom(ACPFetchMeasurementStatusRequest other) {
            if (other == null) {
                return;
            }
            // A present session is merged field by field into the existing one, which is created
            // first when absent, so it is not simply replaced.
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
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        // The same rule applies while parsing: repeated occurrences of field 1
                        // merge into one session, so the last one does not simply win.
                        if (instrument_ == null) {
                            Instrument = new global::NationalInstruments.Grpc.Device.Session();
                        }
                        input.ReadMessage(Instrument);
                        break;
                    }
                    case 18: {
                        // ReadString decodes UTF-8, and the last occurrence of the field wins.
                        SelectorString = input.ReadString();
                        break;
                    }
                    case 25: {
                        // Tag 25 is field 3 with the 64-bit fixed wire type.
                        Timeout = input.ReadDouble();
                        break;
                    }
                }
            }
        }
    }
}
#endregion
#region Messages
namespace NationalInstruments.Grpc.NiRFmxBluetooth
{
    using System;
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    /// <summary>
    ///The response message used by the ACPFetchMeasurementStatus method.
    /// </summary>
    internal sealed class ACPFetchMeasurementStatusResponse : global::Google.Protobuf.IMessage<ACPFetchMeasurementStatusResponse> {
        /// <summary>
        /// Static parser that builds an empty response and fills it from the input.
        /// </summary>
        private static readonly pb::MessageParser<ACPFetchMeasurementStatusResponse> _parser = new pb::MessageParser<ACPFetchMeasurementStatusResponse>(() => new ACPFetchMeasurementStatusResponse());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.MessageParser<ACPFetchMeasurementStatusResponse> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 13 selects this response from the reflection descriptor's message list.
            get { return global::NationalInstruments.Grpc.NiRFmxBluetooth.NirfmxbluetoothReflection.Descriptor.MessageTypes[13]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ACPFetchMeasurementStatusResponse() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ACPFetchMeasurementStatusResponse(ACPFetchMeasurementStatusResponse other) : this() {
            // All three fields are value types, so copying them is already a full copy.
            status_ = other.status_;
            measurementStatus_ = other.measurementStatus_;
            measurementStatusRaw_ = other.measurementStatusRaw_;
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ACPFetchMeasurementStatusResponse Clone() {
            return new ACPFetchMeasurementStatusResponse(this);
        }

        /// <summary>Field number for the "status" field.</summary>
        public const int StatusFieldNumber = 1;
        private int status_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Status {
            get { return status_; }
            set {
                status_ = value;
            }
        }

        /// <summary>Field number for the "measurement_status" field.</summary>
        public const int MeasurementStatusFieldNumber = 2;
        /// <summary>
        /// An enum-typed field sent as a varint; zero is its default and is omitted like the ints.
        /// </summary>
        private global::NationalInstruments.Grpc.NiRFmxBluetooth.AcpResultsMeasurementStatus measurementStatus_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::NationalInstruments.Grpc.NiRFmxBluetooth.AcpResultsMeasurementStatus MeasurementStatus {
            get { return measurementStatus_; }
            set {
                measurementStatus_ = value;
            }
        }

        /// <summary>Field number for the "measurement_status_raw" field.</summary>
        public const int MeasurementStatusRawFieldNumber = 3;
        /// <summary>
        /// Held separately from MeasurementStatus and serialized as an independent int32 in field
        /// 3; nothing here keeps the two in agreement.
        /// </summary>
        private int measurementStatusRaw_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int MeasurementStatusRaw {
            get { return measurementStatusRaw_; }
            set {
                measurementStatusRaw_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as ACPFetchMeasurementStatusResponse);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(ACPFetchMeasurementStatusResponse other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Status != other.Status) return false;
            // Enum values compare by their underlying integers.
            if (MeasurementStatus != other.MeasurementStatus) return false;
            if (MeasurementStatusRaw != other.MeasurementStatusRaw) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            if (Status != 0) hash ^= Status.GetHashCode();
            if (MeasurementStatus != 0) hash ^= MeasurementStatus.GetHashCode();
            if (MeasurementStatusRaw != 0) hash ^= MeasurementStatusRaw.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Status != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Status);
            }
            if (MeasurementStatus != 0) {
                // Tag 16 is field 2 as a varint; WriteEnum writes the enum's underlying int.
                output.WriteRawTag(16);
                output.WriteEnum((int) MeasurementStatus);
            }
            if (MeasurementStatusRaw != 0) {
                // Tag 24 is field 3 as a varint.
                output.WriteRawTag(24);
                output.WriteInt32(MeasurementStatusRaw);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (Status != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
            }
            if (MeasurementStatus != 0) {
                // ComputeEnumSize sizes the underlying int like an int32, so a negative value
                // takes ten bytes plus the tag.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MeasurementStatus);
            }
            if (MeasurementStatusRaw != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MeasurementStatusRaw);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(ACPFetchMeasurementStatusResponse other) {
            if (other == null) {
                return;
            }
            if (other.Status != 0) {
                Status = other.Status;
            }
            // Zero never overwrites, as with the other scalars.
            if (other.MeasurementStatus != 0) {
                MeasurementStatus = other.MeasurementStatus;
            }
            if (other.MeasurementStatusRaw != 0) {
                MeasurementStatusRaw = other.MeasurementStatusRaw;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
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
                    case 16: {
                        // The cast accepts any integer, so a number with no named member is stored
                        // as it is instead of being rejected.
                        MeasurementStatus = (global::NationalInstruments.Grpc.NiRFmxBluetooth.AcpResultsMeasurementStatus) input.ReadEnum();
                        break;
                    }
                    case 24: {
                        // The raw value is read independently of field 2, and the last occurrence
                        // wins.
                        MeasurementStatusRaw = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }
}
#endregion

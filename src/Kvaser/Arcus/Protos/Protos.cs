/*
 * Defines three Protocol Buffers message classes for the Google.Protobuf runtime: a response
 * wrapping one nested EthConfig, a request wrapping one nested DeviceIdentifier, and a device
 * description holding seven strings and one integer. Each class follows the same path: the public
 * WriteTo and MergeFrom(CodedInputStream) hand off to the runtime, which calls back into
 * InternalWriteTo and InternalMergeFrom to write or read each field by its tag. CalculateSize must
 * skip exactly the fields InternalWriteTo skips, because the runtime uses it for length prefixes.
 * Fields the parser does not recognise are kept in _unknownFields, so they survive a read-write
 * round trip and take part in equality and hashing.
 */
#nullable enable
#pragma warning disable CS1591, CS0612, CS3021, CS8981, IDE0079
using pb = global::Google.Protobuf;

namespace Kvaser.Arcus.Protos {
    #region Messages
    /// <summary>
    /// Carries a single optional nested EthConfig as field 1. An unset field is a null reference,
    /// and that null decides whether the field is written, sized, hashed or merged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class GetSupportedEthInterfaceModesResponse : global::Google.Protobuf.IMessage<GetSupportedEthInterfaceModesResponse>, global::Google.Protobuf.IBufferMessage {
        /// <summary>
        /// One shared parser for the type; its factory builds a fresh empty instance for each
        /// parse, so parsed messages never share state through it.
        /// </summary>
        private static readonly pb::MessageParser<GetSupportedEthInterfaceModesResponse> _parser = new pb::MessageParser<GetSupportedEthInterfaceModesResponse>(() => new GetSupportedEthInterfaceModesResponse());
        /// <summary>
        /// Holds wire fields whose tags match none of the switch cases in InternalMergeFrom. It
        /// stays null until the first such field is read or merged, which is why every use checks
        /// for null first.
        /// </summary>
        private pb::UnknownFieldSet? _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.MessageParser<GetSupportedEthInterfaceModesResponse> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Position 11 in the ArcusParamsReflection file descriptor's message list. The index
            // must follow the order of messages in that descriptor, or reflection and JSON
            // formatting would describe the wrong type.
            get { return global::Kvaser.Arcus.Protos.ArcusParamsReflection.Descriptor.MessageTypes[11]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            // The interface property returns the same static descriptor, so code holding the
            // message as IMessage sees the same type description as code using the class directly.
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetSupportedEthInterfaceModesResponse() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetSupportedEthInterfaceModesResponse(GetSupportedEthInterfaceModesResponse other) : this() {
            // Calls Clone on the nested message instead of copying the reference, so later edits
            // to the copy's Config do not reach the source; a null source field stays null.
            config_ = other.config_ != null ? other.config_.Clone() : null;
           // Unknown fields are cloned as well, so the copy writes out the same unrecognised bytes
           // as the source.
           _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetSupportedEthInterfaceModesResponse Clone() {
          return new GetSupportedEthInterfaceModesResponse(this);
        }

        /// <summary>Field number for the "config" field.</summary>
        public const int ConfigFieldNumber = 1;
        /// <summary>
        /// Null means field 1 is absent. The getter hands that null back unchanged, so callers must
        /// check before using it.
        /// </summary>
        private global::Kvaser.Arcus.Protos.EthConfig? config_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Kvaser.Arcus.Protos.EthConfig Config {
          get { return config_; }
          set {
            // The setter accepts null, which clears the field; unlike the string setters of
            // GetDeviceInfoResponse there is no null check.
            config_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object? other) {
          // The as cast turns null or an object of any other type into null, which the typed
          // overload then rejects.
          return Equals(other as GetSupportedEthInterfaceModesResponse);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GetSupportedEthInterfaceModesResponse? other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals treats two nulls as equal and one null as unequal before delegating to
          // the nested message's own Equals.
          if (!object.Equals(Config, other.Config)) return false;
          // Unknown fields count, so two messages with the same Config but different unrecognised
          // fields compare unequal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Starting at 1 and XOR-ing only the set fields keeps an empty message at hash 1 and
          // gives messages that Equals calls equal the same hash.
          int hash = 1;
          if (config_ != null) hash ^= Config.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          // Renders the message as JSON text for debugging; the DebuggerDisplay attribute on the
          // class shows this same string.
          return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
          // The runtime calls back into InternalWriteTo below through the IBufferMessage
          // interface.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
          if (config_ != null) {
            // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10.
            // WriteMessage then writes the nested message's byte length followed by its bytes.
            output.WriteRawTag(10);
            output.WriteMessage(Config);
          }
          if (_unknownFields != null) {
            // Unknown fields are written after the known field, in the order they were read.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (config_ != null) {
            // One byte for tag 10, since field numbers up to 15 fit in a one-byte tag, plus the
            // nested size with its length prefix. Example: a 3-byte Config costs 1 + 1 + 3 = 5.
            // The null check must mirror the one in InternalWriteTo, or the length written for an
            // enclosing message would not match the bytes.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Config);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GetSupportedEthInterfaceModesResponse other) {
          // A null source is a no-op rather than an error.
          if (other == null) {
            return;
          }
          if (other.config_ != null) {
            // An absent local Config is created empty first so the source's fields have somewhere
            // to merge; a present one is merged into in place, so fields unset in the source keep
            // their local values.
            if (config_ == null) {
              Config = new global::Kvaser.Arcus.Protos.EthConfig();
            }
            Config.MergeFrom(other.Config);
          }
          // Combines both unknown-field sets instead of replacing the local one.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Parsing into a message that already holds data merges into it; fields are not reset
          // first.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or of the current length-limited nested
          // message, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
            // The low three bits of a tag hold the wire type; for tag 10 that is 10 & 7 = 2.
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
              default:
                // Any tag other than 10, including field 1 sent with a different wire type, is
                // kept as an unknown field rather than dropped.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // If field 1 appears more than once in the input, later occurrences merge into the
                // same instance instead of replacing it, which is the Protocol Buffers rule for
                // nested messages.
                if (config_ == null) {
                  Config = new global::Kvaser.Arcus.Protos.EthConfig();
                }
                input.ReadMessage(Config);
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Request carrying one optional nested DeviceIdentifier as field 1. It has the same shape as
    /// GetSupportedEthInterfaceModesResponse, with null again meaning the field is absent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class GetDeviceInfoRequest : global::Google.Protobuf.IMessage<GetDeviceInfoRequest>, global::Google.Protobuf.IBufferMessage {
        private static readonly pb::MessageParser<GetDeviceInfoRequest> _parser = new pb::MessageParser<GetDeviceInfoRequest>(() => new GetDeviceInfoRequest());
        private pb::UnknownFieldSet? _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.MessageParser<GetDeviceInfoRequest> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Position 12 in the ArcusParamsReflection descriptor's message list, one after the
            // response above. It must stay aligned with that descriptor's message order.
            get { return global::Kvaser.Arcus.Protos.ArcusParamsReflection.Descriptor.MessageTypes[12]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetDeviceInfoRequest() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetDeviceInfoRequest(GetDeviceInfoRequest other) : this() {
            // Clones the nested identifier rather than sharing it, so the copy and the source can
            // be changed independently.
            device_ = other.device_ != null ? other.device_.Clone() : null;
           _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetDeviceInfoRequest Clone() {
          return new GetDeviceInfoRequest(this);
        }

        /// <summary>Field number for the "device" field.</summary>
        public const int DeviceFieldNumber = 1;
        /// <summary>
        /// Null means field 1 is absent; a freshly constructed request has no Device.
        /// </summary>
        private global::Kvaser.Arcus.Protos.DeviceIdentifier? device_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Kvaser.Arcus.Protos.DeviceIdentifier Device {
          get { return device_; }
          set {
            // Assigning null clears the field; a null Device is then skipped by InternalWriteTo,
            // CalculateSize and GetHashCode alike.
            device_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object? other) {
          return Equals(other as GetDeviceInfoRequest);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GetDeviceInfoRequest? other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(Device, other.Device)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // The XOR is skipped for a null Device, so an empty request hashes to 1.
          if (device_ != null) hash ^= Device.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
          if (device_ != null) {
            // Same tag byte 10 as the other two messages: field numbers are scoped to each
            // message, so the byte means a different field in each type.
            output.WriteRawTag(10);
            output.WriteMessage(Device);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (device_ != null) {
            // Must use the same null condition as InternalWriteTo so the computed size matches the
            // bytes actually written.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Device);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GetDeviceInfoRequest other) {
          if (other == null) {
            return;
          }
          // Only a set source Device triggers merging; a null source Device leaves the local one
          // untouched, so MergeFrom can never clear the field.
          if (other.device_ != null) {
            if (device_ == null) {
              Device = new global::Kvaser.Arcus.Protos.DeviceIdentifier();
            }
            Device.MergeFrom(other.Device);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            // Matching is on the full tag, so field 1 arriving with any wire type other than 2
            // falls through to the default branch.
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                if (device_ == null) {
                  Device = new global::Kvaser.Arcus.Protos.DeviceIdentifier();
                }
                // ReadMessage reads the length prefix and confines the nested parse to that many
                // bytes before returning here.
                input.ReadMessage(Device);
                break;
              }
            }
          }
        }
    }

    /// <summary>
    /// Device description with seven string fields numbered 1 to 7 and one int32 field numbered 8.
    /// For every field the default value, an empty string or 0, counts as unset, so it is neither
    /// written, sized, hashed nor merged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class GetDeviceInfoResponse : global::Google.Protobuf.IMessage<GetDeviceInfoResponse>, global::Google.Protobuf.IBufferMessage {
        private static readonly pb::MessageParser<GetDeviceInfoResponse> _parser = new pb::MessageParser<GetDeviceInfoResponse>(() => new GetDeviceInfoResponse());
        private pb::UnknownFieldSet? _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.MessageParser<GetDeviceInfoResponse> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Position 13 in the ArcusParamsReflection descriptor's message list; it must stay
            // aligned with that descriptor's message order.
            get { return global::Kvaser.Arcus.Protos.ArcusParamsReflection.Descriptor.MessageTypes[13]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetDeviceInfoResponse() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetDeviceInfoResponse(GetDeviceInfoResponse other) : this() {
            // .NET strings are immutable, so copying the references already gives an independent
            // copy; no per-field Clone is needed here.
            name_ = other.name_;
            firmwareVersion_ = other.firmwareVersion_;
            deviceEan_ = other.deviceEan_;
            serialNumber_ = other.serialNumber_;
            bootloaderVersion_ = other.bootloaderVersion_;
            pcbRevision_ = other.pcbRevision_;
            manufacturingDate_ = other.manufacturingDate_;
            numInterfaces_ = other.numInterfaces_;
           _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetDeviceInfoResponse Clone() {
          return new GetDeviceInfoResponse(this);
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 1;
        /// <summary>
        /// Every string field starts as empty rather than null, and the setters reject null, so the
        /// Length checks elsewhere never meet a null.
        /// </summary>
        private string name_ = "";
        /// <summary>
        /// Produktnamn
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Name {
          get { return name_; }
          set {
            // CheckNotNull throws ArgumentNullException for a null value; to clear the field,
            // assign an empty string instead.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "firmware_version" field.</summary>
        public const int FirmwareVersionFieldNumber = 2;
        private string firmwareVersion_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string FirmwareVersion {
          get { return firmwareVersion_; }
          set {
            firmwareVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "device_ean" field.</summary>
        public const int DeviceEanFieldNumber = 3;
        private string deviceEan_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DeviceEan {
          get { return deviceEan_; }
          set {
            deviceEan_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "serial_number" field.</summary>
        public const int SerialNumberFieldNumber = 4;
        private string serialNumber_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string SerialNumber {
          get { return serialNumber_; }
          set {
            serialNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "bootloader_version" field.</summary>
        public const int BootloaderVersionFieldNumber = 5;
        private string bootloaderVersion_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string BootloaderVersion {
          get { return bootloaderVersion_; }
          set {
            bootloaderVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "pcb_revision" field.</summary>
        public const int PcbRevisionFieldNumber = 6;
        private string pcbRevision_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string PcbRevision {
          get { return pcbRevision_; }
          set {
            pcbRevision_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "manufacturing_date" field.</summary>
        public const int ManufacturingDateFieldNumber = 7;
        private string manufacturingDate_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ManufacturingDate {
          get { return manufacturingDate_; }
          set {
            manufacturingDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "num_interfaces" field.</summary>
        public const int NumInterfacesFieldNumber = 8;
        /// <summary>
        /// Default 0 counts as unset, so a real value of 0 is never written and cannot be told
        /// apart from an absent field after parsing.
        /// </summary>
        private int numInterfaces_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int NumInterfaces {
          get { return numInterfaces_; }
          set {
            numInterfaces_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object? other) {
          return Equals(other as GetDeviceInfoResponse);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GetDeviceInfoResponse? other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // String inequality compares content ordinally, so strings with different letter case
          // differ.
          if (Name != other.Name) return false;
          if (FirmwareVersion != other.FirmwareVersion) return false;
          if (DeviceEan != other.DeviceEan) return false;
          if (SerialNumber != other.SerialNumber) return false;
          if (BootloaderVersion != other.BootloaderVersion) return false;
          if (PcbRevision != other.PcbRevision) return false;
          if (ManufacturingDate != other.ManufacturingDate) return false;
          if (NumInterfaces != other.NumInterfaces) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Empty strings and zero are skipped so that a message holding only defaults hashes to
          // 1, the same as a freshly constructed one that Equals treats as equal.
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (FirmwareVersion.Length != 0) hash ^= FirmwareVersion.GetHashCode();
          if (DeviceEan.Length != 0) hash ^= DeviceEan.GetHashCode();
          if (SerialNumber.Length != 0) hash ^= SerialNumber.GetHashCode();
          if (BootloaderVersion.Length != 0) hash ^= BootloaderVersion.GetHashCode();
          if (PcbRevision.Length != 0) hash ^= PcbRevision.GetHashCode();
          if (ManufacturingDate.Length != 0) hash ^= ManufacturingDate.GetHashCode();
          if (NumInterfaces != 0) hash ^= NumInterfaces.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
          if (Name.Length != 0) {
            // Tags for string fields 1 to 7 are (n << 3) | 2: 10, 18, 26, 34, 42, 50 and 58, each
            // followed by the UTF-8 byte length and the bytes.
            output.WriteRawTag(10);
            output.WriteString(Name);
          }
          if (FirmwareVersion.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(FirmwareVersion);
          }
          if (DeviceEan.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(DeviceEan);
          }
          if (SerialNumber.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(SerialNumber);
          }
          if (BootloaderVersion.Length != 0) {
            output.WriteRawTag(42);
            output.WriteString(BootloaderVersion);
          }
          if (PcbRevision.Length != 0) {
            output.WriteRawTag(50);
            output.WriteString(PcbRevision);
          }
          if (ManufacturingDate.Length != 0) {
            output.WriteRawTag(58);
            output.WriteString(ManufacturingDate);
          }
          if (NumInterfaces != 0) {
            // Tag 64 is field 8 with wire type 0, varint: 8 << 3 = 64. Example: NumInterfaces = 4
            // is written as the two bytes 64 and 4.
            output.WriteRawTag(64);
            // A negative value is written as a 10-byte sign-extended varint.
            output.WriteInt32(NumInterfaces);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (Name.Length != 0) {
            // ComputeStringSize counts UTF-8 bytes plus the length prefix. Example: Name "ABC"
            // adds 1 tag byte + 1 length byte + 3 bytes = 5; non-ASCII characters can take more
            // than one byte each.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (FirmwareVersion.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(FirmwareVersion);
          }
          if (DeviceEan.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceEan);
          }
          if (SerialNumber.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SerialNumber);
          }
          if (BootloaderVersion.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(BootloaderVersion);
          }
          if (PcbRevision.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(PcbRevision);
          }
          if (ManufacturingDate.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ManufacturingDate);
          }
          if (NumInterfaces != 0) {
            // Example: NumInterfaces = 4 adds 1 + 1 = 2 bytes, while a negative value adds 1 + 10
            // = 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumInterfaces);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GetDeviceInfoResponse other) {
          if (other == null) {
            return;
          }
          // Only non-default source values overwrite, so merging can set a field but never reset
          // it to empty or 0. Example: local Name "A" with source Name "" stays "A"; source Name
          // "B" gives "B".
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.FirmwareVersion.Length != 0) {
            FirmwareVersion = other.FirmwareVersion;
          }
          if (other.DeviceEan.Length != 0) {
            DeviceEan = other.DeviceEan;
          }
          if (other.SerialNumber.Length != 0) {
            SerialNumber = other.SerialNumber;
          }
          if (other.BootloaderVersion.Length != 0) {
            BootloaderVersion = other.BootloaderVersion;
          }
          if (other.PcbRevision.Length != 0) {
            PcbRevision = other.PcbRevision;
          }
          if (other.ManufacturingDate.Length != 0) {
            ManufacturingDate = other.ManufacturingDate;
          }
          if (other.NumInterfaces != 0) {
            NumInterfaces = other.NumInterfaces;
          }
          // Unknown fields from both sides are combined, so nothing either message held is lost.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            // The wire type check runs before the switch, so an end-group tag stops this message's
            // fields even though no case names it.
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
              default:
                // Unrecognised fields, including fields 1 to 8 arriving with an unexpected wire
                // type, are kept and written back out by InternalWriteTo.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // If a string field appears more than once, the last value read wins; the
                // nested-message fields of the other two classes merge instead.
                Name = input.ReadString();
                break;
              }
              case 18: {
                FirmwareVersion = input.ReadString();
                break;
              }
              case 26: {
                DeviceEan = input.ReadString();
                break;
              }
              case 34: {
                SerialNumber = input.ReadString();
                break;
              }
              case 42: {
                BootloaderVersion = input.ReadString();
                break;
              }
              case 50: {
                PcbRevision = input.ReadString();
                break;
              }
              case 58: {
                ManufacturingDate = input.ReadString();
                break;
              }
              case 64: {
                // ReadInt32 reads a varint and keeps its low 32 bits, so the 10-byte encoding of a
                // negative number comes back as the same negative int.
                NumInterfaces = input.ReadInt32();
                break;
              }
            }
          }
        }
    }

    #endregion

}

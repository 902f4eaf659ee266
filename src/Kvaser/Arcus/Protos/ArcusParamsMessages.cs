/*
 * Defines the protobuf message classes for a device parameter interface. They cover scan results
 * and device identities, and requests that name a device by a DeviceIdentifier, often with an
 * interface number. They also cover the matching responses and an event wrapper that carries one
 * of three setter requests. Each class keeps its fields in private members and writes them in
 * InternalWriteTo in field-number order, skipping zero, empty, false or null values. CalculateSize
 * counts bytes by the same skip rules, and InternalMergeFrom reads fields back by switching on the
 * raw wire tag, keeping tags it does not match in an UnknownFieldSet. Each class finds its schema
 * through a fixed index into ArcusParamsReflection.Descriptor.MessageTypes, so that index must
 * match the schema's message order.
 */
#nullable disable
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace Kvaser.Arcus.Protos
{
	/// <summary>
	/// Ethernet link settings: a link speed and a link role, both held as plain unsigned numbers,
	/// and an autonegotiation mode held as a ClAnegMode enum. It is nested as the Config of
	/// SetEthernetInterfaceModeRequest and as both EthConfig and SupportedConfigs of
	/// GetInterfaceInfoResponse, so its encoding and merge rules carry into those messages.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class EthConfig : IMessage<EthConfig>, IMessage, IEquatable<EthConfig>, IDeepCloneable<EthConfig>, IBufferMessage
	{
		/// <summary>
		/// One parser shared by the whole type. Its factory builds an empty EthConfig, which the
		/// parse methods then fill through InternalMergeFrom.
		/// </summary>
		private static readonly MessageParser<EthConfig> _parser = new MessageParser<EthConfig>(() => new EthConfig());
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not recognise. It starts null
		/// and is replaced only by the UnknownFieldSet calls in the copy constructor, MergeFrom and
		/// the default parse case. The write, size, equality and hash paths all include it when it
		/// is present.
		/// </summary>
		private UnknownFieldSet _unknownFields;

		/// <summary>
		/// Field numbers from the schema. Each wire tag below is the field number shifted left
		/// three bits and OR'ed with the wire type, so field 1 as a varint gives (1 &lt;&lt; 3) | 0
		/// = 8.
		/// </summary>
		public const int LinkSpeedFieldNumber = 1;
		private uint linkSpeed_;

		/// <summary>
		/// Field 2 as a varint gives the tag (2 &lt;&lt; 3) | 0 = 16, the case value the parser
		/// switches on for LinkRole.
		/// </summary>
		public const int LinkRoleFieldNumber = 2;
		private uint linkRole_;

		/// <summary>
		/// Field 3 gives tag 24. Enums travel as varints, like the two uint fields.
		/// </summary>
		public const int AnegModeFieldNumber = 3;
		/// <summary>
		/// The zero value of ClAnegMode counts as unset for encoding: it is never written, never
		/// hashed and never copied by MergeFrom.
		/// </summary>
		private ClAnegMode anegMode_;

		public static MessageParser<EthConfig> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 0 in the file descriptor's message list. Reflection and JSON formatting find
			// this type through that position, so it must match the schema's declaration order.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[0]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public EthConfig()
		{
		}

		/// <summary>
		/// Copy constructor used by Clone. Scalar and enum fields are copied by value, and unknown
		/// fields are copied through UnknownFieldSet.Clone rather than by sharing the reference.
		/// </summary>
		public EthConfig(EthConfig other) : this()
		{
			linkSpeed_ = other.linkSpeed_;
			linkRole_ = other.linkRole_;
			anegMode_ = other.anegMode_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public EthConfig Clone()
		{
			return new EthConfig(this);
		}

		/// <summary>
		/// There is no range check, so any uint is accepted. A value of 0 behaves as unset because
		/// the writer skips it.
		/// </summary>
		public uint LinkSpeed
		{
			get { return linkSpeed_; }
			set { linkSpeed_ = value; }
		}

		public uint LinkRole
		{
			get { return linkRole_; }
			set { linkRole_ = value; }
		}

		/// <summary>
		/// Accepts any ClAnegMode value, including numbers that no enum member names; they are
		/// written back as their int value.
		/// </summary>
		public ClAnegMode AnegMode
		{
			get { return anegMode_; }
			set { anegMode_ = value; }
		}

		public override bool Equals(object other)
		{
			// The as cast turns any argument that is not an EthConfig, including null, into null,
			// which the typed overload then rejects.
			return Equals(other as EthConfig);
		}

		/// <summary>
		/// Value equality: all three known fields must match and the unknown-field sets must
		/// compare equal. Two messages with the same known fields but different unrecognised data
		/// are therefore unequal.
		/// </summary>
		public bool Equals(EthConfig other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (LinkSpeed != other.LinkSpeed)
				return false;
			if (LinkRole != other.LinkRole)
				return false;
			if (AnegMode != other.AnegMode)
				return false;
			// Static object.Equals returns true when both sets are null and false when only one
			// is, before deferring to UnknownFieldSet equality.
			return Equals(_unknownFields, other._unknownFields);
		}

		/// <summary>
		/// Starts at 1 and XORs in the hash of each non-default field, so an empty message hashes
		/// to 1 and equal messages always hash alike. XOR also lets equal values cancel: LinkSpeed
		/// = LinkRole = 5 gives 1 ^ 5 ^ 5 = 1, the same as empty, though Equals still tells the two
		/// apart.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 1;
			if (LinkSpeed != 0)
				hash ^= LinkSpeed.GetHashCode();
			if (LinkRole != 0)
				hash ^= LinkRole.GetHashCode();
			if (AnegMode != default(ClAnegMode))
				hash ^= AnegMode.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			// Produces JSON text meant for diagnostics. The DebuggerDisplay attribute on the class
			// shows this string without quotes.
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			// Hands the stream to the buffer-based writer, which calls InternalWriteTo below
			// through the IBufferMessage interface.
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes fields in field-number order, each as a tag byte followed by a varint, and leaves
		/// out defaults. Example: LinkSpeed = 1000 with the rest unset gives the three bytes 0x08
		/// 0xE8 0x07.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (LinkSpeed != 0)
			{
				output.WriteRawTag(8);
				output.WriteUInt32(LinkSpeed);
			}
			if (LinkRole != 0)
			{
				output.WriteRawTag(16);
				output.WriteUInt32(LinkRole);
			}
			if (AnegMode != default(ClAnegMode))
			{
				output.WriteRawTag(24);
				// The enum is written as its int value. A negative value would be sign-extended,
				// as with int32, and take ten varint bytes.
				output.WriteEnum((int)AnegMode);
			}
			// Unknown fields go after all known ones. A round trip therefore keeps their bytes,
			// even if they originally sat between known fields.
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		/// <summary>
		/// Must count exactly what InternalWriteTo writes, because this number becomes the length
		/// prefix when the message is nested. Each present field costs one tag byte plus its varint
		/// length, so LinkSpeed = 1000 alone gives 1 + 2 = 3.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (LinkSpeed != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(LinkSpeed);
			if (LinkRole != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(LinkRole);
			if (AnegMode != default(ClAnegMode))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)AnegMode);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Proto3-style merge: only fields that are non-default in other overwrite this one, so a
		/// merge can never reset a field to 0. Merging {LinkSpeed = 0, LinkRole = 2} into
		/// {LinkSpeed = 100, LinkRole = 1} yields {100, 2}. A null other is ignored.
		/// </summary>
		public void MergeFrom(EthConfig other)
		{
			if (other == null)
				return;
			if (other.LinkSpeed != 0)
				LinkSpeed = other.LinkSpeed;
			if (other.LinkRole != 0)
				LinkRole = other.LinkRole;
			if (other.AnegMode != default(ClAnegMode))
				AnegMode = other.AnegMode;
			// Unknown fields from both sides are combined; this instance's unknown fields are not
			// dropped.
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			// Parses through the buffer-based reader, which calls InternalMergeFrom below. Fields
			// already set are overwritten only by fields present in the input.
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads tag by tag. ReadTag returns 0 at the end of this message's bytes, which ends the
		/// loop. A field that appears twice is read twice, so the last value wins.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				// Wire type 4 marks the end of a group. Returning here hands control back to
				// whoever opened the group, instead of treating the marker as a field.
				if ((tag & 7) == 4)
					return;

				// The switch is on the full tag, not just the field number. A known number
				// arriving with another wire type, such as tag 10 for field 1, falls to the
				// default case and is kept as unknown.
				switch (tag)
				{
					case 8:
						LinkSpeed = input.ReadUInt32();
						break;
					case 16:
						LinkRole = input.ReadUInt32();
						break;
					case 24:
						// The int is cast without validation, so a value that no ClAnegMode member
						// names is still stored and later written back unchanged.
						AnegMode = (ClAnegMode)input.ReadEnum();
						break;
					default:
						// Consumes the unrecognised field while saving it, so the loop stays
						// aligned on the next tag.
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Message holding one text field, Message. PingResponse below has the same field and tag, but
	/// is a separate type with its own parser and descriptor index.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class PingRequest : IMessage<PingRequest>, IMessage, IEquatable<PingRequest>, IDeepCloneable<PingRequest>, IBufferMessage
	{
		private static readonly MessageParser<PingRequest> _parser = new MessageParser<PingRequest>(() => new PingRequest());
		private UnknownFieldSet _unknownFields;

		public const int MessageFieldNumber = 1;
		/// <summary>
		/// Starts as the empty string rather than null, and the setter refuses null. Code below can
		/// therefore read Message.Length without a null check.
		/// </summary>
		private string message_ = "";

		public static MessageParser<PingRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 1 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[1]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public PingRequest()
		{
		}

		public PingRequest(PingRequest other) : this()
		{
			// Strings are immutable, so copying the reference gives the clone an independent
			// value.
			message_ = other.message_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public PingRequest Clone()
		{
			return new PingRequest(this);
		}

		public string Message
		{
			get { return message_; }
			// CheckNotNull throws ArgumentNullException for null. Clearing the field means
			// assigning "", which the writer then omits.
			set { message_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as PingRequest);
		}

		public bool Equals(PingRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// String != compares content ordinally, so text that differs only in case or in
			// Unicode normalisation still makes the messages unequal.
			if (Message != other.Message)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			// The empty string is the default and is left out of the hash, just as the writer
			// leaves it out of the bytes.
			if (Message.Length != 0)
				hash ^= Message.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Tag 10 is field 1 with wire type 2 (length-delimited): the tag, a varint byte count,
		/// then the UTF-8 bytes. Message = "hi" encodes as 0x0A 0x02 0x68 0x69.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Message.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(Message);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			// ComputeStringSize counts the length prefix plus the UTF-8 bytes. "hi" costs 1 + (1 +
			// 2) = 4 bytes, and a character such as é adds two bytes, not one.
			if (Message.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(Message);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		public void MergeFrom(PingRequest other)
		{
			if (other == null)
				return;
			// A non-empty incoming string replaces the current text outright. An empty one leaves
			// the current text in place.
			if (other.Message.Length != 0)
				Message = other.Message;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// The same tag loop as EthConfig, with one known tag. A second tag-10 field in the input
		/// replaces the text read from the first.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						// ReadString decodes UTF-8 and the result goes through the null-checking
						// setter.
						Message = input.ReadString();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Reply with the same single text field at tag 10 as PingRequest. Its descriptor index is 2
	/// rather than 1, and Equals(object) never matches a PingRequest because the as cast yields
	/// null.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class PingResponse : IMessage<PingResponse>, IMessage, IEquatable<PingResponse>, IDeepCloneable<PingResponse>, IBufferMessage
	{
		private static readonly MessageParser<PingResponse> _parser = new MessageParser<PingResponse>(() => new PingResponse());
		private UnknownFieldSet _unknownFields;

		public const int MessageFieldNumber = 1;
		private string message_ = "";

		public static MessageParser<PingResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 2 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[2]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public PingResponse()
		{
		}

		public PingResponse(PingResponse other) : this()
		{
			message_ = other.message_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public PingResponse Clone()
		{
			return new PingResponse(this);
		}

		public string Message
		{
			get { return message_; }
			// Rejects null like PingRequest.Message. "" is the value that reads as absent.
			set { message_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as PingResponse);
		}

		public bool Equals(PingResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Equality depends only on the text and the unknown fields.
			if (Message != other.Message)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (Message.Length != 0)
				hash ^= Message.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			// Empty text produces no bytes at all. An empty PingResponse serialises to a
			// zero-length buffer and parses back as an empty instance.
			if (Message.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(Message);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			// Same sizing rule as PingRequest: tag, length prefix and UTF-8 bytes, or nothing for
			// "".
			if (Message.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(Message);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		public void MergeFrom(PingResponse other)
		{
			if (other == null)
				return;
			// Merging replaces the text only when other's text is non-empty.
			if (other.Message.Length != 0)
				Message = other.Message;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Decodes tag 10 as the text. A wire-type-4 tag ends the loop early, and any other tag is
		/// kept as unknown.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						Message = input.ReadString();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Describes one device as listed in a scan, holding the EAN and the serial number both as text
	/// and as raw 64-bit numbers. The pairs are independent: nothing here derives one from the
	/// other or checks that they agree.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class DeviceIdentity : IMessage<DeviceIdentity>, IMessage, IEquatable<DeviceIdentity>, IDeepCloneable<DeviceIdentity>, IBufferMessage
	{
		private static readonly MessageParser<DeviceIdentity> _parser = new MessageParser<DeviceIdentity>(() => new DeviceIdentity());
		private UnknownFieldSet _unknownFields;

		public const int DeviceEanFieldNumber = 1;
		/// <summary>
		/// Text form of the EAN. Like the other strings it defaults to "" and can never be null.
		/// </summary>
		private string deviceEan_ = "";

		public const int SerialNumberFieldNumber = 2;
		/// <summary>
		/// Text serial number at field 2, written with tag 18 = (2 &lt;&lt; 3) | 2.
		/// </summary>
		private string serialNumber_ = "";

		public const int EanRawFieldNumber = 3;
		/// <summary>
		/// The raw forms are ulong values, where 0 doubles as "not set" because the writer omits
		/// it.
		/// </summary>
		private ulong eanRaw_;

		public const int SerialRawFieldNumber = 4;
		/// <summary>
		/// Field 4 as a varint gives tag (4 &lt;&lt; 3) | 0 = 32.
		/// </summary>
		private ulong serialRaw_;

		public static MessageParser<DeviceIdentity> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 3 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[3]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public DeviceIdentity()
		{
		}

		/// <summary>
		/// Copies all four fields by value and clones the unknown fields. The two strings are
		/// immutable, so sharing their references is a complete copy.
		/// </summary>
		public DeviceIdentity(DeviceIdentity other) : this()
		{
			deviceEan_ = other.deviceEan_;
			serialNumber_ = other.serialNumber_;
			eanRaw_ = other.eanRaw_;
			serialRaw_ = other.serialRaw_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public DeviceIdentity Clone()
		{
			return new DeviceIdentity(this);
		}

		public string DeviceEan
		{
			get { return deviceEan_; }
			// Rejects null with ArgumentNullException. Assign "" to clear.
			set { deviceEan_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public string SerialNumber
		{
			get { return serialNumber_; }
			// Rejects null. An empty serial text is omitted on the wire.
			set { serialNumber_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public ulong EanRaw
		{
			get { return eanRaw_; }
			// Accepts the full ulong range. Values above 2^63 need ten varint bytes.
			set { eanRaw_ = value; }
		}

		public ulong SerialRaw
		{
			get { return serialRaw_; }
			set { serialRaw_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as DeviceIdentity);
		}

		public bool Equals(DeviceIdentity other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Compares in field order: the text forms, then the raw numbers, then the unknown
			// fields. Any difference returns false at once.
			if (DeviceEan != other.DeviceEan)
				return false;
			if (SerialNumber != other.SerialNumber)
				return false;
			if (EanRaw != other.EanRaw)
				return false;
			if (SerialRaw != other.SerialRaw)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		/// <summary>
		/// Mixes in only non-default fields. ulong.GetHashCode folds the high and low 32 bits
		/// together, so raw values that differ only in their upper half still change the hash.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 1;
			if (DeviceEan.Length != 0)
				hash ^= DeviceEan.GetHashCode();
			if (SerialNumber.Length != 0)
				hash ^= SerialNumber.GetHashCode();
			if (EanRaw != 0UL)
				hash ^= EanRaw.GetHashCode();
			if (SerialRaw != 0UL)
				hash ^= SerialRaw.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes tags 10 and 18 (length-delimited strings) and then tags 24 and 32 (varints).
		/// Example: SerialRaw = 300 alone encodes as 0x20 0xAC 0x02.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (DeviceEan.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(DeviceEan);
			}
			if (SerialNumber.Length != 0)
			{
				output.WriteRawTag(18);
				output.WriteString(SerialNumber);
			}
			if (EanRaw != 0UL)
			{
				output.WriteRawTag(24);
				output.WriteUInt64(EanRaw);
			}
			if (SerialRaw != 0UL)
			{
				output.WriteRawTag(32);
				output.WriteUInt64(SerialRaw);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		/// <summary>
		/// SerialNumber "12345" costs 1 + 1 + 5 = 7 bytes. An EanRaw at or above 2^63 costs 1 + 10
		/// = 11, because ComputeUInt64Size needs ten bytes there.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (DeviceEan.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(DeviceEan);
			if (SerialNumber.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(SerialNumber);
			if (EanRaw != 0UL)
				size += 1 + CodedOutputStream.ComputeUInt64Size(EanRaw);
			if (SerialRaw != 0UL)
				size += 1 + CodedOutputStream.ComputeUInt64Size(SerialRaw);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Copies only non-empty strings and non-zero numbers. A partial DeviceIdentity merged in
		/// can update the text forms while leaving the raw numbers as they were, or the reverse.
		/// </summary>
		public void MergeFrom(DeviceIdentity other)
		{
			if (other == null)
				return;
			if (other.DeviceEan.Length != 0)
				DeviceEan = other.DeviceEan;
			if (other.SerialNumber.Length != 0)
				SerialNumber = other.SerialNumber;
			if (other.EanRaw != 0UL)
				EanRaw = other.EanRaw;
			if (other.SerialRaw != 0UL)
				SerialRaw = other.SerialRaw;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Handles four known tags and saves everything else. Repeated fields in the input
		/// overwrite earlier values.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						DeviceEan = input.ReadString();
						break;
					case 18:
						SerialNumber = input.ReadString();
						break;
					case 24:
						// ReadUInt64 accepts the full varint range, so any value written by
						// WriteUInt64 reads back exactly.
						EanRaw = input.ReadUInt64();
						break;
					case 32:
						SerialRaw = input.ReadUInt64();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Compact device key used by most requests in this file: an EAN and a serial number, both
	/// ulong. Here SerialNumber is numeric, unlike the string SerialNumber of DeviceIdentity, so
	/// values cannot move between the two types without a conversion.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class DeviceIdentifier : IMessage<DeviceIdentifier>, IMessage, IEquatable<DeviceIdentifier>, IDeepCloneable<DeviceIdentifier>, IBufferMessage
	{
		private static readonly MessageParser<DeviceIdentifier> _parser = new MessageParser<DeviceIdentifier>(() => new DeviceIdentifier());
		private UnknownFieldSet _unknownFields;

		public const int EanFieldNumber = 1;
		/// <summary>
		/// EAN at field 1 as a varint (tag 8). A value of 0 is treated as unset.
		/// </summary>
		private ulong ean_;

		public const int SerialNumberFieldNumber = 2;
		/// <summary>
		/// Serial at field 2 as a varint (tag 16).
		/// </summary>
		private ulong serialNumber_;

		public static MessageParser<DeviceIdentifier> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 4 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[4]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public DeviceIdentifier()
		{
		}

		/// <summary>
		/// Both fields are value types, so this copy plus the unknown-field clone is complete.
		/// Requests that hold a device rely on this through DeviceIdentifier.Clone.
		/// </summary>
		public DeviceIdentifier(DeviceIdentifier other) : this()
		{
			ean_ = other.ean_;
			serialNumber_ = other.serialNumber_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public DeviceIdentifier Clone()
		{
			return new DeviceIdentifier(this);
		}

		public ulong Ean
		{
			get { return ean_; }
			set { ean_ = value; }
		}

		public ulong SerialNumber
		{
			get { return serialNumber_; }
			set { serialNumber_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as DeviceIdentifier);
		}

		public bool Equals(DeviceIdentifier other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Both numbers must match. Requests compare their devices through this method via
			// object.Equals.
			if (Ean != other.Ean)
				return false;
			if (SerialNumber != other.SerialNumber)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		/// <summary>
		/// Ean = 1 and SerialNumber = 1 cancel under XOR and hash to 1, the same as an empty
		/// identifier, but Equals still separates them.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 1;
			if (Ean != 0UL)
				hash ^= Ean.GetHashCode();
			if (SerialNumber != 0UL)
				hash ^= SerialNumber.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Both fields are varints. An identifier with both fields 0 writes nothing, so when nested
		/// as a Device its bytes are just the outer tag and a length of 0.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Ean != 0UL)
			{
				output.WriteRawTag(8);
				output.WriteUInt64(Ean);
			}
			if (SerialNumber != 0UL)
			{
				output.WriteRawTag(16);
				output.WriteUInt64(SerialNumber);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		/// <summary>
		/// Ean = 5 with SerialNumber = 0 gives 1 + 1 = 2 bytes. Nested under tag 10 in a request,
		/// that becomes 1 + 1 + 2 = 4.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Ean != 0UL)
				size += 1 + CodedOutputStream.ComputeUInt64Size(Ean);
			if (SerialNumber != 0UL)
				size += 1 + CodedOutputStream.ComputeUInt64Size(SerialNumber);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Merges field by field. Merging {Ean = 7, SerialNumber = 0} into {Ean = 1, SerialNumber =
		/// 9} gives {7, 9}, a pair that neither side held before.
		/// </summary>
		public void MergeFrom(DeviceIdentifier other)
		{
			if (other == null)
				return;
			if (other.Ean != 0UL)
				Ean = other.Ean;
			if (other.SerialNumber != 0UL)
				SerialNumber = other.SerialNumber;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Two varint tags and a default case. A field number seen with the length-delimited wire
		/// type, such as tag 10, goes to unknown fields.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						Ean = input.ReadUInt64();
						break;
					case 16:
						SerialNumber = input.ReadUInt64();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Result of a device scan: a count and a repeated list of DeviceIdentity entries. DeviceCount
	/// is a separate field set by whoever builds the message; nothing in this class keeps it equal
	/// to Devices.Count.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class ScanForDevicesResponse : IMessage<ScanForDevicesResponse>, IMessage, IEquatable<ScanForDevicesResponse>, IDeepCloneable<ScanForDevicesResponse>, IBufferMessage
	{
		private static readonly MessageParser<ScanForDevicesResponse> _parser = new MessageParser<ScanForDevicesResponse>(() => new ScanForDevicesResponse());
		private UnknownFieldSet _unknownFields;

		public const int DeviceCountFieldNumber = 1;
		/// <summary>
		/// Plain int, so negative values are accepted and encoded with the ten-byte sign-extended
		/// form.
		/// </summary>
		private int deviceCount_;

		public const int DevicesFieldNumber = 2;
		/// <summary>
		/// Codec built for tag 18 (field 2, length-delimited) and DeviceIdentity.Parser. The write,
		/// size and read paths all use it, so each list element is framed as its own tag, length
		/// and body.
		/// </summary>
		private static readonly FieldCodec<DeviceIdentity> _repeated_devices_codec = FieldCodec.ForMessage(18, DeviceIdentity.Parser);
		/// <summary>
		/// Readonly and created with the instance, so Devices is never null. Callers change its
		/// contents instead of assigning a new list.
		/// </summary>
		private readonly RepeatedField<DeviceIdentity> devices_ = new RepeatedField<DeviceIdentity>();

		public static MessageParser<ScanForDevicesResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 5 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[5]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public ScanForDevicesResponse()
		{
		}

		/// <summary>
		/// The readonly list may be assigned here because this is a constructor. The copy gets its
		/// own list from RepeatedField.Clone, so adding to one list does not change the other.
		/// </summary>
		public ScanForDevicesResponse(ScanForDevicesResponse other) : this()
		{
			deviceCount_ = other.deviceCount_;
			devices_ = other.devices_.Clone();
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public ScanForDevicesResponse Clone()
		{
			return new ScanForDevicesResponse(this);
		}

		public int DeviceCount
		{
			get { return deviceCount_; }
			set { deviceCount_ = value; }
		}

		/// <summary>
		/// There is no setter. Replacing the contents means Clear followed by Add on the returned
		/// list.
		/// </summary>
		public RepeatedField<DeviceIdentity> Devices
		{
			get { return devices_; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as ScanForDevicesResponse);
		}

		public bool Equals(ScanForDevicesResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (DeviceCount != other.DeviceCount)
				return false;
			// RepeatedField equality compares elements in order. The same devices in a different
			// order make the messages unequal.
			if (!devices_.Equals(other.devices_))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (DeviceCount != 0)
				hash ^= DeviceCount.GetHashCode();
			// Unlike the scalar fields, the list's hash is always mixed in. An empty list still
			// contributes its own hash value.
			hash ^= devices_.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// DeviceCount is written first as a varint, then each device as tag 18, its length and its
		/// body. An empty list writes nothing.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (DeviceCount != 0)
			{
				output.WriteRawTag(8);
				// WriteInt32 sign-extends negatives, so DeviceCount = -1 takes ten bytes after its
				// tag.
				output.WriteInt32(DeviceCount);
			}
			devices_.WriteTo(ref output, _repeated_devices_codec);
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (DeviceCount != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(DeviceCount);
			// Sums tag, length prefix and body for every element. Two devices with bodies of 7
			// bytes each add 2 × (1 + 1 + 7) = 18.
			size += devices_.CalculateSize(_repeated_devices_codec);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		public void MergeFrom(ScanForDevicesResponse other)
		{
			if (other == null)
				return;
			if (other.DeviceCount != 0)
				DeviceCount = other.DeviceCount;
			// Appends rather than replaces. Merging a response with two devices into one with
			// three leaves five, and duplicates are kept.
			devices_.Add(other.devices_);
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads the count and the list entries in whatever order they appear on the wire.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						DeviceCount = input.ReadInt32();
						break;
					case 18:
						// Each tag-18 occurrence parses one DeviceIdentity and appends it, so list
						// order follows the order of entries in the input.
						devices_.AddEntriesFrom(ref input, _repeated_devices_codec);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Request that names a device and nothing else. The one-field DeviceIdentifier layout recurs
	/// in several request types below.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class DeviceIdRequest : IMessage<DeviceIdRequest>, IMessage, IEquatable<DeviceIdRequest>, IDeepCloneable<DeviceIdRequest>, IBufferMessage
	{
		private static readonly MessageParser<DeviceIdRequest> _parser = new MessageParser<DeviceIdRequest>(() => new DeviceIdRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		/// <summary>
		/// Null means no device was given. The setter stores the reference it receives, so the
		/// caller's object and this message share it until Clone is used.
		/// </summary>
		private DeviceIdentifier device_;

		public static MessageParser<DeviceIdRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 6 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[6]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public DeviceIdRequest()
		{
		}

		public DeviceIdRequest(DeviceIdRequest other) : this()
		{
			// Deep-copies the nested identifier through its own Clone, so edits to the copy's
			// Device do not reach the original.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public DeviceIdRequest Clone()
		{
			return new DeviceIdRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as DeviceIdRequest);
		}

		public bool Equals(DeviceIdRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Static object.Equals treats two null devices as equal and one null as unequal, then
			// defers to DeviceIdentifier.Equals.
			if (!Equals(Device, other.Device))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			// Tests the backing field; for this plain property that is the same value the getter
			// returns.
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// A present device is written as tag 10, its length and its bytes. Even an all-zero
		/// DeviceIdentifier is written as 0x0A 0x00, which keeps it distinguishable from null on
		/// the wire.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			// Sizes the nested identifier on each call. With Ean = 5 only, this gives 1 + 1 + 2 =
			// 4.
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// A nested device in other is merged into the existing one, creating an empty identifier
		/// first if needed. Other's object is therefore copied from, never shared.
		/// </summary>
		public void MergeFrom(DeviceIdRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// If tag 10 appears and a device already exists, ReadMessage fills that same object. Two
		/// device fields in one input therefore merge rather than the second replacing the first.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Request to set a device's nickname: the target DeviceIdentifier at field 1 and the new text
	/// at field 2. It is one of the three payloads ArcusConfigEventArgs can carry.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class SetDeviceNicknameRequest : IMessage<SetDeviceNicknameRequest>, IMessage, IEquatable<SetDeviceNicknameRequest>, IDeepCloneable<SetDeviceNicknameRequest>, IBufferMessage
	{
		private static readonly MessageParser<SetDeviceNicknameRequest> _parser = new MessageParser<SetDeviceNicknameRequest>(() => new SetDeviceNicknameRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int NicknameFieldNumber = 2;
		/// <summary>
		/// Non-null text defaulting to "". The empty value is never written.
		/// </summary>
		private string nickname_ = "";

		public static MessageParser<SetDeviceNicknameRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 7 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[7]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public SetDeviceNicknameRequest()
		{
		}

		public SetDeviceNicknameRequest(SetDeviceNicknameRequest other) : this()
		{
			// Clones the device when present and copies the immutable nickname string.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			nickname_ = other.nickname_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public SetDeviceNicknameRequest Clone()
		{
			return new SetDeviceNicknameRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public string Nickname
		{
			get { return nickname_; }
			// Setting "" leaves nothing on the wire, so a reader of this message cannot tell an
			// empty nickname from one left unset.
			set { nickname_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as SetDeviceNicknameRequest);
		}

		public bool Equals(SetDeviceNicknameRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// The device is compared first, then the nickname text ordinally.
			if (!Equals(Device, other.Device))
				return false;
			if (Nickname != other.Nickname)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (Nickname.Length != 0)
				hash ^= Nickname.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Device first (tag 10), then nickname (tag 18). Device {Ean = 5} with nickname "ab"
		/// encodes in 4 + 4 = 8 bytes.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (Nickname.Length != 0)
			{
				output.WriteRawTag(18);
				output.WriteString(Nickname);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			// Each present part adds its tag byte to its own length-prefixed size.
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (Nickname.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(Nickname);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Merges the device field by field, and replaces the nickname only when other's nickname
		/// is non-empty.
		/// </summary>
		public void MergeFrom(SetDeviceNicknameRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.Nickname.Length != 0)
				Nickname = other.Nickname;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				// Tag 10 fills or merges the device. Tag 18 replaces the nickname, so the last one
				// in the input wins.
				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 18:
						Nickname = input.ReadString();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Request to set the nickname of one interface on a device: DeviceIdentifier at field 1, int
	/// InterfaceId at field 2 and the text at field 3.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class SetInterfaceNicknameRequest : IMessage<SetInterfaceNicknameRequest>, IMessage, IEquatable<SetInterfaceNicknameRequest>, IDeepCloneable<SetInterfaceNicknameRequest>, IBufferMessage
	{
		private static readonly MessageParser<SetInterfaceNicknameRequest> _parser = new MessageParser<SetInterfaceNicknameRequest>(() => new SetInterfaceNicknameRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		/// <summary>
		/// InterfaceId 0 is the default and is not written. Interface 0 and "no interface given"
		/// therefore encode the same way.
		/// </summary>
		private int interfaceId_;

		public const int NicknameFieldNumber = 3;
		private string nickname_ = "";

		public static MessageParser<SetInterfaceNicknameRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 8 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[8]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public SetInterfaceNicknameRequest()
		{
		}

		public SetInterfaceNicknameRequest(SetInterfaceNicknameRequest other) : this()
		{
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			nickname_ = other.nickname_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public SetInterfaceNicknameRequest Clone()
		{
			return new SetInterfaceNicknameRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			// Any int is accepted, negatives included.
			set { interfaceId_ = value; }
		}

		public string Nickname
		{
			get { return nickname_; }
			// Rejects null. Use "" to leave the nickname unset on the wire.
			set { nickname_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as SetInterfaceNicknameRequest);
		}

		public bool Equals(SetInterfaceNicknameRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Device, interface number and text must all match, and so must the unknown fields.
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			if (Nickname != other.Nickname)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (Nickname.Length != 0)
				hash ^= Nickname.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes tags 10, 16 and 26: the device length-delimited, InterfaceId as a varint, the
		/// nickname length-delimited at field 3.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (Nickname.Length != 0)
			{
				output.WriteRawTag(26);
				output.WriteString(Nickname);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			// InterfaceId = 3 costs 1 + 1 = 2 bytes, while -1 costs 1 + 10 = 11, because
			// ComputeInt32Size sign-extends negatives to a 64-bit varint.
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (Nickname.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(Nickname);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// A zero InterfaceId in other keeps this instance's value, so merging cannot retarget a
		/// request to interface 0.
		/// </summary>
		public void MergeFrom(SetInterfaceNicknameRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			if (other.Nickname.Length != 0)
				Nickname = other.Nickname;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					// Tag 26 = (3 << 3) | 2, the nickname string.
					case 26:
						Nickname = input.ReadString();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Request that applies an EthConfig to one interface of a device. It nests two messages, the
	/// DeviceIdentifier and the EthConfig, alongside the InterfaceId.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class SetEthernetInterfaceModeRequest : IMessage<SetEthernetInterfaceModeRequest>, IMessage, IEquatable<SetEthernetInterfaceModeRequest>, IDeepCloneable<SetEthernetInterfaceModeRequest>, IBufferMessage
	{
		private static readonly MessageParser<SetEthernetInterfaceModeRequest> _parser = new MessageParser<SetEthernetInterfaceModeRequest>(() => new SetEthernetInterfaceModeRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public const int ConfigFieldNumber = 3;
		/// <summary>
		/// Null config means none was supplied. An EthConfig with all defaults is still written, as
		/// an empty nested message, and so differs on the wire from null.
		/// </summary>
		private EthConfig config_;

		public static MessageParser<SetEthernetInterfaceModeRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 9 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[9]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public SetEthernetInterfaceModeRequest()
		{
		}

		public SetEthernetInterfaceModeRequest(SetEthernetInterfaceModeRequest other) : this()
		{
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			// Both nested messages are cloned independently, so the copy shares neither the device
			// nor the config with the original.
			config_ = other.config_ != null ? other.config_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public SetEthernetInterfaceModeRequest Clone()
		{
			return new SetEthernetInterfaceModeRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public EthConfig Config
		{
			get { return config_; }
			// Stores the given reference. Later changes to that EthConfig object show up in this
			// request until it is cloned.
			set { config_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as SetEthernetInterfaceModeRequest);
		}

		public bool Equals(SetEthernetInterfaceModeRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			// Delegates to EthConfig.Equals, which also compares the config's unknown fields.
			if (!Equals(Config, other.Config))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (config_ != null)
				hash ^= Config.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Device at tag 10, InterfaceId at tag 16, then the config at tag 26, each skipped when
		/// null or zero.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (config_ != null)
			{
				output.WriteRawTag(26);
				output.WriteMessage(Config);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			// A config holding only LinkSpeed = 1000 has a 3-byte body, so it adds 1 + 1 + 3 = 5
			// bytes.
			if (config_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Config);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Merges each nested message separately. A config in other with only AnegMode set changes
		/// just AnegMode of this config and keeps its LinkSpeed and LinkRole.
		/// </summary>
		public void MergeFrom(SetEthernetInterfaceModeRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			if (other.config_ != null)
			{
				if (config_ == null)
					Config = new EthConfig();
				Config.MergeFrom(other.Config);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					// Tag 26 parses into the existing config when there is one, merging the
					// input's non-default fields into it.
					case 26:
						if (config_ == null)
							Config = new EthConfig();
						input.ReadMessage(Config);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Query naming a device and an interface. It shares its fields and tags with the other
	/// device-plus-interface requests below and differs only in type and descriptor index.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetSupportedEthInterfaceModesRequest : IMessage<GetSupportedEthInterfaceModesRequest>, IMessage, IEquatable<GetSupportedEthInterfaceModesRequest>, IDeepCloneable<GetSupportedEthInterfaceModesRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetSupportedEthInterfaceModesRequest> _parser = new MessageParser<GetSupportedEthInterfaceModesRequest>(() => new GetSupportedEthInterfaceModesRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<GetSupportedEthInterfaceModesRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 10 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[10]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetSupportedEthInterfaceModesRequest()
		{
		}

		public GetSupportedEthInterfaceModesRequest(GetSupportedEthInterfaceModesRequest other) : this()
		{
			// Device cloned when present, interface number copied by value.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetSupportedEthInterfaceModesRequest Clone()
		{
			return new GetSupportedEthInterfaceModesRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetSupportedEthInterfaceModesRequest);
		}

		public bool Equals(GetSupportedEthInterfaceModesRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// A null device equals only another null device.
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes at most two known fields. An instance with no device and InterfaceId 0 serialises
		/// to zero bytes apart from any unknown fields.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Merges the device and takes other's InterfaceId only when it is non-zero.
		/// </summary>
		public void MergeFrom(GetSupportedEthInterfaceModesRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads tag 10 into the device and tag 16 into InterfaceId; other tags are saved.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-only request, laid out like DeviceIdRequest, with descriptor index 14.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetDeviceFirmwareVersionRequest : IMessage<GetDeviceFirmwareVersionRequest>, IMessage, IEquatable<GetDeviceFirmwareVersionRequest>, IDeepCloneable<GetDeviceFirmwareVersionRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetDeviceFirmwareVersionRequest> _parser = new MessageParser<GetDeviceFirmwareVersionRequest>(() => new GetDeviceFirmwareVersionRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public static MessageParser<GetDeviceFirmwareVersionRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 14 in the descriptor's message list; reflection and parsing by descriptor rely
			// on it matching the schema.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[14]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetDeviceFirmwareVersionRequest()
		{
		}

		public GetDeviceFirmwareVersionRequest(GetDeviceFirmwareVersionRequest other) : this()
		{
			// Deep-copies the device so the clone can be changed on its own.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetDeviceFirmwareVersionRequest Clone()
		{
			return new GetDeviceFirmwareVersionRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetDeviceFirmwareVersionRequest);
		}

		public bool Equals(GetDeviceFirmwareVersionRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			// Writes the device only when it is non-null; an empty identifier still yields the two
			// bytes 0x0A 0x00.
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Device merging follows DeviceIdentifier.MergeFrom, so zero fields in other leave this
		/// device's values in place.
		/// </summary>
		public void MergeFrom(GetDeviceFirmwareVersionRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Any tag other than 10 is kept as unknown and written back after the device.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response carrying a firmware version as a single text field at tag 10.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetDeviceFirmwareVersionResponse : IMessage<GetDeviceFirmwareVersionResponse>, IMessage, IEquatable<GetDeviceFirmwareVersionResponse>, IDeepCloneable<GetDeviceFirmwareVersionResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetDeviceFirmwareVersionResponse> _parser = new MessageParser<GetDeviceFirmwareVersionResponse>(() => new GetDeviceFirmwareVersionResponse());
		private UnknownFieldSet _unknownFields;

		public const int FirmwareVersionFieldNumber = 1;
		/// <summary>
		/// Non-null, defaulting to "". No format is checked; any string is carried as is.
		/// </summary>
		private string firmwareVersion_ = "";

		public static MessageParser<GetDeviceFirmwareVersionResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 15 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[15]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetDeviceFirmwareVersionResponse()
		{
		}

		public GetDeviceFirmwareVersionResponse(GetDeviceFirmwareVersionResponse other) : this()
		{
			firmwareVersion_ = other.firmwareVersion_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetDeviceFirmwareVersionResponse Clone()
		{
			return new GetDeviceFirmwareVersionResponse(this);
		}

		public string FirmwareVersion
		{
			get { return firmwareVersion_; }
			// Rejects null with ArgumentNullException.
			set { firmwareVersion_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetDeviceFirmwareVersionResponse);
		}

		public bool Equals(GetDeviceFirmwareVersionResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (FirmwareVersion != other.FirmwareVersion)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (FirmwareVersion.Length != 0)
				hash ^= FirmwareVersion.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Version "1.2.3" encodes as tag 0x0A, length 0x05 and the five ASCII bytes, seven bytes
		/// in all.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (FirmwareVersion.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(FirmwareVersion);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (FirmwareVersion.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(FirmwareVersion);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// An empty version in other does not overwrite a known version here.
		/// </summary>
		public void MergeFrom(GetDeviceFirmwareVersionResponse other)
		{
			if (other == null)
				return;
			if (other.FirmwareVersion.Length != 0)
				FirmwareVersion = other.FirmwareVersion;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads the version text from tag 10; a later occurrence replaces an earlier one.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						FirmwareVersion = input.ReadString();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-only request with descriptor index 16. Its bytes match DeviceIdRequest for the same
	/// device.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetDeviceNicknameRequest : IMessage<GetDeviceNicknameRequest>, IMessage, IEquatable<GetDeviceNicknameRequest>, IDeepCloneable<GetDeviceNicknameRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetDeviceNicknameRequest> _parser = new MessageParser<GetDeviceNicknameRequest>(() => new GetDeviceNicknameRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public static MessageParser<GetDeviceNicknameRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 16 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[16]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetDeviceNicknameRequest()
		{
		}

		public GetDeviceNicknameRequest(GetDeviceNicknameRequest other) : this()
		{
			// Clone of the device when present, otherwise null.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetDeviceNicknameRequest Clone()
		{
			return new GetDeviceNicknameRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetDeviceNicknameRequest);
		}

		public bool Equals(GetDeviceNicknameRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// A null device gives an empty message; a present one is length-prefixed under tag 10.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Creates an empty device before merging, so other's DeviceIdentifier object is never
		/// stored here.
		/// </summary>
		public void MergeFrom(GetDeviceNicknameRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Repeated device fields in the input merge into one DeviceIdentifier.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response with one nickname string at tag 10.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetDeviceNicknameResponse : IMessage<GetDeviceNicknameResponse>, IMessage, IEquatable<GetDeviceNicknameResponse>, IDeepCloneable<GetDeviceNicknameResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetDeviceNicknameResponse> _parser = new MessageParser<GetDeviceNicknameResponse>(() => new GetDeviceNicknameResponse());
		private UnknownFieldSet _unknownFields;

		public const int NicknameFieldNumber = 1;
		/// <summary>
		/// Defaults to "", so an unset nickname and an empty one read the same.
		/// </summary>
		private string nickname_ = "";

		public static MessageParser<GetDeviceNicknameResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 17 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[17]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetDeviceNicknameResponse()
		{
		}

		public GetDeviceNicknameResponse(GetDeviceNicknameResponse other) : this()
		{
			nickname_ = other.nickname_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetDeviceNicknameResponse Clone()
		{
			return new GetDeviceNicknameResponse(this);
		}

		public string Nickname
		{
			get { return nickname_; }
			// Rejects null.
			set { nickname_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetDeviceNicknameResponse);
		}

		public bool Equals(GetDeviceNicknameResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (Nickname != other.Nickname)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (Nickname.Length != 0)
				hash ^= Nickname.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Nickname "ab" encodes as 0x0A 0x02 0x61 0x62.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Nickname.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(Nickname);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Nickname.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(Nickname);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Takes other's nickname only when it is non-empty.
		/// </summary>
		public void MergeFrom(GetDeviceNicknameResponse other)
		{
			if (other == null)
				return;
			if (other.Nickname.Length != 0)
				Nickname = other.Nickname;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Single known tag; everything else is preserved.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						Nickname = input.ReadString();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-only request with descriptor index 18, same wire shape as the other device-only
	/// requests.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetDeviceNameRequest : IMessage<GetDeviceNameRequest>, IMessage, IEquatable<GetDeviceNameRequest>, IDeepCloneable<GetDeviceNameRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetDeviceNameRequest> _parser = new MessageParser<GetDeviceNameRequest>(() => new GetDeviceNameRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public static MessageParser<GetDeviceNameRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 18 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[18]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetDeviceNameRequest()
		{
		}

		public GetDeviceNameRequest(GetDeviceNameRequest other) : this()
		{
			// Independent copy of the nested identifier.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetDeviceNameRequest Clone()
		{
			return new GetDeviceNameRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetDeviceNameRequest);
		}

		public bool Equals(GetDeviceNameRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Only the device is written, framed by tag 10 and its length.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Merge creates a device if needed and merges into it.
		/// </summary>
		public void MergeFrom(GetDeviceNameRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Tag 10 fills the existing device or a new one.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response with one text field, Name, at tag 10.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetDeviceNameResponse : IMessage<GetDeviceNameResponse>, IMessage, IEquatable<GetDeviceNameResponse>, IDeepCloneable<GetDeviceNameResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetDeviceNameResponse> _parser = new MessageParser<GetDeviceNameResponse>(() => new GetDeviceNameResponse());
		private UnknownFieldSet _unknownFields;

		public const int NameFieldNumber = 1;
		/// <summary>
		/// Non-null and "" by default.
		/// </summary>
		private string name_ = "";

		public static MessageParser<GetDeviceNameResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 19 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[19]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetDeviceNameResponse()
		{
		}

		public GetDeviceNameResponse(GetDeviceNameResponse other) : this()
		{
			name_ = other.name_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetDeviceNameResponse Clone()
		{
			return new GetDeviceNameResponse(this);
		}

		public string Name
		{
			get { return name_; }
			// Rejects null with ArgumentNullException.
			set { name_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetDeviceNameResponse);
		}

		public bool Equals(GetDeviceNameResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Ordinal text comparison.
			if (Name != other.Name)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (Name.Length != 0)
				hash ^= Name.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Empty name writes nothing, so a response with an empty name is zero bytes long.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Name.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(Name);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Name.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(Name);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Non-empty names replace the current one.
		/// </summary>
		public void MergeFrom(GetDeviceNameResponse other)
		{
			if (other == null)
				return;
			if (other.Name.Length != 0)
				Name = other.Name;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Tag 10 read as UTF-8 text.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						Name = input.ReadString();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Query for one interface of a device, with fields at tags 10 and 16.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetInterfaceInfoRequest : IMessage<GetInterfaceInfoRequest>, IMessage, IEquatable<GetInterfaceInfoRequest>, IDeepCloneable<GetInterfaceInfoRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetInterfaceInfoRequest> _parser = new MessageParser<GetInterfaceInfoRequest>(() => new GetInterfaceInfoRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<GetInterfaceInfoRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 20 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[20]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetInterfaceInfoRequest()
		{
		}

		public GetInterfaceInfoRequest(GetInterfaceInfoRequest other) : this()
		{
			// Device deep-copied, InterfaceId copied by value.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetInterfaceInfoRequest Clone()
		{
			return new GetInterfaceInfoRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetInterfaceInfoRequest);
		}

		public bool Equals(GetInterfaceInfoRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Devices compared through object.Equals, then the interface number.
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Device {Ean = 5} with InterfaceId = 2 writes 4 + 2 = 6 bytes: 0x0A 0x02 0x08 0x05 0x10
		/// 0x02.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// A non-zero InterfaceId in other replaces this one; zero keeps it.
		/// </summary>
		public void MergeFrom(GetInterfaceInfoRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads the two known tags and saves all others.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Interface state report: the current EthConfig, a SupportedConfigs value that is a single
	/// EthConfig rather than a list, and four enum fields for interface type, link state, current
	/// link speed and current link role.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetInterfaceInfoResponse : IMessage<GetInterfaceInfoResponse>, IMessage, IEquatable<GetInterfaceInfoResponse>, IDeepCloneable<GetInterfaceInfoResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetInterfaceInfoResponse> _parser = new MessageParser<GetInterfaceInfoResponse>(() => new GetInterfaceInfoResponse());
		private UnknownFieldSet _unknownFields;

		public const int EthConfigFieldNumber = 1;
		/// <summary>
		/// Null until set or parsed. Field 1 is written with tag 10.
		/// </summary>
		private EthConfig ethConfig_;

		public const int SupportedConfigsFieldNumber = 2;
		/// <summary>
		/// A single nested EthConfig at field 2 (tag 18). Holding several configurations would need
		/// a repeated field, which this is not.
		/// </summary>
		private EthConfig supportedConfigs_;

		public const int InterfaceTypeFieldNumber = 3;
		/// <summary>
		/// Enum fields 3 to 6 use varint tags 24, 32, 40 and 48. Each zero value is omitted.
		/// </summary>
		private ClInterfaceType interfaceType_;

		public const int LinkStateFieldNumber = 4;
		private ClLinkState linkState_;

		public const int CurrentLinkSpeedFieldNumber = 5;
		private ClLinkSpeed currentLinkSpeed_;

		public const int CurrentLinkRoleFieldNumber = 6;
		private ClLinkRole currentLinkRole_;

		public static MessageParser<GetInterfaceInfoResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 21 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[21]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetInterfaceInfoResponse()
		{
		}

		public GetInterfaceInfoResponse(GetInterfaceInfoResponse other) : this()
		{
			// Clones both nested configs independently, then copies the four enums by value.
			ethConfig_ = other.ethConfig_ != null ? other.ethConfig_.Clone() : null;
			supportedConfigs_ = other.supportedConfigs_ != null ? other.supportedConfigs_.Clone() : null;
			interfaceType_ = other.interfaceType_;
			linkState_ = other.linkState_;
			currentLinkSpeed_ = other.currentLinkSpeed_;
			currentLinkRole_ = other.currentLinkRole_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetInterfaceInfoResponse Clone()
		{
			return new GetInterfaceInfoResponse(this);
		}

		/// <summary>
		/// This property shares its name with the EthConfig type. Inside this class, a bare
		/// EthConfig in a member access means the property, and in new EthConfig() it means the
		/// type.
		/// </summary>
		public EthConfig EthConfig
		{
			get { return ethConfig_; }
			set { ethConfig_ = value; }
		}

		public EthConfig SupportedConfigs
		{
			get { return supportedConfigs_; }
			// Stores the reference it is given, like the other message-typed setters.
			set { supportedConfigs_ = value; }
		}

		public ClInterfaceType InterfaceType
		{
			get { return interfaceType_; }
			set { interfaceType_ = value; }
		}

		public ClLinkState LinkState
		{
			get { return linkState_; }
			set { linkState_ = value; }
		}

		public ClLinkSpeed CurrentLinkSpeed
		{
			get { return currentLinkSpeed_; }
			set { currentLinkSpeed_ = value; }
		}

		public ClLinkRole CurrentLinkRole
		{
			get { return currentLinkRole_; }
			set { currentLinkRole_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetInterfaceInfoResponse);
		}

		public bool Equals(GetInterfaceInfoResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Both configs are compared through EthConfig.Equals, then each enum by value.
			if (!Equals(EthConfig, other.EthConfig))
				return false;
			if (!Equals(SupportedConfigs, other.SupportedConfigs))
				return false;
			if (InterfaceType != other.InterfaceType)
				return false;
			if (LinkState != other.LinkState)
				return false;
			if (CurrentLinkSpeed != other.CurrentLinkSpeed)
				return false;
			if (CurrentLinkRole != other.CurrentLinkRole)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		/// <summary>
		/// Enum hashes are mixed in only for non-zero values, matching which fields the writer
		/// emits.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 1;
			if (ethConfig_ != null)
				hash ^= EthConfig.GetHashCode();
			if (supportedConfigs_ != null)
				hash ^= SupportedConfigs.GetHashCode();
			if (InterfaceType != default(ClInterfaceType))
				hash ^= InterfaceType.GetHashCode();
			if (LinkState != default(ClLinkState))
				hash ^= LinkState.GetHashCode();
			if (CurrentLinkSpeed != default(ClLinkSpeed))
				hash ^= CurrentLinkSpeed.GetHashCode();
			if (CurrentLinkRole != default(ClLinkRole))
				hash ^= CurrentLinkRole.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Configs first, as length-delimited tags 10 and 18, then the enums as varints. LinkState
		/// alone with underlying value 1 writes 0x20 0x01.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (ethConfig_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(EthConfig);
			}
			if (supportedConfigs_ != null)
			{
				output.WriteRawTag(18);
				output.WriteMessage(SupportedConfigs);
			}
			if (InterfaceType != default(ClInterfaceType))
			{
				output.WriteRawTag(24);
				output.WriteEnum((int)InterfaceType);
			}
			if (LinkState != default(ClLinkState))
			{
				output.WriteRawTag(32);
				output.WriteEnum((int)LinkState);
			}
			if (CurrentLinkSpeed != default(ClLinkSpeed))
			{
				output.WriteRawTag(40);
				output.WriteEnum((int)CurrentLinkSpeed);
			}
			if (CurrentLinkRole != default(ClLinkRole))
			{
				output.WriteRawTag(48);
				output.WriteEnum((int)CurrentLinkRole);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		/// <summary>
		/// Each nested config adds its tag plus its length-prefixed body. Each enum adds its tag
		/// plus ComputeEnumSize, which is ten bytes for a negative value.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (ethConfig_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(EthConfig);
			if (supportedConfigs_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(SupportedConfigs);
			if (InterfaceType != default(ClInterfaceType))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)InterfaceType);
			if (LinkState != default(ClLinkState))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)LinkState);
			if (CurrentLinkSpeed != default(ClLinkSpeed))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)CurrentLinkSpeed);
			if (CurrentLinkRole != default(ClLinkRole))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)CurrentLinkRole);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Merges each config field by field, and copies each enum only when other's value is
		/// non-zero.
		/// </summary>
		public void MergeFrom(GetInterfaceInfoResponse other)
		{
			if (other == null)
				return;
			if (other.ethConfig_ != null)
			{
				if (ethConfig_ == null)
					EthConfig = new EthConfig();
				EthConfig.MergeFrom(other.EthConfig);
			}
			if (other.supportedConfigs_ != null)
			{
				if (supportedConfigs_ == null)
					SupportedConfigs = new EthConfig();
				SupportedConfigs.MergeFrom(other.SupportedConfigs);
			}
			if (other.InterfaceType != default(ClInterfaceType))
				InterfaceType = other.InterfaceType;
			if (other.LinkState != default(ClLinkState))
				LinkState = other.LinkState;
			if (other.CurrentLinkSpeed != default(ClLinkSpeed))
				CurrentLinkSpeed = other.CurrentLinkSpeed;
			if (other.CurrentLinkRole != default(ClLinkRole))
				CurrentLinkRole = other.CurrentLinkRole;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Two message tags and four enum tags. Enum values are cast without validation.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (ethConfig_ == null)
							EthConfig = new EthConfig();
						input.ReadMessage(EthConfig);
						break;
					case 18:
						// Parses into the existing SupportedConfigs when present, so a repeated
						// tag 18 merges into one EthConfig rather than building a list.
						if (supportedConfigs_ == null)
							SupportedConfigs = new EthConfig();
						input.ReadMessage(SupportedConfigs);
						break;
					case 24:
						InterfaceType = (ClInterfaceType)input.ReadEnum();
						break;
					case 32:
						LinkState = (ClLinkState)input.ReadEnum();
						break;
					case 40:
						CurrentLinkSpeed = (ClLinkSpeed)input.ReadEnum();
						break;
					case 48:
						CurrentLinkRole = (ClLinkRole)input.ReadEnum();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Query for an interface's nickname, with device at tag 10 and interface at tag 16.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetInterfaceNicknameRequest : IMessage<GetInterfaceNicknameRequest>, IMessage, IEquatable<GetInterfaceNicknameRequest>, IDeepCloneable<GetInterfaceNicknameRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetInterfaceNicknameRequest> _parser = new MessageParser<GetInterfaceNicknameRequest>(() => new GetInterfaceNicknameRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<GetInterfaceNicknameRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 22 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[22]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetInterfaceNicknameRequest()
		{
		}

		public GetInterfaceNicknameRequest(GetInterfaceNicknameRequest other) : this()
		{
			// Clone of the device plus the interface number.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetInterfaceNicknameRequest Clone()
		{
			return new GetInterfaceNicknameRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetInterfaceNicknameRequest);
		}

		public bool Equals(GetInterfaceNicknameRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// InterfaceId 0 is omitted, so asking for interface 0 sends only the device.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Other's zero InterfaceId does not overwrite this one.
		/// </summary>
		public void MergeFrom(GetInterfaceNicknameRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Same two-tag decode as the other device-plus-interface requests.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response holding an interface nickname at tag 10.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetInterfaceNicknameResponse : IMessage<GetInterfaceNicknameResponse>, IMessage, IEquatable<GetInterfaceNicknameResponse>, IDeepCloneable<GetInterfaceNicknameResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetInterfaceNicknameResponse> _parser = new MessageParser<GetInterfaceNicknameResponse>(() => new GetInterfaceNicknameResponse());
		private UnknownFieldSet _unknownFields;

		public const int NicknameFieldNumber = 1;
		/// <summary>
		/// Non-null, "" by default.
		/// </summary>
		private string nickname_ = "";

		public static MessageParser<GetInterfaceNicknameResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 23 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[23]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetInterfaceNicknameResponse()
		{
		}

		public GetInterfaceNicknameResponse(GetInterfaceNicknameResponse other) : this()
		{
			nickname_ = other.nickname_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetInterfaceNicknameResponse Clone()
		{
			return new GetInterfaceNicknameResponse(this);
		}

		public string Nickname
		{
			get { return nickname_; }
			// Rejects null.
			set { nickname_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetInterfaceNicknameResponse);
		}

		public bool Equals(GetInterfaceNicknameResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (Nickname != other.Nickname)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (Nickname.Length != 0)
				hash ^= Nickname.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// The text is written length-prefixed; an empty nickname writes nothing.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Nickname.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(Nickname);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Nickname.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(Nickname);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Only a non-empty nickname from other is taken.
		/// </summary>
		public void MergeFrom(GetInterfaceNicknameResponse other)
		{
			if (other == null)
				return;
			if (other.Nickname.Length != 0)
				Nickname = other.Nickname;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// The last tag-10 text in the input wins.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						Nickname = input.ReadString();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-only request with descriptor index 24.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetNumInterfacesRequest : IMessage<GetNumInterfacesRequest>, IMessage, IEquatable<GetNumInterfacesRequest>, IDeepCloneable<GetNumInterfacesRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetNumInterfacesRequest> _parser = new MessageParser<GetNumInterfacesRequest>(() => new GetNumInterfacesRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public static MessageParser<GetNumInterfacesRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 24 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[24]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetNumInterfacesRequest()
		{
		}

		public GetNumInterfacesRequest(GetNumInterfacesRequest other) : this()
		{
			// Independent copy of the device.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetNumInterfacesRequest Clone()
		{
			return new GetNumInterfacesRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetNumInterfacesRequest);
		}

		public bool Equals(GetNumInterfacesRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes only the nested device when present.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Merges into a new or existing device.
		/// </summary>
		public void MergeFrom(GetNumInterfacesRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Tag 10 parsed into the device, other tags saved.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response with one int count of interfaces at tag 8.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetNumInterfacesResponse : IMessage<GetNumInterfacesResponse>, IMessage, IEquatable<GetNumInterfacesResponse>, IDeepCloneable<GetNumInterfacesResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetNumInterfacesResponse> _parser = new MessageParser<GetNumInterfacesResponse>(() => new GetNumInterfacesResponse());
		private UnknownFieldSet _unknownFields;

		public const int NumInterfacesFieldNumber = 1;
		/// <summary>
		/// A plain int with no lower bound; 0 is omitted on the wire and reads back as 0.
		/// </summary>
		private int numInterfaces_;

		public static MessageParser<GetNumInterfacesResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 25 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[25]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetNumInterfacesResponse()
		{
		}

		public GetNumInterfacesResponse(GetNumInterfacesResponse other) : this()
		{
			numInterfaces_ = other.numInterfaces_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetNumInterfacesResponse Clone()
		{
			return new GetNumInterfacesResponse(this);
		}

		public int NumInterfaces
		{
			get { return numInterfaces_; }
			set { numInterfaces_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetNumInterfacesResponse);
		}

		public bool Equals(GetNumInterfacesResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (NumInterfaces != other.NumInterfaces)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			// Zero counts are left out of the hash, just as they are left out of the bytes.
			if (NumInterfaces != 0)
				hash ^= NumInterfaces.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// NumInterfaces = 4 encodes as 0x08 0x04; a negative count would take eleven bytes.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (NumInterfaces != 0)
			{
				output.WriteRawTag(8);
				output.WriteInt32(NumInterfaces);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (NumInterfaces != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(NumInterfaces);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// A zero count in other leaves this count as it is.
		/// </summary>
		public void MergeFrom(GetNumInterfacesResponse other)
		{
			if (other == null)
				return;
			if (other.NumInterfaces != 0)
				NumInterfaces = other.NumInterfaces;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads tag 8 as a signed 32-bit varint.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						NumInterfaces = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-plus-interface query with descriptor index 26, at tags 10 and 16.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetTc10StateRequest : IMessage<GetTc10StateRequest>, IMessage, IEquatable<GetTc10StateRequest>, IDeepCloneable<GetTc10StateRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetTc10StateRequest> _parser = new MessageParser<GetTc10StateRequest>(() => new GetTc10StateRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<GetTc10StateRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 26 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[26]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetTc10StateRequest()
		{
		}

		public GetTc10StateRequest(GetTc10StateRequest other) : this()
		{
			// Device cloned when present, interface copied by value.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetTc10StateRequest Clone()
		{
			return new GetTc10StateRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetTc10StateRequest);
		}

		public bool Equals(GetTc10StateRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes device, then interface, skipping either one when null or zero.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Standard merge: device merged, non-zero interface copied.
		/// </summary>
		public void MergeFrom(GetTc10StateRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Two known tags; any other tag is saved as unknown.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response holding a single ClTc10State enum at tag 8.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetTc10StateResponse : IMessage<GetTc10StateResponse>, IMessage, IEquatable<GetTc10StateResponse>, IDeepCloneable<GetTc10StateResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetTc10StateResponse> _parser = new MessageParser<GetTc10StateResponse>(() => new GetTc10StateResponse());
		private UnknownFieldSet _unknownFields;

		public const int StateFieldNumber = 1;
		/// <summary>
		/// The zero value of ClTc10State is not written, so a reader sees it both when that state
		/// was sent and when nothing was sent.
		/// </summary>
		private ClTc10State state_;

		public static MessageParser<GetTc10StateResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 27 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[27]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetTc10StateResponse()
		{
		}

		public GetTc10StateResponse(GetTc10StateResponse other) : this()
		{
			state_ = other.state_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetTc10StateResponse Clone()
		{
			return new GetTc10StateResponse(this);
		}

		public ClTc10State State
		{
			get { return state_; }
			set { state_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetTc10StateResponse);
		}

		public bool Equals(GetTc10StateResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (State != other.State)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (State != default(ClTc10State))
				hash ^= State.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// A state with underlying value 2 encodes as 0x08 0x02.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (State != default(ClTc10State))
			{
				output.WriteRawTag(8);
				output.WriteEnum((int)State);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (State != default(ClTc10State))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)State);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Other's state is copied only when it is not the zero value.
		/// </summary>
		public void MergeFrom(GetTc10StateResponse other)
		{
			if (other == null)
				return;
			if (other.State != default(ClTc10State))
				State = other.State;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// The enum is cast from the raw int, so unnamed values survive a round trip.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						State = (ClTc10State)input.ReadEnum();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Request that sends a ClTc10Command to one interface of a device: device at tag 10, interface
	/// at tag 16, command at tag 24.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class SendTc10CommandRequest : IMessage<SendTc10CommandRequest>, IMessage, IEquatable<SendTc10CommandRequest>, IDeepCloneable<SendTc10CommandRequest>, IBufferMessage
	{
		private static readonly MessageParser<SendTc10CommandRequest> _parser = new MessageParser<SendTc10CommandRequest>(() => new SendTc10CommandRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public const int CommandFieldNumber = 3;
		/// <summary>
		/// The zero command value is never written, so sending it produces the same bytes as
		/// sending no command.
		/// </summary>
		private ClTc10Command command_;

		public static MessageParser<SendTc10CommandRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 28 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[28]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public SendTc10CommandRequest()
		{
		}

		public SendTc10CommandRequest(SendTc10CommandRequest other) : this()
		{
			// Device cloned, interface and command copied by value.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			command_ = other.command_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public SendTc10CommandRequest Clone()
		{
			return new SendTc10CommandRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public ClTc10Command Command
		{
			get { return command_; }
			set { command_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as SendTc10CommandRequest);
		}

		public bool Equals(SendTc10CommandRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Device, interface and command must all match.
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			if (Command != other.Command)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (Command != default(ClTc10Command))
				hash ^= Command.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Fields go out in field-number order. A command with underlying value 1 adds 0x18 0x01.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (Command != default(ClTc10Command))
			{
				output.WriteRawTag(24);
				output.WriteEnum((int)Command);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		/// <summary>
		/// Each present field adds a tag byte. The command adds ComputeEnumSize, which is one byte
		/// for values 0 to 127.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (Command != default(ClTc10Command))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)Command);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// A zero command in other keeps this request's command.
		/// </summary>
		public void MergeFrom(SendTc10CommandRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			if (other.Command != default(ClTc10Command))
				Command = other.Command;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Tag 24 is field 3 as a varint, read as the command enum.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					case 24:
						Command = (ClTc10Command)input.ReadEnum();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response with one bool, Success, at tag 8.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class SendTc10CommandResponse : IMessage<SendTc10CommandResponse>, IMessage, IEquatable<SendTc10CommandResponse>, IDeepCloneable<SendTc10CommandResponse>, IBufferMessage
	{
		private static readonly MessageParser<SendTc10CommandResponse> _parser = new MessageParser<SendTc10CommandResponse>(() => new SendTc10CommandResponse());
		private UnknownFieldSet _unknownFields;

		public const int SuccessFieldNumber = 1;
		/// <summary>
		/// False is the default and is never written, so an empty response reads as Success =
		/// false.
		/// </summary>
		private bool success_;

		public static MessageParser<SendTc10CommandResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 29 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[29]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public SendTc10CommandResponse()
		{
		}

		public SendTc10CommandResponse(SendTc10CommandResponse other) : this()
		{
			success_ = other.success_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public SendTc10CommandResponse Clone()
		{
			return new SendTc10CommandResponse(this);
		}

		public bool Success
		{
			get { return success_; }
			set { success_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as SendTc10CommandResponse);
		}

		public bool Equals(SendTc10CommandResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (Success != other.Success)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			// Only true is hashed.
			if (Success != false)
				hash ^= Success.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// True encodes as the two bytes 0x08 0x01.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Success != false)
			{
				output.WriteRawTag(8);
				output.WriteBool(Success);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			// A bool always costs one value byte, so a true field is 1 + 1 = 2 bytes with no size
			// call needed.
			if (Success != false)
				size += 1 + 1;
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Merging can turn Success on but never turn it off, because false in other is skipped.
		/// </summary>
		public void MergeFrom(SendTc10CommandResponse other)
		{
			if (other == null)
				return;
			if (other.Success != false)
				Success = other.Success;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads tag 8 as a bool.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						Success = input.ReadBool();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-plus-interface request with descriptor index 30, laid out like the other interface
	/// queries.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class SubscribeTc10StateRequest : IMessage<SubscribeTc10StateRequest>, IMessage, IEquatable<SubscribeTc10StateRequest>, IDeepCloneable<SubscribeTc10StateRequest>, IBufferMessage
	{
		private static readonly MessageParser<SubscribeTc10StateRequest> _parser = new MessageParser<SubscribeTc10StateRequest>(() => new SubscribeTc10StateRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<SubscribeTc10StateRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 30 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[30]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public SubscribeTc10StateRequest()
		{
		}

		public SubscribeTc10StateRequest(SubscribeTc10StateRequest other) : this()
		{
			// Independent copy of the device and the interface number.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public SubscribeTc10StateRequest Clone()
		{
			return new SubscribeTc10StateRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as SubscribeTc10StateRequest);
		}

		public bool Equals(SubscribeTc10StateRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes device and interface when they are set.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Device merged field by field, interface taken when non-zero.
		/// </summary>
		public void MergeFrom(SubscribeTc10StateRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// The usual two-tag decode.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Event message reporting a ClTc10State for one interface of a device: device at tag 10,
	/// interface at tag 16, state at tag 24.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class Tc10StateChangedEvent : IMessage<Tc10StateChangedEvent>, IMessage, IEquatable<Tc10StateChangedEvent>, IDeepCloneable<Tc10StateChangedEvent>, IBufferMessage
	{
		private static readonly MessageParser<Tc10StateChangedEvent> _parser = new MessageParser<Tc10StateChangedEvent>(() => new Tc10StateChangedEvent());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public const int StateFieldNumber = 3;
		/// <summary>
		/// Zero state is omitted on the wire, like the state in GetTc10StateResponse.
		/// </summary>
		private ClTc10State state_;

		public static MessageParser<Tc10StateChangedEvent> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 31 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[31]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public Tc10StateChangedEvent()
		{
		}

		public Tc10StateChangedEvent(Tc10StateChangedEvent other) : this()
		{
			// Device cloned; interface and state copied by value.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			state_ = other.state_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public Tc10StateChangedEvent Clone()
		{
			return new Tc10StateChangedEvent(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public ClTc10State State
		{
			get { return state_; }
			set { state_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as Tc10StateChangedEvent);
		}

		public bool Equals(Tc10StateChangedEvent other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Device, interface and state all take part in equality.
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			if (State != other.State)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (State != default(ClTc10State))
				hash ^= State.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Device {Ean = 5}, interface 1 and a state with value 2 write 4 + 2 + 2 = 8 bytes.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (State != default(ClTc10State))
			{
				output.WriteRawTag(24);
				output.WriteEnum((int)State);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (State != default(ClTc10State))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)State);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Each field in other replaces or merges into this one only when it is set.
		/// </summary>
		public void MergeFrom(Tc10StateChangedEvent other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			if (other.State != default(ClTc10State))
				State = other.State;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Three known tags; the state enum is cast from the raw int.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					case 24:
						State = (ClTc10State)input.ReadEnum();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-only request with descriptor index 32.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class IdentifyDeviceRequest : IMessage<IdentifyDeviceRequest>, IMessage, IEquatable<IdentifyDeviceRequest>, IDeepCloneable<IdentifyDeviceRequest>, IBufferMessage
	{
		private static readonly MessageParser<IdentifyDeviceRequest> _parser = new MessageParser<IdentifyDeviceRequest>(() => new IdentifyDeviceRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public static MessageParser<IdentifyDeviceRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 32 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[32]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public IdentifyDeviceRequest()
		{
		}

		public IdentifyDeviceRequest(IdentifyDeviceRequest other) : this()
		{
			// Clone of the device when present.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public IdentifyDeviceRequest Clone()
		{
			return new IdentifyDeviceRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as IdentifyDeviceRequest);
		}

		public bool Equals(IdentifyDeviceRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Only the device is written.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Standard device merge.
		/// </summary>
		public void MergeFrom(IdentifyDeviceRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Tag 10 into the device, other tags saved.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-plus-interface request with descriptor index 33.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class IdentifyInterfaceRequest : IMessage<IdentifyInterfaceRequest>, IMessage, IEquatable<IdentifyInterfaceRequest>, IDeepCloneable<IdentifyInterfaceRequest>, IBufferMessage
	{
		private static readonly MessageParser<IdentifyInterfaceRequest> _parser = new MessageParser<IdentifyInterfaceRequest>(() => new IdentifyInterfaceRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<IdentifyInterfaceRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 33 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[33]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public IdentifyInterfaceRequest()
		{
		}

		public IdentifyInterfaceRequest(IdentifyInterfaceRequest other) : this()
		{
			// Copy of the device and the interface number.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public IdentifyInterfaceRequest Clone()
		{
			return new IdentifyInterfaceRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as IdentifyInterfaceRequest);
		}

		public bool Equals(IdentifyInterfaceRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// The device is length-prefixed under tag 10; the interface is a varint under tag 16.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Other's zero interface keeps this one.
		/// </summary>
		public void MergeFrom(IdentifyInterfaceRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Two known tags.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-plus-interface request with descriptor index 34.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class ReadDcqRequest : IMessage<ReadDcqRequest>, IMessage, IEquatable<ReadDcqRequest>, IDeepCloneable<ReadDcqRequest>, IBufferMessage
	{
		private static readonly MessageParser<ReadDcqRequest> _parser = new MessageParser<ReadDcqRequest>(() => new ReadDcqRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<ReadDcqRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 34 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[34]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public ReadDcqRequest()
		{
		}

		public ReadDcqRequest(ReadDcqRequest other) : this()
		{
			// Clones the device, copies the interface.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public ReadDcqRequest Clone()
		{
			return new ReadDcqRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as ReadDcqRequest);
		}

		public bool Equals(ReadDcqRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Same write path as the other device-plus-interface requests.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Device merged, non-zero interface copied.
		/// </summary>
		public void MergeFrom(ReadDcqRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads tags 10 and 16.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response with six uint readings at fields 1 to 6, tags 8 to 48 in steps of 8. Each reading
	/// is independent and 0 is treated as unset.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class ReadDcqResponse : IMessage<ReadDcqResponse>, IMessage, IEquatable<ReadDcqResponse>, IDeepCloneable<ReadDcqResponse>, IBufferMessage
	{
		private static readonly MessageParser<ReadDcqResponse> _parser = new MessageParser<ReadDcqResponse>(() => new ReadDcqResponse());
		private UnknownFieldSet _unknownFields;

		public const int SqiFieldNumber = 1;
		/// <summary>
		/// Each reading is a uint with no range check; 0 is omitted when written.
		/// </summary>
		private uint sqi_;

		public const int LowestFieldNumber = 2;
		private uint lowest_;

		public const int PeakMseFieldNumber = 3;
		private uint peakMse_;

		public const int PeakMseWorstFieldNumber = 4;
		private uint peakMseWorst_;

		public const int MseFieldNumber = 5;
		private uint mse_;

		public const int MseWorstFieldNumber = 6;
		private uint mseWorst_;

		public static MessageParser<ReadDcqResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 35 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[35]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public ReadDcqResponse()
		{
		}

		public ReadDcqResponse(ReadDcqResponse other) : this()
		{
			// All six values and the unknown fields are copied, so the copy is complete.
			sqi_ = other.sqi_;
			lowest_ = other.lowest_;
			peakMse_ = other.peakMse_;
			peakMseWorst_ = other.peakMseWorst_;
			mse_ = other.mse_;
			mseWorst_ = other.mseWorst_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public ReadDcqResponse Clone()
		{
			return new ReadDcqResponse(this);
		}

		public uint Sqi
		{
			get { return sqi_; }
			set { sqi_ = value; }
		}

		public uint Lowest
		{
			get { return lowest_; }
			set { lowest_ = value; }
		}

		public uint PeakMse
		{
			get { return peakMse_; }
			set { peakMse_ = value; }
		}

		public uint PeakMseWorst
		{
			get { return peakMseWorst_; }
			set { peakMseWorst_ = value; }
		}

		public uint Mse
		{
			get { return mse_; }
			set { mse_ = value; }
		}

		public uint MseWorst
		{
			get { return mseWorst_; }
			set { mseWorst_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as ReadDcqResponse);
		}

		public bool Equals(ReadDcqResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Compares all six readings in field order.
			if (Sqi != other.Sqi)
				return false;
			if (Lowest != other.Lowest)
				return false;
			if (PeakMse != other.PeakMse)
				return false;
			if (PeakMseWorst != other.PeakMseWorst)
				return false;
			if (Mse != other.Mse)
				return false;
			if (MseWorst != other.MseWorst)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			// Two readings with equal values cancel under XOR. Sqi = Mse = 7 hashes to 1, the same
			// as an empty response.
			int hash = 1;
			if (Sqi != 0)
				hash ^= Sqi.GetHashCode();
			if (Lowest != 0)
				hash ^= Lowest.GetHashCode();
			if (PeakMse != 0)
				hash ^= PeakMse.GetHashCode();
			if (PeakMseWorst != 0)
				hash ^= PeakMseWorst.GetHashCode();
			if (Mse != 0)
				hash ^= Mse.GetHashCode();
			if (MseWorst != 0)
				hash ^= MseWorst.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes the readings in order. Sqi = 200 alone gives 0x08 0xC8 0x01.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Sqi != 0)
			{
				output.WriteRawTag(8);
				output.WriteUInt32(Sqi);
			}
			if (Lowest != 0)
			{
				output.WriteRawTag(16);
				output.WriteUInt32(Lowest);
			}
			if (PeakMse != 0)
			{
				output.WriteRawTag(24);
				output.WriteUInt32(PeakMse);
			}
			if (PeakMseWorst != 0)
			{
				output.WriteRawTag(32);
				output.WriteUInt32(PeakMseWorst);
			}
			if (Mse != 0)
			{
				output.WriteRawTag(40);
				output.WriteUInt32(Mse);
			}
			if (MseWorst != 0)
			{
				output.WriteRawTag(48);
				output.WriteUInt32(MseWorst);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		/// <summary>
		/// Each non-zero reading costs 1 + its varint size: 1 byte below 128, 2 below 16384. Sqi =
		/// 200 costs 3.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Sqi != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(Sqi);
			if (Lowest != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(Lowest);
			if (PeakMse != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(PeakMse);
			if (PeakMseWorst != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(PeakMseWorst);
			if (Mse != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(Mse);
			if (MseWorst != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(MseWorst);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// A reading of 0 in other never clears a reading here.
		/// </summary>
		public void MergeFrom(ReadDcqResponse other)
		{
			if (other == null)
				return;
			if (other.Sqi != 0)
				Sqi = other.Sqi;
			if (other.Lowest != 0)
				Lowest = other.Lowest;
			if (other.PeakMse != 0)
				PeakMse = other.PeakMse;
			if (other.PeakMseWorst != 0)
				PeakMseWorst = other.PeakMseWorst;
			if (other.Mse != 0)
				Mse = other.Mse;
			if (other.MseWorst != 0)
				MseWorst = other.MseWorst;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Six varint tags, each read as uint32.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						Sqi = input.ReadUInt32();
						break;
					case 16:
						Lowest = input.ReadUInt32();
						break;
					case 24:
						PeakMse = input.ReadUInt32();
						break;
					case 32:
						PeakMseWorst = input.ReadUInt32();
						break;
					case 40:
						Mse = input.ReadUInt32();
						break;
					case 48:
						MseWorst = input.ReadUInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-plus-interface request with descriptor index 36.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class RunCableTestRequest : IMessage<RunCableTestRequest>, IMessage, IEquatable<RunCableTestRequest>, IDeepCloneable<RunCableTestRequest>, IBufferMessage
	{
		private static readonly MessageParser<RunCableTestRequest> _parser = new MessageParser<RunCableTestRequest>(() => new RunCableTestRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<RunCableTestRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 36 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[36]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public RunCableTestRequest()
		{
		}

		public RunCableTestRequest(RunCableTestRequest other) : this()
		{
			// Device cloned, interface copied.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public RunCableTestRequest Clone()
		{
			return new RunCableTestRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as RunCableTestRequest);
		}

		public bool Equals(RunCableTestRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes device then interface, each only when set.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Standard merge of device and interface.
		/// </summary>
		public void MergeFrom(RunCableTestRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Two-tag decode.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response with a ClHarnessStatus enum at tag 8 and a uint Distance at tag 16.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class RunCableTestResponse : IMessage<RunCableTestResponse>, IMessage, IEquatable<RunCableTestResponse>, IDeepCloneable<RunCableTestResponse>, IBufferMessage
	{
		private static readonly MessageParser<RunCableTestResponse> _parser = new MessageParser<RunCableTestResponse>(() => new RunCableTestResponse());
		private UnknownFieldSet _unknownFields;

		public const int HarnessStatusFieldNumber = 1;
		/// <summary>
		/// The zero status value is not written and reads back as the default.
		/// </summary>
		private ClHarnessStatus harnessStatus_;

		public const int DistanceFieldNumber = 2;
		private uint distance_;

		public static MessageParser<RunCableTestResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 37 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[37]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public RunCableTestResponse()
		{
		}

		public RunCableTestResponse(RunCableTestResponse other) : this()
		{
			harnessStatus_ = other.harnessStatus_;
			distance_ = other.distance_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public RunCableTestResponse Clone()
		{
			return new RunCableTestResponse(this);
		}

		public ClHarnessStatus HarnessStatus
		{
			get { return harnessStatus_; }
			set { harnessStatus_ = value; }
		}

		public uint Distance
		{
			get { return distance_; }
			set { distance_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as RunCableTestResponse);
		}

		public bool Equals(RunCableTestResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Status and distance must both match.
			if (HarnessStatus != other.HarnessStatus)
				return false;
			if (Distance != other.Distance)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (HarnessStatus != default(ClHarnessStatus))
				hash ^= HarnessStatus.GetHashCode();
			if (Distance != 0)
				hash ^= Distance.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Distance = 150 alone encodes as 0x10 0x96 0x01.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (HarnessStatus != default(ClHarnessStatus))
			{
				output.WriteRawTag(8);
				output.WriteEnum((int)HarnessStatus);
			}
			if (Distance != 0)
			{
				output.WriteRawTag(16);
				output.WriteUInt32(Distance);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			// Distance = 150 costs 1 + 2 = 3 bytes; the status costs 1 + 1 for values 1 to 127.
			if (HarnessStatus != default(ClHarnessStatus))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)HarnessStatus);
			if (Distance != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(Distance);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Zero status and zero distance in other are both skipped.
		/// </summary>
		public void MergeFrom(RunCableTestResponse other)
		{
			if (other == null)
				return;
			if (other.HarnessStatus != default(ClHarnessStatus))
				HarnessStatus = other.HarnessStatus;
			if (other.Distance != 0)
				Distance = other.Distance;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// The status enum is cast from the raw int, and the distance is read as uint32.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						HarnessStatus = (ClHarnessStatus)input.ReadEnum();
						break;
					case 16:
						Distance = input.ReadUInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Request that turns loopback on or off for one interface: device at tag 10, interface at tag
	/// 16 and a bool Enabled at tag 24.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class SetLoopbackRequest : IMessage<SetLoopbackRequest>, IMessage, IEquatable<SetLoopbackRequest>, IDeepCloneable<SetLoopbackRequest>, IBufferMessage
	{
		private static readonly MessageParser<SetLoopbackRequest> _parser = new MessageParser<SetLoopbackRequest>(() => new SetLoopbackRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public const int EnabledFieldNumber = 3;
		/// <summary>
		/// False is not written, so a request to disable encodes the same as one with Enabled
		/// unset.
		/// </summary>
		private bool enabled_;

		public static MessageParser<SetLoopbackRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 38 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[38]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public SetLoopbackRequest()
		{
		}

		public SetLoopbackRequest(SetLoopbackRequest other) : this()
		{
			// Device cloned; interface and flag copied.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			enabled_ = other.enabled_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public SetLoopbackRequest Clone()
		{
			return new SetLoopbackRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public bool Enabled
		{
			get { return enabled_; }
			set { enabled_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as SetLoopbackRequest);
		}

		public bool Equals(SetLoopbackRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			// The flag is part of equality.
			if (Enabled != other.Enabled)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (Enabled != false)
				hash ^= Enabled.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Enabled = true adds 0x18 0x01 after the device and interface.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (Enabled != false)
			{
				output.WriteRawTag(24);
				output.WriteBool(Enabled);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			// A true flag costs exactly two bytes.
			if (Enabled != false)
				size += 1 + 1;
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Merging can set Enabled to true but cannot change it back to false.
		/// </summary>
		public void MergeFrom(SetLoopbackRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			if (other.Enabled != false)
				Enabled = other.Enabled;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Tag 24 is read as the flag.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					case 24:
						Enabled = input.ReadBool();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-plus-interface query with descriptor index 39.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetLoopbackStateRequest : IMessage<GetLoopbackStateRequest>, IMessage, IEquatable<GetLoopbackStateRequest>, IDeepCloneable<GetLoopbackStateRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetLoopbackStateRequest> _parser = new MessageParser<GetLoopbackStateRequest>(() => new GetLoopbackStateRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<GetLoopbackStateRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 39 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[39]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetLoopbackStateRequest()
		{
		}

		public GetLoopbackStateRequest(GetLoopbackStateRequest other) : this()
		{
			// Copy of device and interface.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetLoopbackStateRequest Clone()
		{
			return new GetLoopbackStateRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetLoopbackStateRequest);
		}

		public bool Equals(GetLoopbackStateRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes the two fields when they are set.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Standard device and interface merge.
		/// </summary>
		public void MergeFrom(GetLoopbackStateRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Two known tags.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response with a single bool Enabled at tag 8.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetLoopbackStateResponse : IMessage<GetLoopbackStateResponse>, IMessage, IEquatable<GetLoopbackStateResponse>, IDeepCloneable<GetLoopbackStateResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetLoopbackStateResponse> _parser = new MessageParser<GetLoopbackStateResponse>(() => new GetLoopbackStateResponse());
		private UnknownFieldSet _unknownFields;

		public const int EnabledFieldNumber = 1;
		/// <summary>
		/// False by default and omitted on the wire.
		/// </summary>
		private bool enabled_;

		public static MessageParser<GetLoopbackStateResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 40 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[40]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetLoopbackStateResponse()
		{
		}

		public GetLoopbackStateResponse(GetLoopbackStateResponse other) : this()
		{
			enabled_ = other.enabled_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetLoopbackStateResponse Clone()
		{
			return new GetLoopbackStateResponse(this);
		}

		public bool Enabled
		{
			get { return enabled_; }
			set { enabled_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetLoopbackStateResponse);
		}

		public bool Equals(GetLoopbackStateResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (Enabled != other.Enabled)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (Enabled != false)
				hash ^= Enabled.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// True writes 0x08 0x01; false writes nothing.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Enabled != false)
			{
				output.WriteRawTag(8);
				output.WriteBool(Enabled);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Enabled != false)
				size += 1 + 1;
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Only a true value is taken from other.
		/// </summary>
		public void MergeFrom(GetLoopbackStateResponse other)
		{
			if (other == null)
				return;
			if (other.Enabled != false)
				Enabled = other.Enabled;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads tag 8 as the flag.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						Enabled = input.ReadBool();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Packet generator settings: payload size and type enums, a flag for generating bad packets, a
	/// uint burst size and an enabled flag, at fields 1 to 5. It is nested as the Config of the set
	/// request and the get response below.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class PacketGeneratorConfig : IMessage<PacketGeneratorConfig>, IMessage, IEquatable<PacketGeneratorConfig>, IDeepCloneable<PacketGeneratorConfig>, IBufferMessage
	{
		private static readonly MessageParser<PacketGeneratorConfig> _parser = new MessageParser<PacketGeneratorConfig>(() => new PacketGeneratorConfig());
		private UnknownFieldSet _unknownFields;

		public const int PayloadSizeFieldNumber = 1;
		/// <summary>
		/// The zero enum values of payload size and type are omitted on the wire.
		/// </summary>
		private ClPacketGeneratorPayloadSize payloadSize_;

		public const int PayloadTypeFieldNumber = 2;
		private ClPacketGeneratorPayloadType payloadType_;

		public const int GenerateBadPacketsFieldNumber = 3;
		private bool generateBadPackets_;

		public const int BurstSizeFieldNumber = 4;
		/// <summary>
		/// BurstSize is a uint; 0 is not written and reads back as 0.
		/// </summary>
		private uint burstSize_;

		public const int EnabledFieldNumber = 5;
		private bool enabled_;

		public static MessageParser<PacketGeneratorConfig> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 41 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[41]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public PacketGeneratorConfig()
		{
		}

		public PacketGeneratorConfig(PacketGeneratorConfig other) : this()
		{
			// All five fields are value types, so copying them plus cloning the unknown fields
			// gives a complete copy.
			payloadSize_ = other.payloadSize_;
			payloadType_ = other.payloadType_;
			generateBadPackets_ = other.generateBadPackets_;
			burstSize_ = other.burstSize_;
			enabled_ = other.enabled_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public PacketGeneratorConfig Clone()
		{
			return new PacketGeneratorConfig(this);
		}

		public ClPacketGeneratorPayloadSize PayloadSize
		{
			get { return payloadSize_; }
			set { payloadSize_ = value; }
		}

		public ClPacketGeneratorPayloadType PayloadType
		{
			get { return payloadType_; }
			set { payloadType_ = value; }
		}

		public bool GenerateBadPackets
		{
			get { return generateBadPackets_; }
			set { generateBadPackets_ = value; }
		}

		public uint BurstSize
		{
			get { return burstSize_; }
			set { burstSize_ = value; }
		}

		public bool Enabled
		{
			get { return enabled_; }
			set { enabled_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as PacketGeneratorConfig);
		}

		public bool Equals(PacketGeneratorConfig other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// All five fields must match.
			if (PayloadSize != other.PayloadSize)
				return false;
			if (PayloadType != other.PayloadType)
				return false;
			if (GenerateBadPackets != other.GenerateBadPackets)
				return false;
			if (BurstSize != other.BurstSize)
				return false;
			if (Enabled != other.Enabled)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			// Only non-default fields are hashed. The two bools hash to the same value when true,
			// so GenerateBadPackets = Enabled = true cancel out.
			int hash = 1;
			if (PayloadSize != default(ClPacketGeneratorPayloadSize))
				hash ^= PayloadSize.GetHashCode();
			if (PayloadType != default(ClPacketGeneratorPayloadType))
				hash ^= PayloadType.GetHashCode();
			if (GenerateBadPackets != false)
				hash ^= GenerateBadPackets.GetHashCode();
			if (BurstSize != 0)
				hash ^= BurstSize.GetHashCode();
			if (Enabled != false)
				hash ^= Enabled.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes tags 8 to 40 in field order. BurstSize = 64 with Enabled = true writes 0x20 0x40
		/// 0x28 0x01.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (PayloadSize != default(ClPacketGeneratorPayloadSize))
			{
				output.WriteRawTag(8);
				output.WriteEnum((int)PayloadSize);
			}
			if (PayloadType != default(ClPacketGeneratorPayloadType))
			{
				output.WriteRawTag(16);
				output.WriteEnum((int)PayloadType);
			}
			if (GenerateBadPackets != false)
			{
				output.WriteRawTag(24);
				output.WriteBool(GenerateBadPackets);
			}
			if (BurstSize != 0)
			{
				output.WriteRawTag(32);
				output.WriteUInt32(BurstSize);
			}
			if (Enabled != false)
			{
				output.WriteRawTag(40);
				output.WriteBool(Enabled);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		/// <summary>
		/// That example sizes to (1 + 1) + (1 + 1) = 4 bytes; each true bool costs two bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (PayloadSize != default(ClPacketGeneratorPayloadSize))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)PayloadSize);
			if (PayloadType != default(ClPacketGeneratorPayloadType))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)PayloadType);
			if (GenerateBadPackets != false)
				size += 1 + 1;
			if (BurstSize != 0)
				size += 1 + CodedOutputStream.ComputeUInt32Size(BurstSize);
			if (Enabled != false)
				size += 1 + 1;
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Neither flag can be turned off by a merge, and a zero BurstSize in other keeps this one.
		/// </summary>
		public void MergeFrom(PacketGeneratorConfig other)
		{
			if (other == null)
				return;
			if (other.PayloadSize != default(ClPacketGeneratorPayloadSize))
				PayloadSize = other.PayloadSize;
			if (other.PayloadType != default(ClPacketGeneratorPayloadType))
				PayloadType = other.PayloadType;
			if (other.GenerateBadPackets != false)
				GenerateBadPackets = other.GenerateBadPackets;
			if (other.BurstSize != 0)
				BurstSize = other.BurstSize;
			if (other.Enabled != false)
				Enabled = other.Enabled;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Five tags. The enums are cast from raw ints, and the bools and burst size are read
		/// directly.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						PayloadSize = (ClPacketGeneratorPayloadSize)input.ReadEnum();
						break;
					case 16:
						PayloadType = (ClPacketGeneratorPayloadType)input.ReadEnum();
						break;
					case 24:
						GenerateBadPackets = input.ReadBool();
						break;
					case 32:
						BurstSize = input.ReadUInt32();
						break;
					case 40:
						Enabled = input.ReadBool();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Request that applies a PacketGeneratorConfig to one interface of a device, with the config
	/// nested at tag 26.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class SetPacketGeneratorConfigRequest : IMessage<SetPacketGeneratorConfigRequest>, IMessage, IEquatable<SetPacketGeneratorConfigRequest>, IDeepCloneable<SetPacketGeneratorConfigRequest>, IBufferMessage
	{
		private static readonly MessageParser<SetPacketGeneratorConfigRequest> _parser = new MessageParser<SetPacketGeneratorConfigRequest>(() => new SetPacketGeneratorConfigRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public const int ConfigFieldNumber = 3;
		/// <summary>
		/// Null config means none was supplied. An all-default config is still written as an empty
		/// nested message.
		/// </summary>
		private PacketGeneratorConfig config_;

		public static MessageParser<SetPacketGeneratorConfigRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 42 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[42]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public SetPacketGeneratorConfigRequest()
		{
		}

		public SetPacketGeneratorConfigRequest(SetPacketGeneratorConfigRequest other) : this()
		{
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			// Both nested messages are cloned separately.
			config_ = other.config_ != null ? other.config_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public SetPacketGeneratorConfigRequest Clone()
		{
			return new SetPacketGeneratorConfigRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public PacketGeneratorConfig Config
		{
			get { return config_; }
			set { config_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as SetPacketGeneratorConfigRequest);
		}

		public bool Equals(SetPacketGeneratorConfigRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			// Config equality goes through PacketGeneratorConfig.Equals.
			if (!Equals(Config, other.Config))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (config_ != null)
				hash ^= Config.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes device, interface and config in order. A present config is framed by tag 26 and
		/// its length.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (config_ != null)
			{
				output.WriteRawTag(26);
				output.WriteMessage(Config);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			// A config holding BurstSize = 64 and Enabled = true adds 1 + 1 + 4 = 6 bytes.
			if (config_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Config);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// The nested config is merged field by field, so other's false flags leave this config's
		/// flags unchanged.
		/// </summary>
		public void MergeFrom(SetPacketGeneratorConfigRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			if (other.config_ != null)
			{
				if (config_ == null)
					Config = new PacketGeneratorConfig();
				Config.MergeFrom(other.Config);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					// Tag 26 merges into an existing config, or into a fresh one when none is
					// held.
					case 26:
						if (config_ == null)
							Config = new PacketGeneratorConfig();
						input.ReadMessage(Config);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-plus-interface query with descriptor index 43.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetPacketGeneratorConfigRequest : IMessage<GetPacketGeneratorConfigRequest>, IMessage, IEquatable<GetPacketGeneratorConfigRequest>, IDeepCloneable<GetPacketGeneratorConfigRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetPacketGeneratorConfigRequest> _parser = new MessageParser<GetPacketGeneratorConfigRequest>(() => new GetPacketGeneratorConfigRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<GetPacketGeneratorConfigRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 43 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[43]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetPacketGeneratorConfigRequest()
		{
		}

		public GetPacketGeneratorConfigRequest(GetPacketGeneratorConfigRequest other) : this()
		{
			// Device cloned, interface copied.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetPacketGeneratorConfigRequest Clone()
		{
			return new GetPacketGeneratorConfigRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetPacketGeneratorConfigRequest);
		}

		public bool Equals(GetPacketGeneratorConfigRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// The usual two-field write.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Standard merge.
		/// </summary>
		public void MergeFrom(GetPacketGeneratorConfigRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Tags 10 and 16.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response carrying one nested PacketGeneratorConfig at tag 10.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetPacketGeneratorConfigResponse : IMessage<GetPacketGeneratorConfigResponse>, IMessage, IEquatable<GetPacketGeneratorConfigResponse>, IDeepCloneable<GetPacketGeneratorConfigResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetPacketGeneratorConfigResponse> _parser = new MessageParser<GetPacketGeneratorConfigResponse>(() => new GetPacketGeneratorConfigResponse());
		private UnknownFieldSet _unknownFields;

		public const int ConfigFieldNumber = 1;
		/// <summary>
		/// Null when no config was received. An empty nested config still parses to a non-null
		/// instance.
		/// </summary>
		private PacketGeneratorConfig config_;

		public static MessageParser<GetPacketGeneratorConfigResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 44 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[44]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetPacketGeneratorConfigResponse()
		{
		}

		public GetPacketGeneratorConfigResponse(GetPacketGeneratorConfigResponse other) : this()
		{
			// Deep copy of the config when present.
			config_ = other.config_ != null ? other.config_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetPacketGeneratorConfigResponse Clone()
		{
			return new GetPacketGeneratorConfigResponse(this);
		}

		public PacketGeneratorConfig Config
		{
			get { return config_; }
			set { config_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetPacketGeneratorConfigResponse);
		}

		public bool Equals(GetPacketGeneratorConfigResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Config, other.Config))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (config_ != null)
				hash ^= Config.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// A present but all-default config writes 0x0A 0x00.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (config_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Config);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (config_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Config);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Creates a config when needed and merges into it.
		/// </summary>
		public void MergeFrom(GetPacketGeneratorConfigResponse other)
		{
			if (other == null)
				return;
			if (other.config_ != null)
			{
				if (config_ == null)
					Config = new PacketGeneratorConfig();
				Config.MergeFrom(other.Config);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Repeated tag-10 fields merge into a single config.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (config_ == null)
							Config = new PacketGeneratorConfig();
						input.ReadMessage(Config);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-only request with descriptor index 45.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetDeviceCapabilitiesRequest : IMessage<GetDeviceCapabilitiesRequest>, IMessage, IEquatable<GetDeviceCapabilitiesRequest>, IDeepCloneable<GetDeviceCapabilitiesRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetDeviceCapabilitiesRequest> _parser = new MessageParser<GetDeviceCapabilitiesRequest>(() => new GetDeviceCapabilitiesRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public static MessageParser<GetDeviceCapabilitiesRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 45 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[45]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetDeviceCapabilitiesRequest()
		{
		}

		public GetDeviceCapabilitiesRequest(GetDeviceCapabilitiesRequest other) : this()
		{
			// Clone of the device.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetDeviceCapabilitiesRequest Clone()
		{
			return new GetDeviceCapabilitiesRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetDeviceCapabilitiesRequest);
		}

		public bool Equals(GetDeviceCapabilitiesRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Writes only the device.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Standard device merge.
		/// </summary>
		public void MergeFrom(GetDeviceCapabilitiesRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Tag 10 read into the device.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response with one ulong Capabilities value at tag 8. The class treats it as a plain number
	/// and attaches no meaning to its bits.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetDeviceCapabilitiesResponse : IMessage<GetDeviceCapabilitiesResponse>, IMessage, IEquatable<GetDeviceCapabilitiesResponse>, IDeepCloneable<GetDeviceCapabilitiesResponse>, IBufferMessage
	{
		private static readonly MessageParser<GetDeviceCapabilitiesResponse> _parser = new MessageParser<GetDeviceCapabilitiesResponse>(() => new GetDeviceCapabilitiesResponse());
		private UnknownFieldSet _unknownFields;

		public const int CapabilitiesFieldNumber = 1;
		/// <summary>
		/// A ulong that defaults to 0, which is not written.
		/// </summary>
		private ulong capabilities_;

		public static MessageParser<GetDeviceCapabilitiesResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 46 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[46]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetDeviceCapabilitiesResponse()
		{
		}

		public GetDeviceCapabilitiesResponse(GetDeviceCapabilitiesResponse other) : this()
		{
			capabilities_ = other.capabilities_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetDeviceCapabilitiesResponse Clone()
		{
			return new GetDeviceCapabilitiesResponse(this);
		}

		public ulong Capabilities
		{
			get { return capabilities_; }
			set { capabilities_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetDeviceCapabilitiesResponse);
		}

		public bool Equals(GetDeviceCapabilitiesResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (Capabilities != other.Capabilities)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			// The value is hashed only when non-zero, through ulong.GetHashCode, which folds its
			// two 32-bit halves.
			if (Capabilities != 0UL)
				hash ^= Capabilities.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// A value with bit 63 set needs ten varint bytes, so it is written as 11 bytes with the
		/// tag.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Capabilities != 0UL)
			{
				output.WriteRawTag(8);
				output.WriteUInt64(Capabilities);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Capabilities != 0UL)
				size += 1 + CodedOutputStream.ComputeUInt64Size(Capabilities);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// A zero value in other does not clear this one.
		/// </summary>
		public void MergeFrom(GetDeviceCapabilitiesResponse other)
		{
			if (other == null)
				return;
			if (other.Capabilities != 0UL)
				Capabilities = other.Capabilities;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Reads tag 8 as an unsigned 64-bit varint.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						Capabilities = input.ReadUInt64();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Device-plus-interface query with descriptor index 47.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetInterfaceCapabilitiesRequest : IMessage<GetInterfaceCapabilitiesRequest>, IMessage, IEquatable<GetInterfaceCapabilitiesRequest>, IDeepCloneable<GetInterfaceCapabilitiesRequest>, IBufferMessage
	{
		private static readonly MessageParser<GetInterfaceCapabilitiesRequest> _parser = new MessageParser<GetInterfaceCapabilitiesRequest>(() => new GetInterfaceCapabilitiesRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int InterfaceIdFieldNumber = 2;
		private int interfaceId_;

		public static MessageParser<GetInterfaceCapabilitiesRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 47 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[47]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetInterfaceCapabilitiesRequest()
		{
		}

		public GetInterfaceCapabilitiesRequest(GetInterfaceCapabilitiesRequest other) : this()
		{
			// Device cloned, interface copied.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			interfaceId_ = other.interfaceId_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetInterfaceCapabilitiesRequest Clone()
		{
			return new GetInterfaceCapabilitiesRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public int InterfaceId
		{
			get { return interfaceId_; }
			set { interfaceId_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetInterfaceCapabilitiesRequest);
		}

		public bool Equals(GetInterfaceCapabilitiesRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (InterfaceId != other.InterfaceId)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (InterfaceId != 0)
				hash ^= InterfaceId.GetHashCode();
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// Same two-field write as the other interface queries.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (InterfaceId != 0)
			{
				output.WriteRawTag(16);
				output.WriteInt32(InterfaceId);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (InterfaceId != 0)
				size += 1 + CodedOutputStream.ComputeInt32Size(InterfaceId);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// Standard merge.
		/// </summary>
		public void MergeFrom(GetInterfaceCapabilitiesRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.InterfaceId != 0)
				InterfaceId = other.InterfaceId;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Tags 10 and 16.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 16:
						InterfaceId = input.ReadInt32();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Event payload naming a device plus at most one of three setter requests held in a oneof: a
	/// device nickname, an interface nickname or an ethernet interface mode. A single object slot
	/// and a case value track which member, if any, is set.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class ArcusConfigEventArgs : IMessage<ArcusConfigEventArgs>, IMessage, IEquatable<ArcusConfigEventArgs>, IDeepCloneable<ArcusConfigEventArgs>, IBufferMessage
	{
		private static readonly MessageParser<ArcusConfigEventArgs> _parser = new MessageParser<ArcusConfigEventArgs>(() => new ArcusConfigEventArgs());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		/// <summary>
		/// Device at field 1, outside the oneof, so it can be set alongside any member.
		/// </summary>
		private DeviceIdentifier device_;

		/// <summary>
		/// Field numbers 2 to 4 belong to the oneof and equal the matching EventDataOneofCase
		/// values. That is how the case enum lines up with tags 18, 26 and 34.
		/// </summary>
		public const int SetDeviceNicknameRequestFieldNumber = 2;

		public const int SetInterfaceNicknameRequestFieldNumber = 3;

		public const int SetEthernetInterfaceModeRequestFieldNumber = 4;

		/// <summary>
		/// Single slot for whichever oneof member is set. Its runtime type matches eventDataCase_,
		/// because only the three setters and ClearEventData assign either of them.
		/// </summary>
		private object eventData_;
		/// <summary>
		/// None means no member is set and eventData_ is null.
		/// </summary>
		private EventDataOneofCase eventDataCase_ = EventDataOneofCase.None;

		public static MessageParser<ArcusConfigEventArgs> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Index 52 in the descriptor's message list.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[52]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public ArcusConfigEventArgs()
		{
		}

		public ArcusConfigEventArgs(ArcusConfigEventArgs other) : this()
		{
			// The device is cloned separately from the oneof member.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			// Clones only the member that is set, assigning it through the setter so the case
			// follows. When the case is None, nothing is assigned and the copy keeps None.
			switch (other.EventDataCase)
			{
				case EventDataOneofCase.SetDeviceNicknameRequest:
					SetDeviceNicknameRequest = other.SetDeviceNicknameRequest.Clone();
					break;
				case EventDataOneofCase.SetInterfaceNicknameRequest:
					SetInterfaceNicknameRequest = other.SetInterfaceNicknameRequest.Clone();
					break;
				case EventDataOneofCase.SetEthernetInterfaceModeRequest:
					SetEthernetInterfaceModeRequest = other.SetEthernetInterfaceModeRequest.Clone();
					break;
			}
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public ArcusConfigEventArgs Clone()
		{
			return new ArcusConfigEventArgs(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public SetDeviceNicknameRequest SetDeviceNicknameRequest
		{
			// Returns null unless this member is the one set, so reading the wrong member never
			// throws an invalid cast.
			get { return eventDataCase_ == EventDataOneofCase.SetDeviceNicknameRequest ? (SetDeviceNicknameRequest)eventData_ : null; }
			set
			{
				// Any assignment replaces the slot and discards the previous member. Assigning
				// null to any member clears the oneof: SetInterfaceNicknameRequest = null while a
				// device nickname request is set leaves the case None and drops that request.
				eventData_ = value;
				eventDataCase_ = value == null ? EventDataOneofCase.None : EventDataOneofCase.SetDeviceNicknameRequest;
			}
		}

		public SetInterfaceNicknameRequest SetInterfaceNicknameRequest
		{
			// Null unless the interface nickname request is the member set.
			get { return eventDataCase_ == EventDataOneofCase.SetInterfaceNicknameRequest ? (SetInterfaceNicknameRequest)eventData_ : null; }
			set
			{
				eventData_ = value;
				// A non-null value selects this member and drops whichever other member was set.
				eventDataCase_ = value == null ? EventDataOneofCase.None : EventDataOneofCase.SetInterfaceNicknameRequest;
			}
		}

		public SetEthernetInterfaceModeRequest SetEthernetInterfaceModeRequest
		{
			// Null unless the ethernet mode request is the member set.
			get { return eventDataCase_ == EventDataOneofCase.SetEthernetInterfaceModeRequest ? (SetEthernetInterfaceModeRequest)eventData_ : null; }
			set
			{
				eventData_ = value;
				// Same replace-or-clear rule as the other two setters.
				eventDataCase_ = value == null ? EventDataOneofCase.None : EventDataOneofCase.SetEthernetInterfaceModeRequest;
			}
		}

		/// <summary>
		/// Case values equal the schema field numbers, with None as 0.
		/// </summary>
		public enum EventDataOneofCase
		{
			None = 0,
			SetDeviceNicknameRequest = 2,
			SetInterfaceNicknameRequest = 3,
			SetEthernetInterfaceModeRequest = 4,
		}

		public EventDataOneofCase EventDataCase
		{
			// Read-only. The case changes only through the three member setters and
			// ClearEventData.
			get { return eventDataCase_; }
		}

		/// <summary>
		/// Resets both the case and the slot, so none of the member getters returns a value
		/// afterwards.
		/// </summary>
		public void ClearEventData()
		{
			eventDataCase_ = EventDataOneofCase.None;
			eventData_ = null;
		}

		public override bool Equals(object other)
		{
			return Equals(other as ArcusConfigEventArgs);
		}

		/// <summary>
		/// Compares each member through its getter, which is null unless that member is set. If the
		/// two instances hold different members, the first mismatched getter pair returns false.
		/// The case comparison follows before the unknown fields.
		/// </summary>
		public bool Equals(ArcusConfigEventArgs other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			if (!Equals(SetDeviceNicknameRequest, other.SetDeviceNicknameRequest))
				return false;
			if (!Equals(SetInterfaceNicknameRequest, other.SetInterfaceNicknameRequest))
				return false;
			if (!Equals(SetEthernetInterfaceModeRequest, other.SetEthernetInterfaceModeRequest))
				return false;
			if (EventDataCase != other.EventDataCase)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			// The device is hashed when present, independently of the oneof.
			if (device_ != null)
				hash ^= Device.GetHashCode();
			// Only the set member contributes its hash.
			if (eventDataCase_ == EventDataOneofCase.SetDeviceNicknameRequest)
				hash ^= SetDeviceNicknameRequest.GetHashCode();
			if (eventDataCase_ == EventDataOneofCase.SetInterfaceNicknameRequest)
				hash ^= SetInterfaceNicknameRequest.GetHashCode();
			if (eventDataCase_ == EventDataOneofCase.SetEthernetInterfaceModeRequest)
				hash ^= SetEthernetInterfaceModeRequest.GetHashCode();
			// The case number is XORed in even when it is None, which contributes 0.
			hash ^= (int)eventDataCase_;
			if (_unknownFields != null)
				hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		/// <summary>
		/// At most one of the three member branches runs, since the case holds a single value.
		/// </summary>
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			// Tag 18 = (2 << 3) | 2: the device nickname request, length-prefixed.
			if (eventDataCase_ == EventDataOneofCase.SetDeviceNicknameRequest)
			{
				output.WriteRawTag(18);
				output.WriteMessage(SetDeviceNicknameRequest);
			}
			if (eventDataCase_ == EventDataOneofCase.SetInterfaceNicknameRequest)
			{
				output.WriteRawTag(26);
				output.WriteMessage(SetInterfaceNicknameRequest);
			}
			if (eventDataCase_ == EventDataOneofCase.SetEthernetInterfaceModeRequest)
			{
				// Tag 34 = (4 << 3) | 2: the ethernet mode request.
				output.WriteRawTag(34);
				output.WriteMessage(SetEthernetInterfaceModeRequest);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		/// <summary>
		/// Adds the device and whichever single member is set, each as a tag byte plus its
		/// length-prefixed size.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (eventDataCase_ == EventDataOneofCase.SetDeviceNicknameRequest)
				size += 1 + CodedOutputStream.ComputeMessageSize(SetDeviceNicknameRequest);
			if (eventDataCase_ == EventDataOneofCase.SetInterfaceNicknameRequest)
				size += 1 + CodedOutputStream.ComputeMessageSize(SetInterfaceNicknameRequest);
			if (eventDataCase_ == EventDataOneofCase.SetEthernetInterfaceModeRequest)
				size += 1 + CodedOutputStream.ComputeMessageSize(SetEthernetInterfaceModeRequest);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		/// <summary>
		/// When other holds a different member than this instance, this member's getter returns
		/// null, so a fresh instance is created and replaces the current member. When both hold the
		/// same member, other's is merged into it.
		/// </summary>
		public void MergeFrom(ArcusConfigEventArgs other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			// Other's case None leaves this instance's member untouched.
			switch (other.EventDataCase)
			{
				case EventDataOneofCase.SetDeviceNicknameRequest:
					if (SetDeviceNicknameRequest == null)
						SetDeviceNicknameRequest = new SetDeviceNicknameRequest();
					SetDeviceNicknameRequest.MergeFrom(other.SetDeviceNicknameRequest);
					break;
				case EventDataOneofCase.SetInterfaceNicknameRequest:
					if (SetInterfaceNicknameRequest == null)
						SetInterfaceNicknameRequest = new SetInterfaceNicknameRequest();
					SetInterfaceNicknameRequest.MergeFrom(other.SetInterfaceNicknameRequest);
					break;
				case EventDataOneofCase.SetEthernetInterfaceModeRequest:
					if (SetEthernetInterfaceModeRequest == null)
						SetEthernetInterfaceModeRequest = new SetEthernetInterfaceModeRequest();
					SetEthernetInterfaceModeRequest.MergeFrom(other.SetEthernetInterfaceModeRequest);
					break;
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		/// <summary>
		/// Decodes the device and the three oneof members. When several member tags appear, the
		/// last one decides which member is kept.
		/// </summary>
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 10:
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 18:
					{
						// Builds a fresh request, first merging in the current one only if the
						// same member is already set, then reads the input into it. A repeated tag
						// 18 therefore merges, while following a different member replaces it.
						var subBuilder = new SetDeviceNicknameRequest();
						if (EventDataCase == EventDataOneofCase.SetDeviceNicknameRequest)
							subBuilder.MergeFrom(SetDeviceNicknameRequest);
						input.ReadMessage(subBuilder);
						// Assigns through the setter so the case becomes SetDeviceNicknameRequest.
						SetDeviceNicknameRequest = subBuilder;
						break;
					}
					case 26:
					{
						// Same pattern for tag 26. Any previously held member of another kind is
						// not carried over.
						var subBuilder = new SetInterfaceNicknameRequest();
						if (EventDataCase == EventDataOneofCase.SetInterfaceNicknameRequest)
							subBuilder.MergeFrom(SetInterfaceNicknameRequest);
						input.ReadMessage(subBuilder);
						SetInterfaceNicknameRequest = subBuilder;
						break;
					}
					case 34:
					{
						// Same pattern for tag 34, ending with the case set to
						// SetEthernetInterfaceModeRequest.
						var subBuilder = new SetEthernetInterfaceModeRequest();
						if (EventDataCase == EventDataOneofCase.SetEthernetInterfaceModeRequest)
							subBuilder.MergeFrom(SetEthernetInterfaceModeRequest);
						input.ReadMessage(subBuilder);
						SetEthernetInterfaceModeRequest = subBuilder;
						break;
					}
					default:
						// Tags outside the device and the three members, including known field
						// numbers with an unexpected wire type, are saved as unknown.
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}
}

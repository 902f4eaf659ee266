/*
 * Defines four protocol-buffer message types: one carries a device's capability bit mask, two
 * carry a firmware-update request (a file path or an in-memory blob, each aimed at a device), and
 * one carries the update's result. Every class follows the same cycle: the public WriteTo and
 * MergeFrom(CodedInputStream) hand off to the library, which calls back into InternalWriteTo or
 * InternalMergeFrom to encode or decode each field by its wire tag. Fields holding their zero or
 * empty default are never written, and a merge never overwrites with them. Tags the parser does
 * not recognise are kept in _unknownFields and written back out, so a message round-trips without
 * losing fields.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace Kvaser.Arcus.Protos
{
	/// <summary>
	/// Response to GetInterfaceCapabilities.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetInterfaceCapabilitiesResponse : IMessage<GetInterfaceCapabilitiesResponse>, IMessage, IEquatable<GetInterfaceCapabilitiesResponse>, IDeepCloneable<GetInterfaceCapabilitiesResponse>, IBufferMessage
	{
		/// <summary>
		/// Shared parser; its factory gives each parse a fresh empty instance for InternalMergeFrom
		/// to fill.
		/// </summary>
		private static readonly MessageParser<GetInterfaceCapabilitiesResponse> _parser = new MessageParser<GetInterfaceCapabilitiesResponse>(() => new GetInterfaceCapabilitiesResponse());
		/// <summary>
		/// Stays null until an unrecognised field is read or merged; every null check below skips
		/// it at no cost.
		/// </summary>
		private UnknownFieldSet _unknownFields;

		public const int CapabilitiesFieldNumber = 1;
		private ulong capabilities_;

		public static MessageParser<GetInterfaceCapabilitiesResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			// Picks this type's descriptor by its position in the file's message list, so the
			// index must stay in step with the order of messages in that descriptor.
			get { return ArcusParamsReflection.Descriptor.MessageTypes[48]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public GetInterfaceCapabilitiesResponse()
		{
		}

		/// <summary>
		/// Copies the bit mask by value and clones the unknown fields, so later edits to either
		/// message don't affect the other.
		/// </summary>
		public GetInterfaceCapabilitiesResponse(GetInterfaceCapabilitiesResponse other) : this()
		{
			capabilities_ = other.capabilities_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public GetInterfaceCapabilitiesResponse Clone()
		{
			return new GetInterfaceCapabilitiesResponse(this);
		}

		/// <summary>
		/// Capability bit mask.
		/// </summary>
		public ulong Capabilities
		{
			get { return capabilities_; }
			set { capabilities_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as GetInterfaceCapabilitiesResponse);
		}

		public bool Equals(GetInterfaceCapabilitiesResponse other)
		{
			// The null check comes first so that Equals(null) returns false instead of
			// dereferencing the argument.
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
			// A zero mask is skipped so the hash matches what an empty message would produce,
			// starting from the seed 1.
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
			// The library calls back into InternalWriteTo below with a buffer-based writer.
			output.WriteRawMessage(this);
		}

		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Capabilities != 0UL)
			{
				// Tag 8 is field number 1 shifted left three bits with wire type 0 (varint).
				output.WriteRawTag(8);
				output.WriteUInt64(Capabilities);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			// The tag costs one byte because the field number is below 16; for example a mask of
			// 300 needs two varint bytes, giving a size of 3.
			if (Capabilities != 0UL)
				size += 1 + CodedOutputStream.ComputeUInt64Size(Capabilities);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		public void MergeFrom(GetInterfaceCapabilitiesResponse other)
		{
			if (other == null)
				return;
			// A zero mask in the source counts as unset, so merging cannot clear a mask that is
			// already set here.
			if (other.Capabilities != 0UL)
				Capabilities = other.Capabilities;
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop.
			while ((tag = input.ReadTag()) != 0)
			{
				// Wire type 4 marks the end of a group, so parsing stops and hands control back to
				// the enclosing reader.
				if ((tag & 7) == 4)
					return;

				switch (tag)
				{
					case 8:
						Capabilities = input.ReadUInt64();
						break;
					default:
						// Any other tag, including field 1 sent with the wrong wire type, is
						// stored verbatim rather than rejected.
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Request for UpdateFirmwareFromPath.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class UpdateFirmwareFromPathRequest : IMessage<UpdateFirmwareFromPathRequest>, IMessage, IEquatable<UpdateFirmwareFromPathRequest>, IDeepCloneable<UpdateFirmwareFromPathRequest>, IBufferMessage
	{
		private static readonly MessageParser<UpdateFirmwareFromPathRequest> _parser = new MessageParser<UpdateFirmwareFromPathRequest>(() => new UpdateFirmwareFromPathRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		/// <summary>
		/// A null device means the field is absent and is left out of the encoded output.
		/// </summary>
		private DeviceIdentifier device_;

		public const int FirmwarePathFieldNumber = 2;
		/// <summary>
		/// Starts empty rather than null, because the property below rejects null and the write
		/// path reads Length.
		/// </summary>
		private string firmwarePath_ = "";

		public static MessageParser<UpdateFirmwareFromPathRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			get { return ArcusParamsReflection.Descriptor.MessageTypes[49]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public UpdateFirmwareFromPathRequest()
		{
		}

		public UpdateFirmwareFromPathRequest(UpdateFirmwareFromPathRequest other) : this()
		{
			// The device is cloned so the copy owns its own nested message; the string is
			// immutable and can be shared.
			device_ = other.device_ != null ? other.device_.Clone() : null;
			firmwarePath_ = other.firmwarePath_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public UpdateFirmwareFromPathRequest Clone()
		{
			return new UpdateFirmwareFromPathRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public string FirmwarePath
		{
			get { return firmwarePath_; }
			// Throws ArgumentNullException on null; assign an empty string to clear the path.
			set { firmwarePath_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as UpdateFirmwareFromPathRequest);
		}

		public bool Equals(UpdateFirmwareFromPathRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			// Compares the devices through their own Equals, so two separately built but equal
			// devices match, and two nulls match as well.
			if (!Equals(Device, other.Device))
				return false;
			if (FirmwarePath != other.FirmwarePath)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			if (FirmwarePath.Length != 0)
				hash ^= FirmwarePath.GetHashCode();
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
			if (device_ != null)
			{
				// Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the
				// nested message's length before its bytes.
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			// An empty path is treated as unset and written as nothing.
			if (FirmwarePath.Length != 0)
			{
				// Tag 18 is field 2 with wire type 2.
				output.WriteRawTag(18);
				output.WriteString(FirmwarePath);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (FirmwarePath.Length != 0)
				size += 1 + CodedOutputStream.ComputeStringSize(FirmwarePath);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		public void MergeFrom(UpdateFirmwareFromPathRequest other)
		{
			if (other == null)
				return;
			// A device in the source is merged field by field into the existing one rather than
			// replacing it, and one is created first when absent.
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			if (other.FirmwarePath.Length != 0)
				FirmwarePath = other.FirmwarePath;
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
						// If field 1 appears more than once, each occurrence merges into the same
						// device instead of discarding the earlier one.
						if (device_ == null)
							Device = new DeviceIdentifier();
						input.ReadMessage(Device);
						break;
					case 18:
						FirmwarePath = input.ReadString();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Request for UpdateFirmwareFromBlob.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class UpdateFirmwareFromBlobRequest : IMessage<UpdateFirmwareFromBlobRequest>, IMessage, IEquatable<UpdateFirmwareFromBlobRequest>, IDeepCloneable<UpdateFirmwareFromBlobRequest>, IBufferMessage
	{
		private static readonly MessageParser<UpdateFirmwareFromBlobRequest> _parser = new MessageParser<UpdateFirmwareFromBlobRequest>(() => new UpdateFirmwareFromBlobRequest());
		private UnknownFieldSet _unknownFields;

		public const int DeviceFieldNumber = 1;
		private DeviceIdentifier device_;

		public const int FirmwareBlobFieldNumber = 2;
		/// <summary>
		/// Starts as the empty ByteString so the non-null rule of the property holds from
		/// construction.
		/// </summary>
		private ByteString firmwareBlob_ = ByteString.Empty;

		public static MessageParser<UpdateFirmwareFromBlobRequest> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			get { return ArcusParamsReflection.Descriptor.MessageTypes[50]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public UpdateFirmwareFromBlobRequest()
		{
		}

		public UpdateFirmwareFromBlobRequest(UpdateFirmwareFromBlobRequest other) : this()
		{
			device_ = other.device_ != null ? other.device_.Clone() : null;
			// ByteString is immutable in Google.Protobuf, so the copy can share the same instance
			// without cloning.
			firmwareBlob_ = other.firmwareBlob_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public UpdateFirmwareFromBlobRequest Clone()
		{
			return new UpdateFirmwareFromBlobRequest(this);
		}

		public DeviceIdentifier Device
		{
			get { return device_; }
			set { device_ = value; }
		}

		public ByteString FirmwareBlob
		{
			get { return firmwareBlob_; }
			set { firmwareBlob_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as UpdateFirmwareFromBlobRequest);
		}

		public bool Equals(UpdateFirmwareFromBlobRequest other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (!Equals(Device, other.Device))
				return false;
			// ByteString overloads the equality operator to compare contents, not references.
			if (FirmwareBlob != other.FirmwareBlob)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (device_ != null)
				hash ^= Device.GetHashCode();
			// An empty blob is skipped, which matches the write path leaving it out.
			if (FirmwareBlob.Length != 0)
				hash ^= FirmwareBlob.GetHashCode();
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
			if (device_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Device);
			}
			if (FirmwareBlob.Length != 0)
			{
				output.WriteRawTag(18);
				// WriteBytes writes the length prefix, then the raw bytes.
				output.WriteBytes(FirmwareBlob);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (device_ != null)
				size += 1 + CodedOutputStream.ComputeMessageSize(Device);
			if (FirmwareBlob.Length != 0)
				size += 1 + CodedOutputStream.ComputeBytesSize(FirmwareBlob);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		public void MergeFrom(UpdateFirmwareFromBlobRequest other)
		{
			if (other == null)
				return;
			if (other.device_ != null)
			{
				if (device_ == null)
					Device = new DeviceIdentifier();
				Device.MergeFrom(other.Device);
			}
			// An empty source blob leaves the current blob unchanged, so a merge cannot clear it.
			if (other.FirmwareBlob.Length != 0)
				FirmwareBlob = other.FirmwareBlob;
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
					case 18:
						// A later occurrence of field 2 replaces the blob; bytes are not
						// concatenated.
						FirmwareBlob = input.ReadBytes();
						break;
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Response for both UpdateFirmware methods.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	public sealed class UpdateFirmwareResponse : IMessage<UpdateFirmwareResponse>, IMessage, IEquatable<UpdateFirmwareResponse>, IDeepCloneable<UpdateFirmwareResponse>, IBufferMessage
	{
		private static readonly MessageParser<UpdateFirmwareResponse> _parser = new MessageParser<UpdateFirmwareResponse>(() => new UpdateFirmwareResponse());
		private UnknownFieldSet _unknownFields;

		public const int ResultFieldNumber = 1;
		/// <summary>
		/// The default enum value (numeric 0) is treated as unset, so a response carrying only that
		/// value encodes to zero bytes.
		/// </summary>
		private ClFirmwareUpdateResult result_;

		public static MessageParser<UpdateFirmwareResponse> Parser { get { return _parser; } }

		public static MessageDescriptor Descriptor
		{
			get { return ArcusParamsReflection.Descriptor.MessageTypes[51]; }
		}

		MessageDescriptor IMessage.Descriptor { get { return Descriptor; } }

		public UpdateFirmwareResponse()
		{
		}

		public UpdateFirmwareResponse(UpdateFirmwareResponse other) : this()
		{
			// Enum values copy by value, so only the unknown fields need cloning.
			result_ = other.result_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		public UpdateFirmwareResponse Clone()
		{
			return new UpdateFirmwareResponse(this);
		}

		public ClFirmwareUpdateResult Result
		{
			get { return result_; }
			set { result_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as UpdateFirmwareResponse);
		}

		public bool Equals(UpdateFirmwareResponse other)
		{
			if (ReferenceEquals(other, null))
				return false;
			if (ReferenceEquals(other, this))
				return true;
			if (Result != other.Result)
				return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		public override int GetHashCode()
		{
			int hash = 1;
			// Same default skip as the write path; for equal messages it yields the same hash as
			// an empty one.
			if (Result != default(ClFirmwareUpdateResult))
				hash ^= Result.GetHashCode();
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
			if (Result != default(ClFirmwareUpdateResult))
			{
				output.WriteRawTag(8);
				// The enum is written as its integer value in varint form under tag 8.
				output.WriteEnum((int)Result);
			}
			if (_unknownFields != null)
				_unknownFields.WriteTo(ref output);
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Result != default(ClFirmwareUpdateResult))
				size += 1 + CodedOutputStream.ComputeEnumSize((int)Result);
			if (_unknownFields != null)
				size += _unknownFields.CalculateSize();
			return size;
		}

		public void MergeFrom(UpdateFirmwareResponse other)
		{
			if (other == null)
				return;
			// The source result is only taken when it is not the default, so merging an empty
			// response changes nothing.
			if (other.Result != default(ClFirmwareUpdateResult))
				Result = other.Result;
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
					case 8:
						// The raw integer is cast straight to the enum, so a number outside the
						// declared members is kept in Result and not moved to the unknown fields.
						Result = (ClFirmwareUpdateResult)input.ReadEnum();
						break;
					default:
						// Fields from a newer schema pass through here and are rewritten by
						// InternalWriteTo.
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
				}
			}
		}
	}
}

#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Kvaser.Arcus.Protos;

#region Enums

/// <summary>
/// Codes fall into ranges: 0 for success, 10–14 for operation outcomes, 102–106 for network,
/// 150–151 for file, 160 for threading, 200–208 for client misuse and 1000 as a catch-all. The
/// numbering has gaps (101, 104, 202 and others), so a switch over received values needs a default
/// branch.
/// </summary>
public enum ClStatus {
  [pbr::OriginalName("CL_STATUS_SUCCESS")] Success = 0,
  [pbr::OriginalName("CL_STATUS_OPERATION_NOT_PERMITTED")] OperationNotPermitted = 10,
  [pbr::OriginalName("CL_STATUS_OPERATION_FAILED")] OperationFailed = 11,
  [pbr::OriginalName("CL_STATUS_OPERATION_NOT_SUPPORTED_BY_DEVICE")] OperationNotSupportedByDevice = 12,
  [pbr::OriginalName("CL_STATUS_OPERATION_NOT_SUPPORTED_BY_INTERFACE")] OperationNotSupportedByInterface = 13,
  [pbr::OriginalName("CL_STATUS_OPERATION_NOT_SUPPORTED_BY_DEVICE_FIRMWARE")] OperationNotSupportedByDeviceFirmware = 14,
  [pbr::OriginalName("CL_STATUS_UNKNOWN_NETWORK_ERROR")] UnknownNetworkError = 102,
  [pbr::OriginalName("CL_STATUS_UNABLE_TO_CONNECT")] UnableToConnect = 103,
  [pbr::OriginalName("CL_STATUS_SOCKET_WRITE_ERROR")] SocketWriteError = 105,
  [pbr::OriginalName("CL_STATUS_SOCKET_READ_ERROR")] SocketReadError = 106,
  [pbr::OriginalName("CL_STATUS_FILE_OPEN_ERROR")] FileOpenError = 150,
  [pbr::OriginalName("CL_STATUS_FILE_READ_ERROR")] FileReadError = 151,
  [pbr::OriginalName("CL_STATUS_THREADING_ERROR")] ThreadingError = 160,
  [pbr::OriginalName("CL_STATUS_NOT_IMPLEMENTED")] NotImplemented = 200,
  [pbr::OriginalName("CL_STATUS_BUFFER_TOO_SMALL")] BufferTooSmall = 201,
  [pbr::OriginalName("CL_STATUS_DEVICE_NOT_SUPPORTED_BY_CLIENT")] DeviceNotSupportedByClient = 205,
  [pbr::OriginalName("CL_STATUS_INVALID_USAGE")] InvalidUsage = 207,
  [pbr::OriginalName("CL_STATUS_INVALID_UTF8")] InvalidUtf8 = 208,
  [pbr::OriginalName("CL_STATUS_UNSPECIFIED_ERROR")] UnspecifiedError = 1000,
}

/// <summary>
/// Values are powers of two, so several capabilities fit in one integer, e.g. Tc10 | Loopback = 9.
/// Without a [Flags] attribute, ToString on such a combined value prints the number, not the names.
/// </summary>
public enum ClInterfaceCapability {
  [pbr::OriginalName("CL_INTERFACE_CAPABILITY_NONE")] None = 0,
  [pbr::OriginalName("CL_INTERFACE_CAPABILITY_TC10")] Tc10 = 1,
  [pbr::OriginalName("CL_INTERFACE_CAPABILITY_DCQ")] Dcq = 2,
  [pbr::OriginalName("CL_INTERFACE_CAPABILITY_CABLE_TEST")] CableTest = 4,
  [pbr::OriginalName("CL_INTERFACE_CAPABILITY_LOOPBACK")] Loopback = 8,
  [pbr::OriginalName("CL_INTERFACE_CAPABILITY_PACKET_GENERATOR")] PacketGenerator = 16,
}

/// <summary>
/// No member has the value 1, so only 0 and 2 map to names.
/// </summary>
public enum ClInterfaceType {
  [pbr::OriginalName("CL_INTERFACE_TYPE_T1")] T1 = 0,
  [pbr::OriginalName("CL_INTERFACE_TYPE_T")] T = 2,
}

/// <summary>
/// Roles are powers of two like the capabilities, so an allowed set can be ORed, e.g. Leader |
/// Follower = 5. Invalid is 0, the proto3 default for an unset field.
/// </summary>
public enum ClLinkRole {
  [pbr::OriginalName("CL_LINK_ROLE_INVALID")] Invalid = 0,
  [pbr::OriginalName("CL_LINK_ROLE_LEADER")] Leader = 1,
  [pbr::OriginalName("CL_LINK_ROLE_LEADER_PREFERRED")] LeaderPreferred = 2,
  [pbr::OriginalName("CL_LINK_ROLE_FOLLOWER")] Follower = 4,
  [pbr::OriginalName("CL_LINK_ROLE_FOLLOWER_PREFERRED")] FollowerPreferred = 8,
}

/// <summary>
/// Each speed is its own bit, e.g. 100 Mbit full plus 1000 Mbit full duplex gives 8 | 32 = 40. The
/// leading underscore is needed because a C# identifier cannot start with a digit.
/// </summary>
public enum ClLinkSpeed {
  [pbr::OriginalName("CL_LINK_SPEED_INVALID")] Invalid = 0,
  [pbr::OriginalName("CL_LINK_SPEED_10MBIT_HALF_DUPLEX")] _10MbitHalfDuplex = 1,
  [pbr::OriginalName("CL_LINK_SPEED_10MBIT_FULL_DUPLEX")] _10MbitFullDuplex = 2,
  [pbr::OriginalName("CL_LINK_SPEED_100MBIT_HALF_DUPLEX")] _100MbitHalfDuplex = 4,
  [pbr::OriginalName("CL_LINK_SPEED_100MBIT_FULL_DUPLEX")] _100MbitFullDuplex = 8,
  [pbr::OriginalName("CL_LINK_SPEED_1000MBIT_HALF_DUPLEX")] _1000MbitHalfDuplex = 16,
  [pbr::OriginalName("CL_LINK_SPEED_1000MBIT_FULL_DUPLEX")] _1000MbitFullDuplex = 32,
}

/// <summary>
/// Down is 0, so an unset state field reads as Down.
/// </summary>
public enum ClLinkState {
  [pbr::OriginalName("CL_LINK_STATE_DOWN")] Down = 0,
  [pbr::OriginalName("CL_LINK_STATE_UP")] Up = 1,
}

public enum ClTc10State {
  [pbr::OriginalName("CL_TC10_STATE_NORMAL")] Normal = 0,
  [pbr::OriginalName("CL_TC10_STATE_SLEEP")] Sleep = 1,
  [pbr::OriginalName("CL_TC10_STATE_SLEEP_FAILED")] SleepFailed = 2,
  [pbr::OriginalName("CL_TC10_STATE_SLEEP_ABORTED")] SleepAborted = 3,
  [pbr::OriginalName("CL_TC10_STATE_UNKNOWN")] Unknown = 4,
}

/// <summary>
/// Sleep is 0, so a command field that was never set reads as Sleep rather than WakeUp.
/// </summary>
public enum ClTc10Command {
  [pbr::OriginalName("CL_TC10_COMMAND_SLEEP")] Sleep = 0,
  [pbr::OriginalName("CL_TC10_COMMAND_WAKE_UP")] WakeUp = 1,
}

public enum ClHarnessStatus {
  [pbr::OriginalName("CL_HARNESS_STATUS_GOOD")] Good = 0,
  [pbr::OriginalName("CL_HARNESS_STATUS_OPEN")] Open = 1,
  [pbr::OriginalName("CL_HARNESS_STATUS_SHORTED")] Shorted = 2,
}

public enum ClPacketGeneratorPayloadType {
  [pbr::OriginalName("CL_PACKET_GENERATOR_PAYLOAD_TYPE_PSEUDO_RANDOM")] PseudoRandom = 0,
  [pbr::OriginalName("CL_PACKET_GENERATOR_PAYLOAD_TYPE_ALTERNATING")] Alternating = 1,
  [pbr::OriginalName("CL_PACKET_GENERATOR_PAYLOAD_TYPE_ALL_ONES")] AllOnes = 2,
  [pbr::OriginalName("CL_PACKET_GENERATOR_PAYLOAD_TYPE_ALL_ZEROES")] AllZeroes = 3,
}

/// <summary>
/// The numbers are indexes, not byte counts: _1518 has the value 1.
/// </summary>
public enum ClPacketGeneratorPayloadSize {
  [pbr::OriginalName("CL_PACKET_GENERATOR_PAYLOAD_SIZE_64")] _64 = 0,
  [pbr::OriginalName("CL_PACKET_GENERATOR_PAYLOAD_SIZE_1518")] _1518 = 1,
}

/// <summary>
/// Success is 0, so an unset result field reads as success.
/// </summary>
public enum ClFirmwareUpdateResult {
  [pbr::OriginalName("CL_FIRMWARE_UPDATE_RESULT_SUCCESS")] Success = 0,
  [pbr::OriginalName("CL_FIRMWARE_UPDATE_RESULT_TRANSFER_ERROR")] TransferError = 1,
  [pbr::OriginalName("CL_FIRMWARE_UPDATE_RESULT_FIRMWARE_FAILED_SIGNATURE_CHECK")] FirmwareFailedSignatureCheck = 2,
  [pbr::OriginalName("CL_FIRMWARE_UPDATE_RESULT_FIRMWARE_CORRUPT")] FirmwareCorrupt = 3,
  [pbr::OriginalName("CL_FIRMWARE_UPDATE_RESULT_FIRMWARE_FOR_OTHER_DEVICE")] FirmwareForOtherDevice = 4,
  [pbr::OriginalName("CL_FIRMWARE_UPDATE_RESULT_UNKNOWN_ERROR")] UnknownError = 5,
}

#endregion

#endregion

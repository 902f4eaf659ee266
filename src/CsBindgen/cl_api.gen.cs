using System;
using System.Runtime.InteropServices;

namespace CsBindgen
{
    internal unsafe partial struct cl_eth_config_t
    {
        /// <summary>
        /// The native side reads this struct by pointer and by value, so field order and the 4-byte
        /// width of each field must stay as they are (3 × 4 = 12 bytes). The field is a plain uint
        /// rather than cl_link_speed_t. Each speed is a single bit, so a combination fits, e.g.
        /// 0x02 | 0x08 = 0x0A for 10 and 100 Mbit full duplex.
        /// </summary>
        [NativeTypeName("cl_link_speed_t")]
        public uint link_speed;

        /// <summary>
        /// Roles are single bits as well, so a uint can carry several. For example, LEADER |
        /// FOLLOWER = 0x01 | 0x04 = 0x05.
        /// </summary>
        [NativeTypeName("cl_link_role_t")]
        public uint link_role;

        /// <summary>
        /// This field is typed as the enum, which is uint-backed, so it stays 4 bytes like the two
        /// fields above.
        /// </summary>
        [NativeTypeName("cl_aneg_mode_t")]
        public cl_aneg_mode_t aneg_mode;
    }

    internal unsafe partial struct cl_eth_interface_status_t
    {
        /// <summary>
        /// The status fields are enum-typed, holding the one reported value. This struct is
        /// embedded by value in cl_interface_status_t, so its 12 bytes count toward that struct's
        /// struct_size.
        /// </summary>
        [NativeTypeName("cl_link_speed_t")]
        public cl_link_speed_t link_speed;

        [NativeTypeName("cl_link_role_t")]
        public cl_link_role_t link_role;

        /// <summary>
        /// Unlike speed and role, link state is 0 or 1, not a bit set.
        /// </summary>
        [NativeTypeName("cl_link_state_t")]
        public cl_link_state_t link_state;
    }

    internal unsafe partial struct cl_interface_status_t
    {
        /// <summary>
        /// Fill struct_size and struct_version before calling cl_interface_get_status, which checks
        /// both for compatibility. Because this field is nuint, the size depends on the process. On
        /// 64-bit it is 8 + 4 + 4 + 12 = 28 bytes, padded to 32 for 8-byte alignment. On 32-bit it
        /// is 4 + 4 + 4 + 12 = 24 bytes. Use sizeof(cl_interface_status_t) rather than a fixed
        /// number.
        /// </summary>
        [NativeTypeName("size_t")]
        public nuint struct_size;

        /// <summary>
        /// Set this to CL_INTERFACE_STATUS_T_VERSION, which is 1.
        /// </summary>
        [NativeTypeName("cl_interface_status_t_version_t")]
        public uint struct_version;

        [NativeTypeName("cl_interface_type_t")]
        public cl_interface_type_t interface_type;

        [NativeTypeName("cl_eth_interface_status_t")]
        public cl_eth_interface_status_t eth_interface_status;
    }

    internal unsafe partial struct cl_cable_test_result_t
    {
        /// <summary>
        /// harness_status and distance come back together from one cable test. No unit for distance
        /// is stated in this struct.
        /// </summary>
        [NativeTypeName("cl_harness_status_t")]
        public cl_harness_status_t harness_status;

        [NativeTypeName("uint32_t")]
        public uint distance;
    }

    internal unsafe partial struct cl_dcq_reading_t
    {
        /// <summary>
        /// Four bytes followed by two ushorts puts mse at offset 4 and mse_worst at offset 6, for 8
        /// bytes with no padding. Moving a ushort ahead of the bytes would add padding and break
        /// the match with the native layout.
        /// </summary>
        [NativeTypeName("uint8_t")]
        public byte sqi;

        [NativeTypeName("uint8_t")]
        public byte sqi_low;

        [NativeTypeName("uint8_t")]
        public byte peak_mse;

        [NativeTypeName("uint8_t")]
        public byte peak_mse_worst;

        /// <summary>
        /// The mse values are 16 bits wide, while the peak values above are 8 bits. Keep the widths
        /// when copying them into other types.
        /// </summary>
        [NativeTypeName("uint16_t")]
        public ushort mse;

        [NativeTypeName("uint16_t")]
        public ushort mse_worst;
    }

    internal unsafe partial struct cl_firmware_update_callbacks_t
    {
        /// <summary>
        /// Every callback gets this pointer back as its first argument. Because the callbacks are
        /// unmanaged Cdecl function pointers, C# only lets them point at static methods marked
        /// UnmanagedCallersOnly. Managed state must therefore travel through this pointer, for
        /// example as a GCHandle converted to a pointer. It must stay valid for as long as the
        /// native side may call back.
        /// </summary>
        [NativeTypeName("void *")]
        public void* user_data;

        /// <summary>
        /// Both update_starting and report_progress receive a size_t after user_data. This struct
        /// does not say what it counts.
        /// </summary>
        [NativeTypeName("struct cl_firmware_update_callbacks::(anonymous at Common/CL_API/cl_api.h:811:1) *")]
        public delegate* unmanaged[Cdecl]<void*, nuint, void> update_starting;

        [NativeTypeName("struct cl_firmware_update_callbacks::(anonymous at Common/CL_API/cl_api.h:812:1) *")]
        public delegate* unmanaged[Cdecl]<void*, nuint, void> report_progress;

        /// <summary>
        /// start_finalizing takes only user_data.
        /// </summary>
        [NativeTypeName("struct cl_firmware_update_callbacks::(anonymous at Common/CL_API/cl_api.h:813:1) *")]
        public delegate* unmanaged[Cdecl]<void*, void> start_finalizing;

        /// <summary>
        /// The outcome arrives here as a cl_firmware_update_result_t, a separate code set from the
        /// cl_status_t that the update call returns. CL_UF_STATUS_SUCCESS and CL_STATUS_SUCCESS are
        /// both 0 but belong to different enums, so check each one against its own type.
        /// </summary>
        [NativeTypeName("struct cl_firmware_update_callbacks::(anonymous at Common/CL_API/cl_api.h:814:1) *")]
        public delegate* unmanaged[Cdecl]<void*, cl_firmware_update_result_t, void> update_finished;
    }

    /// <summary>Status codes that may be returned when running the cable test.</summary>
    internal enum cl_harness_status_t : uint
    {
        /// <summary>
        /// A C# enum accepts any uint, so a value outside 0–2 can still arrive. A switch over this
        /// type needs a default branch.
        /// </summary>
        CL_CT_HARNESS_GOOD = 0,
        CL_CT_HARNESS_OPEN = 1,
        CL_CT_HARNESS_SHORTED = 2,
    }

    /// <summary>
    /// Interface types are not contiguous: T1 is 0 and T is 2.
    /// </summary>
    internal enum cl_interface_type_t : uint
    {
        CL_INTERFACE_TYPE_T1 = 0,

        // RESERVED
        _RESERVED = 1,

        /// <summary>
        /// Value 1 is held by _RESERVED, so this entry stays at 2.
        /// </summary>
        CL_INTERFACE_TYPE_T = 2,
    }

    /// <summary>
    /// To help with a future potential backwards compatible interface changes we have descriptive values for what
    /// link speed is set
    /// It is expected that new entries will be appended to this enum in a manner that preserves the ABI
    /// </summary>
    internal enum cl_link_speed_t : uint
    {
        /// <summary>
        /// INVALID is the only value that is not a single bit. A zero-initialised config therefore
        /// reads as INVALID. Testing it as a flag is always true, because (x &amp; 0) == 0 for
        /// every x, so compare it with == instead.
        /// </summary>
        CL_ETH_LINK_SPEED_INVALID = 0,
        /// <summary>
        /// Each speed owns one bit, which lets supported configurations be ORed together. New
        /// speeds must take new bits rather than reuse these.
        /// </summary>
        CL_ETH_LINK_SPEED_10MBIT_HALF_DUPLEX = 0x00000001,
        CL_ETH_LINK_SPEED_10MBIT_FULL_DUPLEX = 0x00000002,
        CL_ETH_LINK_SPEED_100MBIT_HALF_DUPLEX = 0x00000004,
        CL_ETH_LINK_SPEED_100MBIT_FULL_DUPLEX = 0x00000008,
        CL_ETH_LINK_SPEED_1000MBIT_HALF_DUPLEX = 0x00000010,
        /// <summary>
        /// Bit 5 is the highest speed defined so far. All six speeds fit in the low byte, 0x3F in
        /// total.
        /// </summary>
        CL_ETH_LINK_SPEED_1000MBIT_FULL_DUPLEX = 0x00000020,
    }

    /// <summary>
    /// To help with a future potential backwards compatible interface changes we have descriptive values for what
    /// link role is set
    /// It is expected that new entries will be appended to this enum in a manner that preserves the ABI
    /// </summary>
    internal enum cl_link_role_t : uint
    {
        /// <summary>
        /// As with speed, 0 is the non-flag INVALID value, and the other roles are distinct bits
        /// that can be combined.
        /// </summary>
        CL_ETH_LINK_ROLE_INVALID = 0,
        /// <summary>
        /// LEADER and LEADER_PREFERRED are separate bits, so testing for one does not match the
        /// other.
        /// </summary>
        CL_ETH_LINK_ROLE_LEADER = 0x00000001,
        CL_ETH_LINK_ROLE_LEADER_PREFERRED = 0x00000002,
        CL_ETH_LINK_ROLE_FOLLOWER = 0x00000004,
        CL_ETH_LINK_ROLE_FOLLOWER_PREFERRED = 0x00000008,
    }

    internal enum cl_link_state_t : uint
    {
        /// <summary>
        /// Plain values, not flags; only 0 and 1 are named.
        /// </summary>
        CL_ETH_LINK_STATE_DOWN = 0,
        CL_ETH_LINK_STATE_UP = 1,
    }

    internal unsafe partial struct cl_packet_generator_config_t
    {
        /// <summary>
        /// The struct is passed by pointer, so its in-memory layout is what crosses to native code.
        /// payload_size is at 0, payload_type at 4, and then three single bytes at 8, 9 and 10.
        /// Padding to 4-byte alignment gives 12 bytes.
        /// </summary>
        [NativeTypeName("cl_pg_payload_size_t")]
        public cl_pg_payload_size_t payload_size;

        [NativeTypeName("cl_pg_payload_type_t")]
        public cl_pg_payload_type_t payload_type;

        /// <summary>
        /// A C# bool is one byte, matching uint8_t in the pointer-based layout, and MarshalAs U1
        /// keeps the same width when the struct is marshalled.
        /// </summary>
        [NativeTypeName("uint8_t")]
        [MarshalAs(UnmanagedType.U1)]
        public bool generate_bad_packets;

        /// <summary>
        /// Limited to 0–255 by its type. A larger burst count cannot be expressed here.
        /// </summary>
        [NativeTypeName("uint8_t")]
        public byte burst_size;

        /// <summary>
        /// Same one-byte bool layout as generate_bad_packets.
        /// </summary>
        [NativeTypeName("uint8_t")]
        [MarshalAs(UnmanagedType.U1)]
        public bool enabled;
    }

    /// <summary>
    /// The enum values are selectors, not byte counts. For example, (uint)CL_PG_PS_1518 is 1, not
    /// 1518, so never cast one of these to a length.
    /// </summary>
    internal enum cl_pg_payload_size_t : uint
    {
        CL_PG_PS_64 = 0,
        CL_PG_PS_1518 = 1,
    }

    internal enum cl_pg_payload_type_t : uint
    {
        /// <summary>
        /// Values 0–3 select the payload pattern; they are not a bit set and must not be ORed.
        /// </summary>
        CL_PG_PT_PSEUDO_RANDOM = 0,
        CL_PG_PT_ALTERNATING = 1,
        CL_PG_PT_ALL_ONES = 2,
        CL_PG_PT_ALL_ZEROES = 3,
    }

    /// <summary>
    /// Negotiation mode determines how the interface acts when attempting to establish an Ethernet connection.
    /// </summary>
    internal enum cl_aneg_mode_t : uint
    {
        /// <summary>
        /// 0 disables negotiation, so a zero-initialised config has negotiation off.
        /// </summary>
        CL_ETH_ANEG_MODE_DISABLED = 0,
        CL_ETH_ANEG_MODE_IEEE_ANEG_ENABLED = 1,
    }

    /// <summary>
    /// Status codes returned by API functions.
    /// </summary>
    internal enum cl_status_t : uint
    {
        /// <summary>
        /// Only 0 means success, so test == CL_STATUS_SUCCESS rather than checking for specific
        /// errors. Codes are grouped by range: 10s for operations, 100s for network, 150s for
        /// files, 160 for threading, 200s for framework and 1000 for unspecified. There are gaps,
        /// such as 104 and 202–204, so a received value may match no name and still needs handling.
        /// </summary>
        CL_STATUS_SUCCESS = 0,
        CL_STATUS_OPERATION_NOT_PERMITTED = 10,
        CL_STATUS_OPERATION_FAILED = 11,
        CL_STATUS_OPERATION_NOT_SUPPORTED_BY_DEVICE = 12,
        CL_STATUS_OPERATION_NOT_SUPPORTED_BY_INTERFACE = 13,
        CL_STATUS_OPERATION_NOT_SUPPORTED_BY_DEVICE_FIRMWARE = 14,
        CL_STATUS_UNKNOWN_NETWORK_ERROR = 102,
        CL_STATUS_UNABLE_TO_CONNECT = 103,
        CL_STATUS_SOCKET_WRITE_ERROR = 105,
        CL_STATUS_SOCKET_READ_ERROR = 106,
        CL_STATUS_FILE_OPEN_ERROR = 150,
        CL_STATUS_FILE_READ_ERROR = 151,

        // OTHER ERRORS
        CL_STATUS_THREADING_ERROR = 160,

        // FRAMEWORK ERRORS
        CL_STATUS_NOT_IMPLEMENTED = 200,
        /// <summary>
        /// Signals that a caller-supplied buffer is too short for the result. Grow the buffer and
        /// call again rather than treating this as a device failure.
        /// </summary>
        CL_STATUS_BUFFER_TOO_SMALL = 201,
        CL_STATUS_DEVICE_NOT_SUPPORTED_BY_CLIENT = 205,
        CL_STATUS_INVALID_USAGE = 207,
        /// <summary>
        /// Strings passed as byte* must be UTF-8 encoded and null-terminated. Nickname limits are
        /// counted in bytes after encoding, so one character may use more than one byte of the
        /// limit.
        /// </summary>
        CL_STATUS_INVALID_UTF8 = 208,

        // ALL OTHERS
        CL_STATUS_UNSPECIFIED_ERROR = 1000,
    }

    /// <summary>Status codes that may be returned after a firmware update has finished.</summary>
    internal enum cl_firmware_update_result_t : uint
    {
        /// <summary>
        /// These codes reach the update_finished callback; only 0 means the firmware was applied.
        /// </summary>
        CL_UF_STATUS_SUCCESS = 0,
        CL_UF_STATUS_TRANSFER_ERROR = 1,
        CL_UF_STATUS_FIRMWARE_FAILED_SIGNATURE_CHECK = 2,
        CL_UF_STATUS_FIRMWARE_CORRUPT = 3,
        CL_UF_STATUS_FIRMWARE_FOR_OTHER_DEVICE = 4,
        CL_UF_STATUS_UNKNOWN_ERROR = 5,
    }

    /// <summary>Commands for controlling the TC10 state of an interface.</summary>
    internal enum cl_tc10_command_t : uint
    {
        /// <summary>
        /// Only two commands exist. Sleep and wake are separate values, not a toggle.
        /// </summary>
        CL_TC10_CMD_SLEEP = 0,
        CL_TC10_CMD_WAKE_UP = 1,
    }

    /// <summary>Possible TC10 states of an interface.</summary>
    internal enum cl_tc10_state_t : uint
    {
        /// <summary>
        /// SLEEP_FAILED and SLEEP_ABORTED differ from SLEEP, so a check for a sleeping interface
        /// must compare against SLEEP itself.
        /// </summary>
        CL_TC10_STATE_NORMAL = 0,
        CL_TC10_STATE_SLEEP = 1,
        CL_TC10_STATE_SLEEP_FAILED = 2,
        CL_TC10_STATE_SLEEP_ABORTED = 3,
        /// <summary>
        /// UNKNOWN is the highest defined value. Anything above it is still possible in a C# enum
        /// and should be handled like UNKNOWN.
        /// </summary>
        CL_TC10_STATE_UNKNOWN = 4,
    }

    internal static unsafe partial class NativeMethods
    {
        private const string __DllName = "cl_api";

        /// <summary>
        /// The .NET runtime resolves "cl_api" per platform (for example cl_api.dll or
        /// libcl_api.so). With ExactSpelling the runtime looks up only this exact entry-point name.
        /// The three out pointers are written separately, so pass addresses of locals such as
        /// &amp;major, &amp;minor and &amp;patch.
        /// </summary>
        [DllImport("cl_api", EntryPoint = "cl_get_api_version", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void cl_get_api_version([NativeTypeName("uint32_t *")] uint* major, [NativeTypeName("uint32_t *")] uint* minor, [NativeTypeName("uint32_t *")] uint* patch);

        /// <summary>Formats the EAN code provided.</summary>
        /// <param name="ean">[in] The EAN code to format.</param>
        /// <param name="buffer">[out] A buffer to hold the formatted EAN.</param>
        /// <param name="buffer_size">[in] The size of <paramref name="buffer"/>.</param>
        /// <remarks>@cl_status_t indicating success or faliure.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_format_ean", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_format_ean(ulong ean, [NativeTypeName("char *")] byte* buffer, [NativeTypeName("size_t")] nuint buffer_size);

        /// <summary>Formats the serial number provided.</summary>
        /// <param name="serial_number">[in] The Serial number to format.</param>
        /// <param name="buffer">[out] A buffer to hold the formatted Serial number.</param>
        /// <param name="buffer_size">[in] The size of <paramref name="buffer"/>.</param>
        /// <remarks>@cl_status_t indicating success or faliure.</remarks>
        /// <remarks>The serial number is a numeric string up to 11 characters and uses no symbols to split the string.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_format_serial_number", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_format_serial_number(ulong serial_number, [NativeTypeName("char *")] byte* buffer, [NativeTypeName("size_t")] nuint buffer_size);

        /// <summary>Creates a client.</summary>
        /// <returns>A @cl_client_t pointer if client was successfully created, otherwise null.</returns>
        /// <remarks>Currently supports networked devices and peripherial devies such as LeafLight v2</remarks>
        /// <remarks>Call to @cl_client_destroy will free the resources used by the client.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_client_create", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_client_t *")]
        internal static extern cl_client_t* cl_client_create();

        /// <summary>Destroys a previously created client.</summary>
        /// <param name="client">[in] Previously created client.</param>
        [DllImport("cl_api", EntryPoint = "cl_client_destroy", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void cl_client_destroy([NativeTypeName("cl_client_t *")] cl_client_t* client);

        /// <summary>Scans for CrossfficLink devices.</summary>
        /// <param name="client">[in] A previously created client.</param>
        /// <param name="device_list">[out] An instance of device list that is populated if the function succeeds. If the function fails, the message providers the failure reason.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>Currently supports networked devices and peripherial devies such as LeafLight v2</remarks>
        /// <remarks>The scan time is approximately 5 seconds.</remarks>
        /// <remarks>Call to @cl_device_list_destroy will free the resources used by the device list.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_client_scan_for_devices", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_client_scan_for_devices([NativeTypeName("cl_client_t *")] cl_client_t* client, [NativeTypeName("cl_device_list_t **")] cl_device_list_t** device_list);

        /// <summary>Scans for CrossfficLink devices with a timeout.</summary>
        /// <param name="client">[in] A previously created client.</param>
        /// <param name="device_list">[out] An instance of device list that is populated if the function succeeds. If the function fails, the message providers the failure reason.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>Currently supports networked devices and peripherial devies such as LeafLight v2</remarks>
        /// <remarks>The timeout is an approximation since the hardware scan is not actively interrupted. The wait time is not guaranteed to be within the timeout period, but should be quite close to.</remarks>
        /// <remarks>Call to @cl_device_list_destroy will free the resources used by the device list.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_client_scan_for_devices_with_timeout", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_client_scan_for_devices_with_timeout([NativeTypeName("cl_client_t *")] cl_client_t* client, [NativeTypeName("cl_device_list_t **")] cl_device_list_t** device_list, uint timeout_ms);

        /// <summary>Find a device within a device list by index</summary>
        /// <param name="index">[in] Index to find. Must be at least 0 and less than device_count.</param>
        /// <param name="device_list">[in] A device list created by a call to cl_client_scan_for_devices</param>
        /// <returns>The device if found, otherwise null.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_list_find_by_index", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_device_t *")]
        internal static extern cl_device_t* cl_device_list_find_by_index([NativeTypeName("size_t")] nuint index, [NativeTypeName("cl_device_list_t *")] cl_device_list_t* device_list);

        /// <summary>Find a device within a device list by EAN and serial number</summary>
        /// <returns>The device if found, otherwise null.</returns>
        /// <remarks>If EAN is null, the first device with a matching serial number will be returned.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_device_list_find_by_info", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_device_t *")]
        internal static extern cl_device_t* cl_device_list_find_by_info([NativeTypeName("uint64_t *")] ulong* ean, ulong serial_number, [NativeTypeName("cl_device_list_t *")] cl_device_list_t* device_list);

        /// <summary>Frees the device list. All device handles retrieved from the list will be invalidated.</summary>
        /// <param name="device_list">[in] Device list to free.</param>
        [DllImport("cl_api", EntryPoint = "cl_device_list_destroy", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void cl_device_list_destroy([NativeTypeName("cl_device_list_t *")] cl_device_list_t* device_list);

        /// <summary>Create a device iterator.</summary>
        /// <param name="device_list">[in] An instance of device list that is populated if the function succeeds. If the function fails, the message providers the failure reason.</param>
        /// <returns>The iterator of null if there was an error. To free the resources allocated call cl_device_iterator_destroy or pass it to cl_device_iterator_next for automatic destruction.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_iterator_create", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_device_iterator_t *")]
        internal static extern cl_device_iterator_t* cl_device_iterator_create([NativeTypeName("cl_device_list_t *")] cl_device_list_t* device_list);

        /// <summary>Destroy an instance of device list.</summary>
        /// <param name="iterator">Instance to destroy.</param>
        [DllImport("cl_api", EntryPoint = "cl_device_iterator_destroy", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void cl_device_iterator_destroy([NativeTypeName("cl_device_iterator_t *")] cl_device_iterator_t* iterator);

        /// <summary>Get next device from device list.</summary>
        /// <param name="iterator">[in] Way to keep track of index in device list. Must be non-null.</param>
        /// <returns>DeviceInfo or null if no more elements and frees the list.</returns>
        /// <remarks>If null is not returned, the iterator must still be properly destroyed.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_device_iterator_next", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_device_t *")]
        internal static extern cl_device_t* cl_device_iterator_next([NativeTypeName("cl_device_iterator_t *")] cl_device_iterator_t* iterator);

        /// <summary>Get a list of interfaces for a device</summary>
        /// <param name="device">[in] A valid CrossfficLink device</param>
        /// <param name="interface_list">[out] Out variable for list of interfaces.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>Call to cl_interface_list_destroy to free allocated resources related to the interface list.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_device_get_interfaces", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_interfaces([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("cl_interface_list_t **")] cl_interface_list_t** interface_list);

        /// <summary>Get device name</summary>
        /// <param name="device">[in] Device to fetch name from</param>
        /// <param name="buffer">[in/out] Buffer to store string into. Can be null on function call to determine needed length.</param>
        /// <param name="buffer_size">[in/out] Length of buffer on input and out parameter of required length if buffer is null or too small.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>If buffer is too short an on buffer length is required in buffer_size</remarks>
        /// <remarks>Device is device class name got at scan e.g. "Leaflight".</remarks>
        [DllImport("cl_api", EntryPoint = "cl_device_get_name", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_name([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("char *")] byte* buffer, [NativeTypeName("size_t")] nuint buffer_size);

        /// <summary>Get device nickname.</summary>
        /// <param name="device">[in] Device to fetch nickname from</param>
        /// <param name="buffer">[in/out] Buffer to store string into. Can be null on function call to determine needed length.</param>
        /// <param name="buffer_size">[in/out] Length of buffer on input and out parameter of required length if buffer is null or too small.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_get_nickname", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_nickname([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("char *")] byte* buffer, [NativeTypeName("size_t")] nuint buffer_size);

        /// <summary>Set a custom nickname for a device</summary>
        /// <param name="device">[in] Device to set name for</param>
        /// <param name="name">[in] String nickname</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>Name is a null-terminated C-style string</remarks>
        /// <remarks>An empty or null name resets the nickname to default</remarks>
        /// <remarks>Nickname can contain unicode, but maximum length is 32 total bytes after UTF-8 encoding</remarks>
        [DllImport("cl_api", EntryPoint = "cl_device_set_nickname", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_set_nickname([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("const char *")] byte* name);

        /// <summary>Get the EAN of the device's firmware.</summary>
        /// <param name="device">[in] Device to get EAN for.</param>
        /// <param name="ean">[out] EAN code device.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_get_firmware_ean", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_firmware_ean([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("uint64_t *")] ulong* ean);

        /// <summary>Get the EAN of the device's feature set.</summary>
        /// <param name="device">[in] Device to get EAN for.</param>
        /// <param name="ean">[out] EAN code device.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_get_feature_ean", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_feature_ean([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("uint64_t *")] ulong* ean);

        /// <summary>Get the firmware version of the device.</summary>
        /// <param name="device">[in] Device to get firmware version for.</param>
        /// <param name="buffer">[in/out] Buffer to store string into. Can be null on function call to determine needed length.</param>
        /// <param name="buffer_size">[in/out] Length of buffer on input and out parameter of required length if buffer is null or too small.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>If buffer is too short an on buffer length is required in buffer_size</remarks>
        [DllImport("cl_api", EntryPoint = "cl_device_get_firmware_version", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_firmware_version([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("char *")] byte* buffer, [NativeTypeName("size_t")] nuint buffer_size);

        /// <summary>Get the bootloader version of the device.</summary>
        /// <param name="device">[in] Device to get bootloader version for.</param>
        /// <param name="buffer">[in/out] Buffer to store string into. Can be null on function call to determine needed length.</param>
        /// <param name="buffer_size">[in/out] Length of buffer on input and out parameter of required length if buffer is null or too small.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>If buffer is too short an on buffer length is required in buffer_size</remarks>
        [DllImport("cl_api", EntryPoint = "cl_device_get_bootloader_version", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_bootloader_version([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("char *")] byte* buffer, [NativeTypeName("size_t")] nuint buffer_size);

        /// <summary>Gets name and revision of a board</summary>
        /// <param name="device">[in] Device to get the board name</param>
        /// <param name="buffer">[in/out] Buffer to store the revision in</param>
        /// <param name="buffer_size">[in/out] Length of buffer</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_get_pcb_revision", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_device_get_pcb_revision([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("char *")] byte* buffer, [NativeTypeName("size_t")] nuint buffer_size);

        /// <summary>Update device firmware.</summary>
        /// <param name="device">[in] Device to update firmware for.</param>
        /// <param name="firmware_blob">[in] Firmware to update with.</param>
        /// <param name="size">[in] Size in bytes of firmware blob.</param>
        /// <param name="callbacks">[in] Callbacks for otification of process progress.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_update_firmware_from_blob", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_device_update_firmware_from_blob([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("char *")] byte* firmware_blob, [NativeTypeName("size_t")] nuint size, [NativeTypeName("cl_firmware_update_callbacks_t *")] cl_firmware_update_callbacks_t* callbacks);

        /// <summary>Update device firmware.</summary>
        /// <param name="device">[in] Device to update firmware for.</param>
        /// <param name="firmware_path">[in] Path to firmware file.</param>
        /// <param name="callbacks">[in] Callbacks for otification of process progress.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_update_firmware_from_path", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_update_firmware_from_path([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("char *")] byte* firmware_path, [NativeTypeName("cl_firmware_update_callbacks_t *")] cl_firmware_update_callbacks_t* callbacks);

        /// <summary>Gets the manufacturing date of the device.</summary>
        /// <param name="device">[in] The device to get ethe date and time from</param>
        /// <param name="timestamp">[out] The timestamp in seconds since EPOCH</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>No correction for timezone is made.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_device_get_manufacturing_date", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_device_get_manufacturing_date([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("uint64_t *")] ulong* timestamp);

        /// <summary>Get device serial number.</summary>
        /// <param name="device">[in] Device to fetch serial number from</param>
        /// <param name="serial_number">[out] Out parameter of device serial number.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>The 11-character numeric string can be cast to an unsigned integer of at least 37 bits</remarks>
        [DllImport("cl_api", EntryPoint = "cl_device_get_serial_number", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_serial_number([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("uint64_t *")] ulong* serial_number);

        /// <summary>Get device EAN.</summary>
        /// <param name="device">[in] Device to fetch the EAN from.</param>
        /// <param name="ean">[out] Out parameter of device EAN.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_get_ean", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_ean([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("uint64_t *")] ulong* ean);

        /// <summary>Tells the device to identify itself</summary>
        /// <param name="device">[in] Device to tell to identify itself</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_device_identify", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_identify([NativeTypeName("cl_device_t *")] cl_device_t* device);

        /// <summary>Returns the capabilities of a device.</summary>
        /// <param name="device">[in] The device to get capabilities for. Can not be NULL.</param>
        /// <param name="capabilities">[out] A variable that will be set to the capabilities flags.</param>
        [DllImport("cl_api", EntryPoint = "cl_device_get_capabilities", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_device_get_capabilities([NativeTypeName("cl_device_t *")] cl_device_t* device, [NativeTypeName("cl_device_capabilities_t *")] ulong* capabilities);

        /// <summary>
        /// Capabilities are bit flags in a ulong. Test one with (caps &amp; CL_DEVICE_CAP_TC10) !=
        /// 0. A mask test against NONE is always zero, so compare caps == CL_DEVICE_CAP_NONE
        /// instead.
        /// </summary>
        internal const ulong CL_DEVICE_CAP_NONE = 0;

        /// <summary>
        /// TC10 occupies bit 0, the same bit as CL_INTERFACE_CAP_TC10. Device and interface masks
        /// are still separate values and must not be mixed.
        /// </summary>
        internal const ulong CL_DEVICE_CAP_TC10 = 0x0000000000000001;

        /// <summary>Frees the interface list.</summary>
        /// <param name="interface_list">Interface list to frees</param>
        [DllImport("cl_api", EntryPoint = "cl_interface_list_destroy", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void cl_interface_list_destroy([NativeTypeName("cl_interface_list_t *")] cl_interface_list_t* interface_list);

        /// <summary>Create an interface iterator.</summary>
        /// <param name="interface_list">A list of interfaces</param>
        /// <returns>An iterator instance that can be used for getting each interface in a list of interfaces.</returns>
        /// <remarks>Must call cl_interface_iterator_destroy when the iteration is completed.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_interface_iterator_create", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_interface_iterator_t *")]
        internal static extern cl_interface_iterator_t* cl_interface_iterator_create([NativeTypeName("cl_interface_list_t *")] cl_interface_list_t* interface_list);

        /// <summary>Destroy an instance of interface iterator.</summary>
        /// <param name="iterator">Instance to destroy.</param>
        [DllImport("cl_api", EntryPoint = "cl_interface_iterator_destroy", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void cl_interface_iterator_destroy([NativeTypeName("cl_interface_iterator_t *")] cl_interface_iterator_t* iterator);

        /// <summary>The next interface instance, or null if there are no more interfaces to iterate over.</summary>
        /// <returns>The next interface instance, or null if there are no more interfaces to iterate over.</returns>
        /// <remarks>It is not necessary to destroy an interface instance.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_interface_iterator_next", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_interface_t *")]
        internal static extern cl_interface_t* cl_interface_iterator_next([NativeTypeName("cl_interface_iterator_t *")] cl_interface_iterator_t* iterator);

        /// <summary>Get interface nickname. (socketcan-like coded name e.g. &lt;TYPE&gt;[1-based index][optional custom nickname])</summary>
        /// <param name="interface">[in] Interface to retrieve the nickname for</param>
        /// <param name="buffer">[in/out] Buffer to hold the string</param>
        /// <param name="buffer_size">[in/out] Size of the allocated buffer</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>&lt;TYPE&gt; is the device class name e.g. Leaflight</remarks>
        /// <remarks>If buffer is too short an on buffer length is required in buffer_size</remarks>
        [DllImport("cl_api", EntryPoint = "cl_interface_get_nickname", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_interface_get_nickname([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("char *")] byte* buffer, [NativeTypeName("size_t")] nuint buffer_size);

        /// <summary>Set custom human-friendly interface nickname</summary>
        /// <param name="interface">[in] Interface to set nickname for.</param>
        /// <param name="name">[in] Null-terminated nickname string</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>An empty or null name resets the nickname to default</remarks>
        /// <remarks>Nickname can contain unicode, but maximum length is 16 total bytes after UTF-8 encoding</remarks>
        [DllImport("cl_api", EntryPoint = "cl_interface_set_nickname", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("cl_status_t")]
        internal static extern cl_status_t cl_interface_set_nickname([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("const char *")] byte* name);

        /// <summary>Gets the status of an interface</summary>
        /// <param name="interface">[in] Interface to get status for</param>
        /// <param name="status">[in/out] Status of the interface</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>The provided struct_size and struct_version is checked to handle backward and forward compatibility.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_interface_get_status", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_get_status([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("cl_interface_status_t *")] cl_interface_status_t* status);

        /// <summary>Gets the TC10 state of an interface</summary>
        /// <param name="interface">[in] The interface to get TC10 state for</param>
        /// <param name="state">[out] The TC10 state of the interface</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_get_tc10_state", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern cl_status_t cl_interface_get_tc10_state([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("cl_tc10_state_t *")] cl_tc10_state_t* state);

        /// <summary>Sends a TC10 command to an interface</summary>
        /// <param name="interface">[in] The interface to send the TC10 command to</param>
        /// <param name="command">[in] The TC10 command to send</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_send_tc10_command", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern cl_status_t cl_interface_send_tc10_command([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, cl_tc10_command_t command);

        /// <summary>Gets the current Ethernet link configuration.</summary>
        /// <param name="interface">[in] Pointer to interface to get the configuration from.</param>
        /// <param name="config">[out] Current configuration of the interface.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_eth_get_config", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_eth_get_config([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("cl_eth_config_t *")] cl_eth_config_t* config);

        /// <summary>Sets the current Ethernet link configuration.</summary>
        /// <param name="interface">[in] Pointer to interface to set the configuration on.</param>
        /// <param name="config">[in] Desired configuration of the interface.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>The settings must be supported by the interface.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_interface_eth_set_config", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_eth_set_config([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, cl_eth_config_t config);

        /// <summary>Gets the supported Ethernet link configurations.</summary>
        /// <param name="interface">[in] Pointer to interface to get the supported configurations from.</param>
        /// <param name="config">[out] Supported configurations of the interface.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_eth_get_supported_configs", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern cl_status_t cl_interface_eth_get_supported_configs([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("cl_eth_config_t *")] cl_eth_config_t* config);

        /// <summary>Tells the interface to identify itself</summary>
        /// <param name="interface">[in] Interface to tell to identify itself</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_identify", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_identify([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface);

        /// <summary>Reads signal quality indicators from an interface.</summary>
        /// <param name="interface">[in] Pointer to interface to read from.</param>
        /// <param name="reading">[out] Data Communication Quality reading of the interface.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_read_dcq", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_read_dcq([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("cl_dcq_reading_t *")] cl_dcq_reading_t* reading);

        /// <summary>Performs a TDR cable test</summary>
        /// <param name="interface">[in] Pointer to interface to run cable test on</param>
        /// <param name="result">[out] Result of the cable test</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_run_cable_test", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_run_cable_test([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("cl_cable_test_result_t *")] cl_cable_test_result_t* result);

        /// <summary>Enables loopback for the interface</summary>
        /// <param name="interface">[in] Pointer to interface to enable loopback for.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_enable_loopback", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_enable_loopback([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface);

        /// <summary>Disables loopback for the interface</summary>
        /// <param name="interface">[in] Pointer to interface to disable loopback for.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_disable_loopback", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_disable_loopback([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface);

        /// <summary>Check if loopback is enabled for the interface</summary>
        /// <param name="interface">[in] Pointer to interface to check loopback for.</param>
        /// <param name="is_enabled">[out] Indication if loopback is enabled or not.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        /// <remarks>A true value indicates loopback is enabled. A false value indicates loopback is disabled.</remarks>
        [DllImport("cl_api", EntryPoint = "cl_interface_is_loopback_enabled", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_is_loopback_enabled([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("bool *")] bool* is_enabled);

        /// <summary>Sets the configuration of the built-in packet generator</summary>
        /// <param name="interface">[in] Pointer to interface to configure the packet generator on.</param>
        /// <param name="config">[in] Desired configuration of the packet generator.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_set_packet_generator_config", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_set_packet_generator_config([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("cl_packet_generator_config_t *")] cl_packet_generator_config_t* config);

        /// <summary>Gets the configuration of the built-in packet generator</summary>
        /// <param name="interface">[in] Pointer to interface to get packet generator configuration from.</param>
        /// <param name="config">[out] Current packet generator configuration.</param>
        /// <returns>@cl_status_t indicating success or faliure.</returns>
        [DllImport("cl_api", EntryPoint = "cl_interface_get_packet_generator_config", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_get_packet_generator_config([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("cl_packet_generator_config_t *")] cl_packet_generator_config_t* config);

        /// <summary>Returns the capabilities of an interface.</summary>
        /// <param name="interface">[in] The interface to get capabilities from. Can not be NULL.</param>
        /// <param name="capabilities">[out] A variable that will be set to the capabilities flags.</param>
        [DllImport("cl_api", EntryPoint = "cl_interface_get_capabilities", ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [return: NativeTypeName("CL_API @CL_LINKAGE cl_status_t")]
        internal static extern cl_status_t cl_interface_get_capabilities([NativeTypeName("cl_interface_t *")] cl_interface_t* @interface, [NativeTypeName("cl_interface_capabilities_t *")] ulong* capabilities);

        /// <summary>Interface version that can be checked to handle backward and forward compatibility.</summary>
        internal const uint CL_INTERFACE_STATUS_T_VERSION = 1;

        /// <summary>None.</summary>
        internal const ulong CL_INTERFACE_CAP_NONE = 0;

        /// <summary>TC10 state control supported.</summary>
        internal const ulong CL_INTERFACE_CAP_TC10 = 0x0000000000000001;

        /// <summary>DCQ supported.</summary>
        internal const ulong CL_INTERFACE_CAP_DCQ = 0x0000000000000002;

        /// <summary>Cable test supported.</summary>
        internal const ulong CL_INTERFACE_CAP_CABLE_TEST = 0x0000000000000004;

        /// <summary>Loopback supported.</summary>
        internal const ulong CL_INTERFACE_CAP_LOOPBACK = 0x0000000000000008;

        /// <summary>Packet generator supported.</summary>
        internal const ulong CL_INTERFACE_CAP_PACKET_GENERATOR = 0x0000000000000010;
    }
}

using ArcusService.Misc;
using CsBindgen;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Kvaser.Arcus.Protos;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Channels;

namespace ArcusService.Services;

#region Device Management

/// <summary>
/// High-level Cl client wrapper providing thread-safe device discovery and configuration operations.
/// </summary>
/// <remarks>
/// This manager handles device scanning, configuration, and interface management for Kvaser devices.
/// All operations are serialized to ensure thread safety with the underlying Cl API (which is not thread-safe).
///
/// Thread Safety: All public methods are safe to call from multiple threads. Internal synchronization
/// ensures that the underlying Cl client is only accessed from one thread at a time.
///
/// <para><strong>Layer 1 – Native data retrieval:</strong> The private <c>GetXxx</c> methods call
/// the Cl C API and return real values on success, or throw <see cref="RpcException"/> if the
/// operation fails. This is the sole place where missing data is detected — the native API
/// conveys absence exclusively through <c>CL_STATUS_&lt;x&gt;_NOT_AVAILABLE</c> error codes.</para>
///
/// <para><strong>Layer 2 – gRPC response construction:</strong> The public <c>Get*()</c> methods
/// wrap Layer 1 calls in response objects. They do <b>not</b> catch exceptions, so
/// <see cref="RpcException"/> propagates to the client, which can distinguish device-reported
/// absence from exceptions.</para>
/// </remarks>
public sealed class ArcusConfigManager : IArcusConfigManager, IAsyncDisposable
{
    private readonly ILogger<ArcusConfigManager> _logger;
    /// <summary>
    /// Every access to native handles and to the collections below happens while holding this lock.
    /// </summary>
    private readonly AsyncLock _syncObject = new();
    private readonly List<ChannelWriter<ArcusConfigEventArgs>> _eventSubscribers = [];

    /// <summary>
    /// Owned native client, created in the constructor and destroyed only in CloseCore.
    /// </summary>
    private ClClientHandle _client;
    private ClDeviceListHandle _deviceList;
    /// <summary>
    /// Device handles point into _deviceList and are only valid until it is destroyed on rescan or
    /// close.
    /// </summary>
    private readonly List<ClDeviceHandle> _devices = [];
    /// <summary>
    /// Both dictionaries are keyed by (EAN, serial). Entries are added together in
    /// GetOrLoadInterfaces and cleared together.
    /// </summary>
    private readonly Dictionary<(ulong Ean, ulong SerialNumber), List<ClInterfaceHandle>> _deviceInterfaces = [];
    private readonly Dictionary<(ulong Ean, ulong SerialNumber), ClInterfaceListHandle> _interfaceListHandles = [];

    /// <summary>
    /// Set once by CloseCore and never reset. The Tc10 polling checks it under the lock.
    /// </summary>
    private bool _closed;

    /// <summary>
    /// Maximum number of attempts for calls that hit transient native CL errors (busy / retry later).
    /// </summary>
    private const int MaxCallAttempts = 3;

    /// <summary>
    /// Maximum length (in bytes, UTF-8) of a device or interface nickname accepted from a
    /// remote client. Longer values originate from a compromised or misbehaving client and
    /// are rejected before reaching the native <c>cl_*_set_nickname</c> calls.
    /// </summary>
    private const int MaxNicknameLengthBytes = 64;

    /// <summary>
    /// Poll interval used by the Tc10 wake-up state subscription while the stack has not
    /// yet reported a terminal state.
    /// </summary>
    private const int Tc10PollIntervalMs = 500;

    public unsafe ArcusConfigManager(ILoggerFactory loggerFactory)
    {
        _logger = loggerFactory.CreateLogger<ArcusConfigManager>();

        // If construction fails, CloseCore releases whatever was already created before the
        // exception propagates. _logger is assigned before this block so CloseCore can log.
        try
        {
            _client = new((nint)NativeMethods.cl_client_create());

            if (_client.IsNull)
            {
                _logger.LogError("Failed to create Cityline client");
                throw new InvalidOperationException("Failed to create Cityline client");
            }

            _logger.LogInformation("Cityline client API initialized");
        }
        catch
        {
            CloseCore();
            throw;
        }
    }

    /// <summary>
    /// Converts a Cl status code to a gRPC status code for RPC error handling.
    /// Many Cl failure codes indicate transient communication issues, so we default to
    /// Unavailable to signal to gRPC clients that they can retry.
    /// </summary>
    private void ThrowIfFailed(CsBindgen.cl_status_t status, string operation)
    {
        if (status == CsBindgen.cl_status_t.CL_STATUS_SUCCESS)
        {
            return;
        }

        // Not-supported statuses still throw, but they are not logged as errors.
        if (!IsExpectedUnsupported(status))
        {
            _logger.LogError("Failed to {Operation}: {Status}", operation, status);
        }

        // Only the two unreachable statuses map to Unavailable; every other failure becomes
        // Internal. The Tc10 subscription ends quietly on Unavailable, so moving a status between
        // these groups changes when a subscription stops.
        var statusCode = IsDeviceUnreachable(status)
            ? Grpc.Core.StatusCode.Unavailable
            : Grpc.Core.StatusCode.Internal;
        throw new RpcException(new Status(statusCode, $"Failed to {operation}: {status}"));
    }

    /// <summary>
    /// Returns <see langword="true"/> for Cl statuses that indicate a query succeeded but the
    /// device or interface simply does not support the requested item. These cases are expected
    /// and handled by the caller (e.g. an older FW lacking DCQ), so they should not be logged
    /// as errors.
    /// </summary>
    private static bool IsExpectedUnsupported(CsBindgen.cl_status_t status) =>
        status is CsBindgen.cl_status_t.CL_STATUS_OPERATION_NOT_SUPPORTED_BY_DEVICE_FIRMWARE
            or CsBindgen.cl_status_t.CL_STATUS_OPERATION_NOT_SUPPORTED_BY_INTERFACE
            or CsBindgen.cl_status_t.CL_STATUS_OPERATION_NOT_SUPPORTED_BY_DEVICE;

    /// <summary>
    /// Returns <see langword="true"/> for Cl statuses that indicate the selected device could
    /// not be reached at all (for example stale discovery after the USB unplug window or
    /// network loss), as opposed to a transient device-side condition.
    /// </summary>
    private static bool IsDeviceUnreachable(CsBindgen.cl_status_t status) =>
        status == CsBindgen.cl_status_t.CL_STATUS_UNKNOWN_NETWORK_ERROR
            || status == CsBindgen.cl_status_t.CL_STATUS_UNABLE_TO_CONNECT;

    /// <summary>
    /// Returns <see langword="true"/> for Cl statuses that indicate a transient condition
    /// in the CR stack (device busy, USB/socket I/O blip, unspecified low-level hiccup)
    /// where a retry is likely to succeed.
    /// </summary>
    private static bool IsRetryableTransient(CsBindgen.cl_status_t status) =>
        status is CsBindgen.cl_status_t.CL_STATUS_OPERATION_FAILED
            or CsBindgen.cl_status_t.CL_STATUS_SOCKET_WRITE_ERROR
            or CsBindgen.cl_status_t.CL_STATUS_FILE_OPEN_ERROR
            or CsBindgen.cl_status_t.CL_STATUS_FILE_READ_ERROR
            or CsBindgen.cl_status_t.CL_STATUS_UNSPECIFIED_ERROR;


    /// <summary>
    /// Calls <paramref name="call"/> and returns its status without throwing on failure; transient
    /// failures are retried up to two additional times.
    /// </summary>
    private CsBindgen.cl_status_t CallWithRetry(Func<CsBindgen.cl_status_t> call, string operation)
    {
        // There is one initial call plus up to MaxCallAttempts - 1 retries, with no delay between
        // them. With MaxCallAttempts = 3, a device that stays busy is called 3 times and the last
        // status is returned. Statuses that are not transient are returned after the first call.
        var status = call();
        for (var attempt = 1; attempt < MaxCallAttempts && IsRetryableTransient(status); attempt++)
        {
            _logger.LogWarning(
                "CL call '{Operation}' attempt {Attempt}/{Max} failed with {Status}; retrying.",
                operation, attempt, MaxCallAttempts, status);

            status = call();
        }

        return status;
    }

    /// <summary>
    /// Runs <paramref name="call"/> and throws an <see cref="RpcException"/> on non-success once
    /// transient failures have been retried.
    /// </summary>
    private void InvokeWithRetry(Func<CsBindgen.cl_status_t> call, string operation)
    {
        ThrowIfFailed(CallWithRetry(call, operation), operation);
    }

    /// <summary>
    /// Async-offload variant of <see cref="InvokeWithRetry"/> for calls that may block on
    /// FW responses; the native call is run on a background thread.
    /// </summary>
    private async Task InvokeWithRetryAsync(Func<Task<CsBindgen.cl_status_t>> call, string operation)
    {
        // This has the same retry rule as CallWithRetry. Each attempt awaits a new task produced
        // by the call factory.
        var status = await call();
        for (var attempt = 1; attempt < MaxCallAttempts && IsRetryableTransient(status); attempt++)
        {
            _logger.LogWarning(
                "CL call '{Operation}' attempt {Attempt}/{Max} failed with {Status}; retrying.",
                operation, attempt, MaxCallAttempts, status);

            status = await call();
        }

        ThrowIfFailed(status, operation);
    }

    public Task SubscribeForEventsAsync(IServerStreamWriter<ArcusConfigEventArgs> streamWriter, CancellationToken cancellationToken)
    {
        return Task.Run(async () =>
        {
            var channel = Channel.CreateUnbounded<ArcusConfigEventArgs>(new UnboundedChannelOptions
            {
                SingleReader = true,
                SingleWriter = false
            });

            var reader = channel.Reader;
            var writer = channel.Writer;

            // The writer is added under the same lock that PublishEvent runs under, so an event is
            // never published while the subscriber list is being changed.
            using (await _syncObject.LockAsync())
            {
                _eventSubscribers.Add(writer);
            }

            try
            {
                var exit = false;
                while (!exit && !cancellationToken.IsCancellationRequested)
                {
                    // This returns false once CloseCore completes the writer, which ends the
                    // stream without an exception.
                    if (!await reader.WaitToReadAsync(cancellationToken))
                    {
                        break;
                    }

                    while (!exit && !cancellationToken.IsCancellationRequested && reader.TryRead(out var ev))
                    {
                        try
                        {
                            await streamWriter.WriteAsync(ev);
                        }
                        catch (Exception)
                        {
                            exit = true;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (AggregateException ex) when (ex.InnerExceptions.Any(e => e is OperationCanceledException))
            {
            }
            catch (Exception error)
            {
                _logger.LogWarning(error, "Event subscriber stream terminated unexpectedly");
            }

            // The writer is removed on every exit path so PublishEvent stops writing into a
            // channel nobody reads.
            using (await _syncObject.LockAsync())
            {
                _eventSubscribers.Remove(writer);
            }
        }, cancellationToken);
    }

    /// <summary>
    /// Hands an applied change on to every event subscriber. Called with the lock held.
    /// </summary>
    private void PublishEvent(ArcusConfigEventArgs ev)
    {
        // The channels are unbounded, so TryWrite does not wait. A writer already completed by
        // CloseCore just rejects the event.
        foreach (var subscriber in _eventSubscribers)
        {
            subscriber.TryWrite(ev);
        }
    }

    public PingResponse Ping(string message)
    {
        return new()
        {
            Message = "Pong: " + message
        };
    }

    public async Task<ScanForDevicesResponse> ScanForDevices()
    {
        using (await _syncObject.LockAsync())
        {
            // Cached interface handles point into the interface lists, so the caches are cleared
            // before the lists are destroyed. The device list is released last because every
            // device handle came from it.
            _devices.Clear();
            _deviceInterfaces.Clear();

            foreach (var handle in _interfaceListHandles.Values)
            {
                unsafe
                {
                    NativeMethods.cl_interface_list_destroy(handle.Ptr);
                }
            }
            _interfaceListHandles.Clear();

            if (!_deviceList.IsNull)
            {
                unsafe
                {
                    NativeMethods.cl_device_list_destroy(_deviceList.Ptr);
                }
            }
            _deviceList = default;

            ClDeviceListHandle deviceListHandle = default;

            // deviceListHandle is captured by the lambda, so it survives across retry attempts.
            // Only the list from the final attempt is kept in _deviceList.
            await InvokeWithRetryAsync(async () =>
            {
                var status = cl_status_t.CL_STATUS_UNSPECIFIED_ERROR;

                // A list left over from a failed attempt is released before scanning again.
                if (!deviceListHandle.IsNull)
                {
                    unsafe
                    {
                        NativeMethods.cl_device_list_destroy(deviceListHandle.Ptr);
                    }
                    deviceListHandle = default;
                }

                // The blocking native scan runs on a dedicated background thread.
                // Task.Run(thread.Join) then waits for it on a pool thread, so the async handler
                // is not blocked while the scan runs.
                var thread = new Thread(() =>
                {
                    unsafe
                    {
                        cl_device_list_t* list;
                        status = NativeMethods.cl_client_scan_for_devices(
                            _client.Ptr,
                            &list);
                        deviceListHandle = new((nint)list);
                    }
                })
                {
                    IsBackground = true
                };
                thread.Start();

                await Task.Run(thread.Join);

                return status;
            }, "scan for devices");

            _deviceList = deviceListHandle;

            var seenDeviceIds = new HashSet<(ulong, ulong)>();
            // deviceIds is index-aligned with _devices. Entry i is null when the EAN or serial of
            // _devices[i] could not be read.
            var deviceIds = new List<(ulong Ean, ulong SerialNumber)?>();
            unsafe
            {
                cl_device_iterator_t* deviceIterator = NativeMethods.cl_device_iterator_create(_deviceList.Ptr);
                try
                {
                    while (true)
                    {
                        var deviceHandle = NativeMethods.cl_device_iterator_next(deviceIterator);
                        if (deviceHandle == null)
                        {
                            break;
                        }

                        ClDeviceHandle device = new((nint)deviceHandle);

                        try
                        {
                            var eanNative = GetDeviceEan(device);
                            var serialNative = GetSerialNumber(device);
                            // The dedup key is the raw (EAN, serial) pair, the same pair that
                            // FindDevice and the interface caches use.
                            if (!seenDeviceIds.Add((eanNative, serialNative)))
                            {
                                // A cl_device_list_t from the C API can report the same physical
                                // device more than once (for example over multiple discovery
                                // transports). Retain one API handle per identity and never send
                                // duplicate RPC identities back to the GUI.
                                continue;
                            }

                            _devices.Add(device);
                            deviceIds.Add((eanNative, serialNative));
                        }
                        catch (RpcException)
                        {
                            _devices.Add(device);
                            deviceIds.Add(null);
                        }
                    }
                }
                finally
                {
                    NativeMethods.cl_device_iterator_destroy(deviceIterator);
                }
            }

            ScanForDevicesResponse scanResponse = new() { DeviceCount = _devices.Count };
            for (int i = 0; i < _devices.Count; i++)
            {
                (ulong Ean, ulong SerialNumber)? nativeId = deviceIds[i];
                string ean, serial;
                ulong eanRaw = 0, serialRaw = 0;
                if (nativeId is { } id)
                {
                    ean = FormatDeviceEan(id.Ean);
                    serial = FormatSerialNumber(id.SerialNumber);
                    eanRaw = id.Ean;
                    serialRaw = id.SerialNumber;
                }
                else
                {
                    ean = string.Empty;
                    serial = string.Empty;
                }

                scanResponse.Devices.Add(new DeviceIdentity
                {
                    DeviceEan = ean,
                    SerialNumber = serial,
                    EanRaw = eanRaw,
                    SerialRaw = serialRaw,
                });
            }

            return scanResponse;
        }
    }

    /// <summary>
    /// Gets the firmware version of the device.
    /// </summary>
    private unsafe string GetFirmwareVersion(ClDeviceHandle device)
    {
        byte[] versionBytes = new byte[1024];

        InvokeWithRetry(() =>
        {
            fixed (byte* pVersionBytes = versionBytes)
            {
                return NativeMethods.cl_device_get_firmware_version(
                    device.Ptr,
                    pVersionBytes,
                    1024);
            }
        }, "get firmware version");

        // The buffer starts zeroed, so decoding all 1024 bytes and trimming trailing NULs leaves
        // the reported text.
        string version = Encoding.UTF8.GetString(versionBytes).TrimEnd('\0');
        string[] versionParts = version.Split('.', StringSplitOptions.None);

        // The first three dot-separated parts stay dot-joined and any further parts are joined
        // with '-'. For example, "1.2.3.4.5" becomes "1.2.3-4-5", and "1.2" is unchanged.
        return versionParts.Length <= 3
            ? string.Join('.', versionParts)
            : string.Join('.', versionParts[..3]) + "-" + string.Join('-', versionParts[3..]);
    }

    /// <summary>
    /// Gets the EAN of the device.
    /// </summary>
    private unsafe ulong GetDeviceEan(ClDeviceHandle device)
    {
        ulong ean = 0;
        InvokeWithRetry(() =>
        {
            ulong value;
            var status = NativeMethods.cl_device_get_ean(device.Ptr, &value);
            ean = value;
            return status;
        }, "get device EAN");
        return ean;
    }

    /// <summary>
    /// Gets the firmware version of the bootloader.
    /// </summary>
    private unsafe string GetBootloaderVersion(ClDeviceHandle device)
    {
        byte[] versionBytes = new byte[1024];

        InvokeWithRetry(() =>
        {
            fixed (byte* pVersionBytes = versionBytes)
            {
                return NativeMethods.cl_device_get_bootloader_version(
                    device.Ptr,
                    pVersionBytes,
                    1024);
            }
        }, "get bootloader version");

        string version = Encoding.UTF8.GetString(versionBytes).TrimEnd('\0');
        string[] versionParts = version.Split('.', StringSplitOptions.None);

        if (versionParts.Length > 3)
            return string.Join('.', versionParts[..3]) + "-" + string.Join('-', versionParts[3..]);
        else
            return string.Join('.', versionParts);
    }

    /// <summary>
    /// Gets the PCB revision of the device.
    /// </summary>
    private unsafe string GetPcbRevision(ClDeviceHandle device)
    {
        byte[] revisionBytes = new byte[1024];

        InvokeWithRetry(() =>
        {
            fixed (byte* pRevisionBytes = revisionBytes)
            {
                return NativeMethods.cl_device_get_pcb_revision(
                    device.Ptr,
                    pRevisionBytes,
                    1024);
            }
        }, "get PCB revision");

        return Encoding.UTF8.GetString(revisionBytes).TrimEnd('\0');
    }

    /// <summary>
    /// Gets the manufacturing date of the device.
    /// </summary>
    private unsafe long GetManufacturingDate(ClDeviceHandle device)
    {
        ulong timestamp = 0;
        InvokeWithRetry(() =>
        {
            ulong value;
            var status = NativeMethods.cl_device_get_manufacturing_date(device.Ptr, &value);
            timestamp = value;
            return status;
        }, "get manufacturing date");
        // The native value is unsigned. GetDeviceInfo reads it as Unix seconds and formats it as
        // yyyy-MM-dd.
        return (long)timestamp;
    }

    private unsafe ulong GetSerialNumber(ClDeviceHandle device)
    {
        ulong serialNumber = 0;
        InvokeWithRetry(() =>
        {
            ulong value;
            var status = NativeMethods.cl_device_get_serial_number(device.Ptr, &value);
            serialNumber = value;
            return status;
        }, "get serial number");
        return serialNumber;
    }

    /// <summary>
    /// Formats a raw 8-byte device EAN using the native <c>cl_format_ean</c> API.
    /// </summary>
    private static unsafe string FormatDeviceEan(ulong ean)
    {
        // The 64-byte buffer is shared with the nickname limit. strlen below expects the formatted
        // text to end with a NUL inside it.
        var buf = new byte[MaxNicknameLengthBytes];
        fixed (byte* pBuf = buf)
        {
            NativeMethods.cl_format_ean(ean, pBuf, (nuint)buf.Length);
            return Encoding.UTF8.GetString(pBuf, strlen(pBuf));
        }
    }

    /// <summary>
    /// Formats a raw 64-bit serial number using the native <c>cl_format_serial_number</c> API.
    /// </summary>
    private static unsafe string FormatSerialNumber(ulong serialNumber)
    {
        var buf = new byte[MaxNicknameLengthBytes];
        fixed (byte* pBuf = buf)
        {
            NativeMethods.cl_format_serial_number(serialNumber, pBuf, (nuint)buf.Length);
            return Encoding.UTF8.GetString(pBuf, strlen(pBuf));
        }
    }

    /// <summary>
    /// Returns the length of a NUL-terminated UTF-8 string in a native buffer.
    /// </summary>
    private static unsafe int strlen(byte* buf)
    {
        int n = 0;
        // There is no upper bound, so the buffer must contain a NUL.
        while (buf[n] != 0)
            n++;
        return n;
    }

    /// <summary>
    /// Gets the number of physical interfaces available on a specific device.
    /// </summary>
    /// <param name="device">Device identifier containing EAN and serial number.</param>
    /// <returns>Number of interfaces on the specified device.</returns>
    /// <exception cref="RpcException">Thrown if the device is not found or the operation fails.</exception>
    private int GetNumInterfacesInternal(DeviceIdentifier device)
    {
        var deviceHandle = FindDevice(device);
        var key = (device.Ean, device.SerialNumber);
        var interfaces = GetOrLoadInterfaces(deviceHandle, key);
        return interfaces.Count;
    }

    public async Task<GetNumInterfacesResponse> GetNumInterfaces(GetNumInterfacesRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            return new()
            {
                NumInterfaces = GetNumInterfacesInternal(request.Device)
            };
        }
    }

    /// <summary>
    /// Retrieves the interface list of a device.
    /// Converts the unmanaged handle-based interface list from the underlying Cl API to a managed List.
    /// Results are cached in _deviceInterfaces dictionary for subsequent calls.
    /// </summary>
    private unsafe List<ClInterfaceHandle> GetOrLoadInterfaces(ClDeviceHandle deviceHandle, (ulong Ean, ulong SerialNumber) key)
    {
        // The cache is keyed by device identity and emptied on every rescan and on close. Until
        // then, repeated calls return the same handles without a native call.
        if (_deviceInterfaces.TryGetValue(key, out var cachedInterfaces))
        {
            return cachedInterfaces;
        }

        ClInterfaceListHandle interfaceListHandle = default;
        InvokeWithRetry(() =>
        {
            cl_interface_list_t* list;
            var status = NativeMethods.cl_device_get_interfaces(deviceHandle.Ptr, &list);
            interfaceListHandle = new((nint)list);
            return status;
        }, "get interfaces");

        // The list handle is kept so it can be destroyed later. The interface handles taken from
        // it below are only valid while it lives.
        _interfaceListHandles[key] = interfaceListHandle;

        var interfaces = new List<ClInterfaceHandle>();
        cl_interface_iterator_t* iterator = NativeMethods.cl_interface_iterator_create(interfaceListHandle.Ptr);
        try
        {
            while (true)
            {
                var interfaceHandle = NativeMethods.cl_interface_iterator_next(iterator);
                if (interfaceHandle == null)
                {
                    break;
                }
                interfaces.Add(new((nint)interfaceHandle));
            }
        }
        finally
        {
            NativeMethods.cl_interface_iterator_destroy(iterator);
        }

        _deviceInterfaces[key] = interfaces;
        return interfaces;
    }

    /// <summary>
    /// Gets the firmware version of a device.
    /// </summary>
    private unsafe string GetDeviceFirmwareVersionInternal(ClDeviceHandle device)
    {
        byte[] nameBytes = new byte[1024];
        InvokeWithRetry(() =>
        {
            fixed (byte* pNameBytes = nameBytes)
            {
                return NativeMethods.cl_device_get_firmware_version(
                    device.Ptr,
                    pNameBytes,
                    1024);
            }
        }, "get device firmware version");
        return Encoding.UTF8.GetString(nameBytes).TrimEnd('\0');
    }

    /// <summary>
    /// Gets the firmware version of a device.
    /// </summary>
    /// <param name="request">Request containing device identifier.</param>
    /// <returns>Device firmware version string.</returns>
    /// <exception cref="RpcException">Thrown if the device is not found or the operation fails.</exception>
    public async Task<GetDeviceFirmwareVersionResponse> GetDeviceFirmwareVersion(GetDeviceFirmwareVersionRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            var device = FindDevice(request.Device);
            var firmwareVersion = GetDeviceFirmwareVersionInternal(device);
            return new()
            {
                FirmwareVersion = firmwareVersion
            };
        }
    }

    /// <summary>
    /// Gets the nickname of a device.
    /// </summary>
    private unsafe string GetDeviceNicknameInternal(ClDeviceHandle device)
    {
        byte[] nameBytes = new byte[1024];
        InvokeWithRetry(() =>
        {
            fixed (byte* pNameBytes = nameBytes)
            {
                return NativeMethods.cl_device_get_nickname(
                    device.Ptr,
                    pNameBytes,
                    1024);
            }
        }, "get device nickname");
        return Encoding.UTF8.GetString(nameBytes).TrimEnd('\0');
    }

    /// <summary>
    /// Gets the nickname of a device (i.e., its alias).
    /// </summary>
    /// <param name="request">Request containing device identifier.</param>
    /// <returns>Device nickname string.</returns>
    /// <exception cref="RpcException">Thrown if the device is not found or the operation fails.</exception>
    public async Task<GetDeviceNicknameResponse> GetDeviceNickname(GetDeviceNicknameRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            var device = FindDevice(request.Device);
            var name = GetDeviceNicknameInternal(device);
            return new()
            {
                Nickname = name
            };
        }
    }

    /// <summary>
    /// Gets the name (not the alias, i.e., nickname) of a device.
    /// </summary>
    private unsafe string GetDeviceNameInternal(ClDeviceHandle device)
    {
        byte[] nameBytes = new byte[1024];

        InvokeWithRetry(() =>
        {
            fixed (byte* pNameBytes = nameBytes)
            {
                return NativeMethods.cl_device_get_name(
                    device.Ptr,
                    pNameBytes,
                    1024);
            }
        }, "get device name");

        return Encoding.UTF8.GetString(nameBytes).TrimEnd('\0');
    }

    /// <summary>
    /// Gets the name (not the alias, i.e., nickname) of a device.
    /// </summary>
    /// <param name="request">Request containing device identifier.</param>
    /// <returns>Device name string.</returns>
    /// <exception cref="RpcException">Thrown if the device is not found or the operation fails.</exception>
    public async Task<GetDeviceNameResponse> GetDeviceName(GetDeviceNameRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            var device = FindDevice(request.Device);
            var name = GetDeviceNameInternal(device);
            return new()
            {
                Name = name
            };
        }
    }

    /// <summary>
    /// Validates a nickname received from a remote gRPC client before it is forwarded
    /// to the native CL API. A nickname must contain at least one alphanumeric character
    /// (this covers ordinary non-ASCII names such as <c>Övningskåt CN TestSystem</c>, since
    /// .NET's <see cref="char.IsLetterOrDigit(char)"/> is Unicode-aware). The only other
    /// non-alphanumeric characters accepted are <c>/ - _ ( ) , .</c> and space; '<c>!</c>'
    /// is <i>not</i> a delimiter. Control characters, quotes, backslashes, angle brackets,
    /// '<c>!</c>', consecutive spaces, the reserved literals <c>undefined</c> / <c>NaN</c>,
    /// format sequences such as <c>%%</c>, <c>{1}</c>, <c>{99}</c>, and values whose null-terminated
    /// UTF-8 encoding exceeds <see cref="MaxNicknameLengthBytes"/> are rejected with an
    /// <see cref="RpcException"/> carrying <see cref="StatusCode.InvalidArgument"/>.
    /// </summary>
    private static string ValidateNickname(string nickname, string kind)
    {
        // An empty or all-whitespace value is returned as the empty string and skips every later
        // check, so it is forwarded to the native setter.
        if (string.IsNullOrWhiteSpace(nickname))
        {
            // Empty/whitespace nickname means "clear the nickname" and is passed through unchanged.
            return string.Empty;
        }

        // The limit counts UTF-8 bytes including the terminator. 63 ASCII characters give 64 bytes
        // and pass, while 64 characters are rejected. 'Ö' counts as 2 bytes.
        var utf8Bytes = Encoding.UTF8.GetByteCount(nickname) + 1; // +1 for null terminator
        if (utf8Bytes > MaxNicknameLengthBytes)
        {
            throw new RpcException(new Status(
                StatusCode.InvalidArgument,
                $"{kind} nickname exceeds maximum length of {MaxNicknameLengthBytes} bytes (including null terminator)"));
        }

        if (nickname.Contains("  ", StringComparison.Ordinal))
        {
            throw new RpcException(new Status(
                StatusCode.InvalidArgument,
                $"{kind} nickname must not contain consecutive spaces"));
        }

        if (nickname == "undefined" || nickname == "NaN")
        {
            throw new RpcException(new Status(
                StatusCode.InvalidArgument,
                $"{kind} nickname must not be a reserved literal"));
        }

        var hasAlphanumeric = false;
        // The check runs per UTF-16 unit. A character outside the basic plane is two surrogate
        // units, neither a letter nor a digit, so it is rejected. '%', '{' and '}' also fall to
        // the default case here.
        foreach (var c in nickname)
        {
            if (char.IsLetterOrDigit(c))
            {
                hasAlphanumeric = true;
                continue;
            }

            switch (c)
            {
                case '/':
                case '-':
                case '_':
                case '(':
                case ')':
                case ',':
                case '.':
                case ' ':
                    break;
                default:
                    throw new RpcException(new Status(
                        StatusCode.InvalidArgument,
                        $"{kind} nickname contains disallowed character '{c}'"));
            }
        }

        if (!hasAlphanumeric)
        {
            throw new RpcException(new Status(
                StatusCode.InvalidArgument,
                $"{kind} nickname must contain at least one alphanumeric character"));
        }

        return nickname;
    }

    /// <summary>
    /// Sets the nickname of a device (used internally by GUI applications and similar).
    /// </summary>
    public async Task<Empty> SetDeviceNickname(DeviceIdentifier device, string nickname)
    {
        // Validation runs before the lock, so invalid input is rejected without waiting on other
        // operations.
        nickname = ValidateNickname(nickname, "device");

        using (await _syncObject.LockAsync())
        {
            var deviceHandle = FindDevice(device);

            InvokeWithRetry(() =>
            {
                unsafe
                {
                    fixed (byte* pNicknameUTF8 = Encoding.UTF8.GetBytes(nickname + "\0"))
                    {
                        return NativeMethods.cl_device_set_nickname(
                            deviceHandle.Ptr,
                            pNicknameUTF8);
                    }
                }
            }, "set device nickname");

            // The event is published only after the native set succeeded. It carries the validated
            // value, which is empty when a whitespace nickname was sent.
            PublishEvent(new()
            {
                Device = device,
                SetDeviceNicknameRequest = new() { Device = device, Nickname = nickname },
            });

            return new();
        }
    }

    /// <summary>
    /// Gets the nickname of an interface.
    /// </summary>
    private unsafe string GetInterfaceNicknameInternal(ClInterfaceHandle iface)
    {
        byte[] nameBytes = new byte[1024];
        InvokeWithRetry(() =>
        {
            fixed (byte* pNameBytes = nameBytes)
            {
                return NativeMethods.cl_interface_get_nickname(
                    iface.Ptr,
                    pNameBytes,
                    1024);
            }
        }, "get interface nickname");
        return Encoding.UTF8.GetString(nameBytes).TrimEnd('\0');
    }

    /// <summary>
    /// Gets the nickname of an individual interface, i.e., CANx/LAN0 alias.
    /// </summary>
    /// <param name="request">Request containing device identifier and interface number.</param>
    /// <returns>Interface nickname string.</returns>
    /// <exception cref="RpcException">Thrown if the device is not found or the operation fails.</exception>
    public async Task<GetInterfaceNicknameResponse> GetInterfaceNickname(GetInterfaceNicknameRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            var iface = GetInterfaceHandle(request.Device, (short)request.InterfaceId);
            var interfaceName = GetInterfaceNicknameInternal(iface);

            return new()
            {
                Nickname = interfaceName
            };
        }
    }

    /// <summary>
    /// Sets the nickname of an individual interface, i.e., CANx/LANx alias.
    /// </summary>
    public async Task<Empty> SetInterfaceNickname(DeviceIdentifier device, short interfaceId, string nickname)
    {
        nickname = ValidateNickname(nickname, "interface");

        using (await _syncObject.LockAsync())
        {
            var iface = GetInterfaceHandle(device, interfaceId);

            InvokeWithRetry(() =>
            {
                unsafe
                {
                    fixed (byte* nicknamePtr = Encoding.UTF8.GetBytes(nickname + "\0"))
                    {
                        return NativeMethods.cl_interface_set_nickname(
                            iface.Ptr,
                            nicknamePtr);
                    }
                }
            }, "set interface nickname");

            PublishEvent(new()
            {
                Device = device,
                SetInterfaceNicknameRequest = new() { Device = device, InterfaceId = interfaceId, Nickname = nickname },
            });

            return new();
        }
    }

    /// <summary>
    /// Returns all hardware information for a CAN device (name, firmware version, EAN, serial number,
    /// PCB revision, manufacturing date, and bootloader version) in a single RPC call.
    /// </summary>
    public async Task<GetDeviceInfoResponse> GetDeviceInfo(GetDeviceInfoRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            var device = FindDevice(request.Device);

            return new GetDeviceInfoResponse
            {
                Name = GetDeviceNameInternal(device),
                FirmwareVersion = GetFirmwareVersion(device),
                DeviceEan = FormatDeviceEan(GetDeviceEan(device)),
                SerialNumber = FormatSerialNumber(GetSerialNumber(device)),
                BootloaderVersion = GetBootloaderVersion(device),
                PcbRevision = GetPcbRevision(device),
                ManufacturingDate = DateTimeOffset
                    .FromUnixTimeSeconds(GetManufacturingDate(device))
                    .DateTime
                    .ToString("yyyy-MM-dd"),
            };
        }
    }

    /// <summary>
    /// Returns the link state, current negotiated speed, current negotiated role, and
    /// configured Ethernet link configuration for a single interface in a single RPC call.
    /// </summary>
    public async Task<GetInterfaceInfoResponse> GetInterfaceInfo(GetInterfaceInfoRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            ClInterfaceHandle iface = GetInterfaceHandle(request.Device, interfaceId);

            ClInterfaceType interfaceType = ClInterfaceType.T1;
            ClLinkState linkState = ClLinkState.Down;
            ClLinkSpeed linkSpeed = ClLinkSpeed.Invalid;
            ClLinkRole linkRole = ClLinkRole.Invalid;

            // A failed status read does not fail the RPC. The defaults above are returned instead,
            // and because the type defaults to T1, the supported configs are still queried.
            var ifaceStatusRes = GetInterfaceStatus(iface, out var ifaceStatus);
            if (ifaceStatusRes == CsBindgen.cl_status_t.CL_STATUS_SUCCESS)
            {
                interfaceType = (ClInterfaceType)ifaceStatus.interface_type;
                linkState = (ClLinkState)ifaceStatus.eth_interface_status.link_state;
                linkSpeed = (ClLinkSpeed)ifaceStatus.eth_interface_status.link_speed;
                linkRole = (ClLinkRole)ifaceStatus.eth_interface_status.link_role;
            }
            else
            {
                _logger.LogWarning(
                    "Failed to get interface status for device EAN={Ean} S/N={Serial} interface {InterfaceId}: {Status}",
                    request.Device.Ean, request.Device.SerialNumber, interfaceId, ifaceStatusRes);
            }

            var ethConfig = GetEthInterfaceConfig(iface);
            var supportedConfig = interfaceType == ClInterfaceType.T1
                ? GetSupportedEthInterfaceModesCore(iface).Config
                : null;

            var response = new GetInterfaceInfoResponse
            {
                InterfaceType = interfaceType,
                LinkState = linkState,
                CurrentLinkSpeed = linkSpeed,
                CurrentLinkRole = linkRole,
            };
            if (ethConfig is not null)
            {
                response.EthConfig = ethConfig;
            }
            if (supportedConfig is not null)
            {
                response.SupportedConfigs = supportedConfig;
            }
            return response;
        }
    }

    /// <summary>
    /// Gets the status of an individual interface, i.e., CANx/LANx.
    /// </summary>
    private static unsafe cl_status_t GetInterfaceStatus(ClInterfaceHandle iface, out cl_interface_status_t ifaceStatus)
    {
        // struct_size and struct_version are filled in before the call so the native side can tell
        // which layout of the struct it was given.
        ifaceStatus = new()
        {
            struct_size = (nuint)sizeof(cl_interface_status_t),
            struct_version = NativeMethods.CL_INTERFACE_STATUS_T_VERSION,
        };

        fixed (cl_interface_status_t* ifaceStatusPtr = &ifaceStatus)
        {
            return NativeMethods.cl_interface_get_status(iface.Ptr, ifaceStatusPtr);
        }
    }

    /// <summary>
    /// Reads the configured Ethernet link instructions for an interface.
    /// Returns null if the interface is not an T1 interface, i.e,
    /// it doesn't have a configurable PHY.
    /// </summary>
    private unsafe EthConfig? GetEthInterfaceConfig(ClInterfaceHandle iface)
    {
        cl_eth_config_t config = default;

        var status = CallWithRetry(() =>
        {
            cl_eth_config_t result;
            var s = NativeMethods.cl_interface_eth_get_config(iface.Ptr, &result);
            config = result;
            return s;
        }, "get Ethernet interface config");

        // Interfaces without a configurable PHY report this status. They get a null config and no
        // EthConfig field in the response.
        if (status == cl_status_t.CL_STATUS_OPERATION_NOT_SUPPORTED_BY_INTERFACE)
        {
            return null;
        }

        ThrowIfFailed(status, "get Ethernet interface config");

        return NativeToProtoEthConfig(config);
    }

    /// <summary>
    /// Gets the combinations of link speeds and link roles that an Ethernet interface supports.
    /// </summary>
    public async Task<GetSupportedEthInterfaceModesResponse> GetSupportedEthInterfaceModes(DeviceIdentifier device, short interfaceId)
    {
        using (await _syncObject.LockAsync())
        {
            var iface = GetInterfaceHandle(device, interfaceId);
            return GetSupportedEthInterfaceModesCore(iface);
        }
    }

    private unsafe GetSupportedEthInterfaceModesResponse GetSupportedEthInterfaceModesCore(ClInterfaceHandle iface)
    {
        cl_eth_config_t config = default;

        // Probe first: the CR API returns per-call CL_STATUS_OPERATION_NOT_SUPPORTED_BY_INTERFACE
        // when T1-only queries are made on an LAN-only interface. Treat this as
        // "no Ethernet configuration supported on this interface" rather than a failure.
        var status = CallWithRetry(() =>
        {
            cl_eth_config_t result;
            var s = NativeMethods.cl_interface_eth_get_supported_configs(iface.Ptr, &result);
            config = result;
            return s;
        }, "get supported Ethernet interface configs");

        if (status == cl_status_t.CL_STATUS_OPERATION_NOT_SUPPORTED_BY_INTERFACE)
        {
            return new();
        }

        ThrowIfFailed(status, "get supported Ethernet interface configs");

        return new()
        {
            Config = NativeToProtoEthConfig(config),
        };
    }

    /// <summary>
    /// Sets an Ethernet link config (speed/role/auto-negotiation) on an interface.
    /// </summary>
    public async Task<Empty> SetEthInterfaceMode(DeviceIdentifier device, short interfaceId, EthConfig? protoConfig)
    {
        using (await _syncObject.LockAsync())
        {
            var iface = GetInterfaceHandle(device, interfaceId);

            // The interface is resolved first, so an unknown device or interface reports NotFound
            // before a missing config reports InvalidArgument.
            if (protoConfig is null)
            {
                throw new RpcException(new Status(StatusCode.InvalidArgument, "Invalid Ethernet config: no config given"));
            }

            var nativeConfig = ProtoToNativeEthConfig(protoConfig);

            // The supported configs are read fresh from the interface for each set request.
            var supported = GetSupportedEthInterfaceModesCore(iface).Config;
            ValidateEthConfig(device, interfaceId, protoConfig, supported);

            InvokeWithRetry(() =>
            {
                unsafe
                {
                    return NativeMethods.cl_interface_eth_set_config(
                        iface.Ptr,
                        nativeConfig);
                }
            }, "set Ethernet interface config");

            PublishEvent(new()
            {
                Device = device,
                SetEthernetInterfaceModeRequest = new() { Device = device, InterfaceId = interfaceId, Config = protoConfig },
            });

            return new();
        }
    }

    private void ValidateEthConfig(DeviceIdentifier device, short interfaceId, EthConfig? requested, EthConfig? supported)
    {
        // Clears the lowest set bit per iteration. For example, 0b0110 goes to 0b0100, then 0, so
        // the count is 2.
        static int PopCount(uint value)
        {
            int count = 0;
            while (value != 0)
            {
                value &= value - 1;
                count++;
            }

            return count;
        }

        // Reject always throws, so each failed check stops validation. The log records the
        // requested masks in hex.
        void Reject(string reason)
        {
            _logger.LogError(
                "Rejecting Ethernet config for device EAN={Ean} S/N={Serial} interface {InterfaceId} (link_speed=0x{LinkSpeed:X}, link_role=0x{LinkRole:X}, aneg_mode={AnegMode}): {Reason}",
                device.Ean, device.SerialNumber, interfaceId, requested.LinkSpeed, requested.LinkRole, requested.AnegMode, reason);
            throw new RpcException(new Status(StatusCode.InvalidArgument, "Invalid Ethernet config: " + reason));
        }

        if (requested.LinkSpeed == 0)
        {
            Reject("no link speed selected");
        }

        if (requested.LinkRole == 0)
        {
            Reject("no link role selected");
        }

        var autoNegEnabled = requested.AnegMode == ClAnegMode.IeeeAnegEnabled;
        // Without auto-negotiation the masks must name a single mode each, so 0b0010 passes and
        // 0b0011 is rejected. With auto-negotiation several bits may be offered.
        if (!autoNegEnabled)
        {
            if (PopCount(requested.LinkSpeed) != 1)
            {
                Reject("exactly one link speed must be selected when auto-negotiation is disabled");
            }
            if (PopCount(requested.LinkRole) != 1)
            {
                Reject("exactly one link role must be selected when auto-negotiation is disabled");
            }
        }

        // supported is null when the interface reports its supported configs as not supported. In
        // that case only the mask-count checks above apply.
        if (supported is not null)
        {
            // A requested bit that the interface does not report is rejected. For example,
            // requested 0b0101 against supported 0b0100 leaves 0b0001.
            if ((requested.LinkSpeed & ~supported.LinkSpeed) != 0)
            {
                Reject("requested link speed is not supported by the interface");
            }
            if ((requested.LinkRole & ~supported.LinkRole) != 0)
            {
                Reject("requested link role is not supported by the interface");
            }
            if (autoNegEnabled && supported.AnegMode != ClAnegMode.IeeeAnegEnabled)
            {
                Reject("auto-negotiation is not supported by the interface");
            }
        }
    }

    private static EthConfig NativeToProtoEthConfig(cl_eth_config_t config)
    {
        return new()
        {
            LinkSpeed = config.link_speed,
            LinkRole = config.link_role,
            AnegMode = (ClAnegMode)config.aneg_mode,
        };
    }

    private static cl_eth_config_t ProtoToNativeEthConfig(EthConfig? protoConfig)
    {
        return new()
        {
            link_speed = protoConfig.LinkSpeed,
            link_role = protoConfig.LinkRole,
            aneg_mode = (cl_aneg_mode_t)protoConfig.AnegMode,
        };
    }

    /// <summary>
    /// Blinks device LEDs to identify the specified device.
    /// </summary>
    /// <param name="device">Device identifier containing EAN and serial number.</param>
    /// <exception cref="RpcException">Thrown if the device is not found or the operation fails.</exception>
    /// <returns>An Empty response indicating success.</returns>
    public async Task<Empty> IdentifyDevice(DeviceIdentifier device)
    {
        using (await _syncObject.LockAsync())
        {
            var deviceHandle = FindDevice(device);

            InvokeWithRetry(() =>
            {
                unsafe
                {
                    return NativeMethods.cl_device_identify(deviceHandle.Ptr);
                }
            }, "identify device");

            return new Empty();
        }
    }

    /// <summary>
    /// Blinks interface LEDs to identify the specified interface.
    /// </summary>
    /// <param name="device">Device identifier containing EAN and serial number.</param>
    /// <param name="interfaceId">Interface number on the device.</param>
    /// <exception cref="RpcException">Thrown if the device or interface is not found or the operation fails.</exception>
    /// <returns>An Empty response indicating success.</returns>
    public async Task<Empty> IdentifyInterface(DeviceIdentifier device, short interfaceId)
    {
        using (await _syncObject.LockAsync())
        {
            var iface = GetInterfaceHandle(device, interfaceId);
            InvokeWithRetry(() =>
            {
                unsafe
                {
                    return NativeMethods.cl_interface_identify(iface.Ptr);
                }
            }, "identify interface");

            return new Empty();
        }
    }

    /// <summary>
    /// Reads the most recent DCQ (cable quality) measurement on an interface.
    /// </summary>
    /// <remarks>
    /// DCQ is only available on certain hardware/firmware combinations.
    /// If the device reports an unspecified error, an empty response is returned
    /// rather than throwing an <see cref="RpcException"/>.
    /// </remarks>
    /// <exception cref="RpcException">Thrown if the device or interface is not found, DCQ is not supported, or the operation fails.</exception>
    public async Task<ReadDcqResponse> ReadDcq(ReadDcqRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            var iface = GetInterfaceHandle(request.Device, interfaceId);

            // The capability check comes first, so an unsupported interface fails with
            // FailedPrecondition before the device is asked.
            EnsureDcqSupported(iface);

            cl_dcq_reading_t result = default;

            unsafe cl_status_t Call()
            {
                cl_dcq_reading_t r;
                var s = NativeMethods.cl_interface_read_dcq(iface.Ptr, &r);
                result = r;
                return s;
            }

            // This call goes through no retry wrapper, and CL_STATUS_UNSPECIFIED_ERROR is treated
            // as "no reading" with an empty response. Any other failure throws.
            var status = Call();

            if (status == cl_status_t.CL_STATUS_UNSPECIFIED_ERROR)
            {
                return new();
            }

            ThrowIfFailed(status, "read dcq");

            return new()
            {
                Sqi = result.sqi,
                Lowest = result.sqi_low,
                PeakMse = result.peak_mse,
                PeakMseWorst = result.peak_mse_worst,
                Mse = result.mse,
                MseWorst = result.mse_worst,
            };
        }
    }

    /// <summary>
    /// Runs an electrical/signal cable test (TDR) on an interface.
    /// </summary>
    /// <remarks>
    /// Cable test is only available on certain hardware/firmware combinations.
    /// If the device reports an unspecified error, an empty response is returned
    /// rather than throwing an <see cref="RpcException"/>.
    /// </remarks>
    /// <exception cref="RpcException">Thrown if the device or interface is not found, cable testing is not supported, or the operation fails.</exception>
    public async Task<RunCableTestResponse> RunCableTest(RunCableTestRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            var iface = GetInterfaceHandle(request.Device, interfaceId);

            EnsureCableTestSupported(iface);

            cl_cable_test_result_t result = default;

            unsafe cl_status_t Call()
            {
                cl_cable_test_result_t r;
                var s = NativeMethods.cl_interface_run_cable_test(iface.Ptr, &r);
                result = r;
                return s;
            }

            // This runs once without retries. CL_STATUS_UNSPECIFIED_ERROR yields an empty response
            // instead of an error.
            var status = Call();

            if (status == cl_status_t.CL_STATUS_UNSPECIFIED_ERROR)
            {
                return new();
            }

            ThrowIfFailed(status, "run cable test");

            return new()
            {
                HarnessStatus = (ClHarnessStatus)result.harness_status,
                Distance = result.distance,
            };
        }
    }

    /// <summary>
    /// Enables or disables loopback on an interface.
    /// </summary>
    /// <remarks>
    /// Loopback is only available on certain hardware/firmware combinations.
    /// If the device reports an unspecified error, an empty response is returned.
    /// </remarks>
    /// <exception cref="RpcException">Thrown if the device or interface is not found, loopback is not supported, or the operation fails.</exception>
    public async Task<Empty> SetLoopback(SetLoopbackRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            var iface = GetInterfaceHandle(request.Device, interfaceId);

            EnsureLoopbackSupported(iface);

            unsafe cl_status_t Call()
            {
                if (!request.Enabled)
                {
                    return NativeMethods.cl_interface_disable_loopback(iface.Ptr);
                }

                return NativeMethods.cl_interface_enable_loopback(iface.Ptr);
            }

            // This runs once without retries. CL_STATUS_UNSPECIFIED_ERROR is reported as success
            // to the client.
            var status = Call();

            if (status == cl_status_t.CL_STATUS_UNSPECIFIED_ERROR)
            {
                return new Empty();
            }

            ThrowIfFailed(status, "set loopback");

            return new Empty();
        }
    }

    /// <summary>
    /// Reports whether loopback is currently enabled on an interface.
    /// </summary>
    /// <remarks>
    /// Loopback is only available on certain hardware/firmware combinations.
    /// If the device reports an unspecified error, <c>Enabled</c> is returned as <see langword="false"/>.
    /// </remarks>
    /// <exception cref="RpcException">Thrown if the device or interface is not found, loopback is not supported, or the operation fails.</exception>
    public async Task<GetLoopbackStateResponse> GetLoopbackState(GetLoopbackStateRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            var iface = GetInterfaceHandle(request.Device, interfaceId);

            EnsureLoopbackSupported(iface);

            bool enabled = false;

            unsafe cl_status_t Call()
            {
                bool e;
                var s = NativeMethods.cl_interface_is_loopback_enabled(iface.Ptr, &e);
                enabled = e;
                return s;
            }

            // This runs once without retries. CL_STATUS_UNSPECIFIED_ERROR is reported as loopback
            // disabled.
            var status = Call();

            if (status == cl_status_t.CL_STATUS_UNSPECIFIED_ERROR)
            {
                return new()
                {
                    Enabled = false,
                };
            }

            ThrowIfFailed(status, "get loopback state");

            return new()
            {
                Enabled = enabled,
            };
        }
    }

    /// <summary>
    /// Configures the packet generator on an interface.
    /// </summary>
    public async Task<Empty> SetPacketGeneratorConfig(SetPacketGeneratorConfigRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            var iface = GetInterfaceHandle(request.Device, interfaceId);
            var protoConfig = request.Config;

            EnsurePacketGeneratorSupported(iface);

            if (protoConfig is null)
            {
                throw new RpcException(new Status(StatusCode.InvalidArgument, "Packet generator config is required"));
            }

            InvokeWithRetry(() =>
            {
                unsafe
                {
                    // The native struct is rebuilt inside the lambda so each retry passes the
                    // address of a local that is live for that call.
                    var nativeConfig = ProtoToNativePacketGeneratorConfig(protoConfig);
                    return NativeMethods.cl_interface_set_packet_generator_config(
                        iface.Ptr,
                        &nativeConfig);
                }
            }, "set packet generator config");

            return new Empty();
        }
    }

    /// <summary>
    /// Gets the current packet generator configuration of an interface.
    /// </summary>
    public async Task<GetPacketGeneratorConfigResponse> GetPacketGeneratorConfig(GetPacketGeneratorConfigRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            var iface = GetInterfaceHandle(request.Device, interfaceId);

            EnsurePacketGeneratorSupported(iface);

            cl_packet_generator_config_t result = default;

            InvokeWithRetry(() =>
            {
                unsafe
                {
                    cl_packet_generator_config_t r;
                    var s = NativeMethods.cl_interface_get_packet_generator_config(iface.Ptr, &r);
                    result = r;
                    return s;
                }
            }, "get packet generator config");

            return new GetPacketGeneratorConfigResponse
            {
                Config = NativeToProtoPacketGeneratorConfig(result),
            };
        }
    }

    private static PacketGeneratorConfig NativeToProtoPacketGeneratorConfig(cl_packet_generator_config_t config)
    {
        return new PacketGeneratorConfig
        {
            PayloadSize = (ClPacketGeneratorPayloadSize)config.payload_size,
            PayloadType = (ClPacketGeneratorPayloadType)config.payload_type,
            GenerateBadPackets = config.generate_bad_packets,
            BurstSize = config.burst_size,
            Enabled = config.enabled,
        };
    }

    private static cl_packet_generator_config_t ProtoToNativePacketGeneratorConfig(PacketGeneratorConfig protoConfig)
    {
        return new()
        {
            payload_size = (cl_pg_payload_size_t)protoConfig.PayloadSize,
            payload_type = (cl_pg_payload_type_t)protoConfig.PayloadType,
            generate_bad_packets = protoConfig.GenerateBadPackets,
            burst_size = (byte)protoConfig.BurstSize,
            enabled = protoConfig.Enabled,
        };
    }

    /// <summary>
    /// A missing capability bit maps to FailedPrecondition. A failure to read the capabilities
    /// throws via ThrowIfFailed.
    /// </summary>
    private void EnsureInterfaceCapability(ClInterfaceHandle iface, ulong capability, string featureName)
    {
        ulong capabilities = GetInterfaceCapabilitiesCore(iface);

        if ((capabilities & capability) == 0)
        {
            throw new RpcException(new Status(StatusCode.FailedPrecondition, $"{featureName} is not supported by this interface"));
        }
    }


    private void EnsurePacketGeneratorSupported(ClInterfaceHandle iface)
    {
        EnsureInterfaceCapability(iface, NativeMethods.CL_INTERFACE_CAP_PACKET_GENERATOR, "Packet generator");
    }

    private void EnsureDcqSupported(ClInterfaceHandle iface)
    {
        EnsureInterfaceCapability(iface, NativeMethods.CL_INTERFACE_CAP_DCQ, "DCQ");
    }

    private void EnsureCableTestSupported(ClInterfaceHandle iface)
    {
        EnsureInterfaceCapability(iface, NativeMethods.CL_INTERFACE_CAP_CABLE_TEST, "Cable test");
    }

    private void EnsureLoopbackSupported(ClInterfaceHandle iface)
    {
        EnsureInterfaceCapability(iface, NativeMethods.CL_INTERFACE_CAP_LOOPBACK, "Loopback");
    }

    private void EnsureTc10Supported(ClInterfaceHandle iface)
    {
        EnsureInterfaceCapability(iface, NativeMethods.CL_INTERFACE_CAP_TC10, "Tc10");
    }

    public async Task<GetDeviceCapabilitiesResponse> GetDeviceCapabilities(GetDeviceCapabilitiesRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            var device = FindDevice(request.Device);

            ulong capabilities = 0;

            unsafe cl_status_t Call()
            {
                ulong caps;
                var status = NativeMethods.cl_device_get_capabilities(device.Ptr, &caps);
                capabilities = caps;
                return status;
            }

            var status = Call();
            ThrowIfFailed(status, "get device capabilities");

            return new()
            {
                Capabilities = capabilities,
            };
        }
    }

    public async Task<GetInterfaceCapabilitiesResponse> GetInterfaceCapabilities(GetInterfaceCapabilitiesRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            var iface = GetInterfaceHandle(request.Device, interfaceId);

            return new()
            {
                Capabilities = GetInterfaceCapabilitiesCore(iface),
            };
        }
    }

    private unsafe ulong GetInterfaceCapabilitiesCore(ClInterfaceHandle iface)
    {
        ulong capabilities = 0;

        cl_status_t Call()
        {
            ulong caps;
            var status = NativeMethods.cl_interface_get_capabilities(iface.Ptr, &caps);
            capabilities = caps;
            return status;
        }

        var status = Call();
        ThrowIfFailed(status, "get interface capabilities");

        return capabilities;
    }

    /// <summary>
    /// Updates the firmware on a device using the absolute path of a local .kvftz file visible to the service.
    /// </summary>
    public async Task<UpdateFirmwareResponse> UpdateFirmwareFromPath(
        UpdateFirmwareFromPathRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            var deviceHandle = FindDevice(request.Device);
            // The native call takes a NUL-terminated UTF-8 path, hence the appended terminator.
            var pathBytes = Encoding.UTF8.GetBytes(request.FirmwarePath + "\0");

            // The lock stays held for the whole update, so every other operation on the manager
            // waits until the firmware update thread finishes.
            return await RunFirmwareUpdateOnThread(deviceHandle, pathBytes, null);
        }
    }

    /// <summary>
    /// Updates the firmware on a device using an in-memory .kvftz blob (used for cross-platform clients).
    /// </summary>
    public async Task<UpdateFirmwareResponse> UpdateFirmwareFromBlob(
        UpdateFirmwareFromBlobRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            var deviceHandle = FindDevice(request.Device);
            var blob = request.FirmwareBlob.ToByteArray();

            return await RunFirmwareUpdateOnThread(deviceHandle, null, blob);
        }
    }

    /// <summary>
    /// Returns the current Tc10 wake-up state for the specified interface.
    /// </summary>
    public async Task<GetTc10StateResponse> GetTc10State(GetTc10StateRequest request)
    {
        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            var iface = GetInterfaceHandle(request.Device, interfaceId);

            EnsureTc10Supported(iface);

            cl_tc10_state_t state = cl_tc10_state_t.CL_TC10_STATE_UNKNOWN;

            InvokeWithRetry(() =>
            {
                unsafe
                {
                    cl_tc10_state_t s;
                    var status = NativeMethods.cl_interface_get_tc10_state(iface.Ptr, &s);
                    state = s;
                    return status;
                }
            }, "get Tc10 state");

            return new()
            {
                State = (ClTc10State)state,
            };
        }
    }

    /// <summary>
    /// Sends a Tc10 wake-up command (Sleep or WakeUp) to the specified interface.
    /// </summary>
    public async Task<SendTc10CommandResponse> SendTc10Command(SendTc10CommandRequest request)
    {
        // The command is checked before the lock, so unknown values are rejected without waiting
        // on the device.
        if (request.Command != ClTc10Command.Sleep && request.Command != ClTc10Command.WakeUp)
        {
            throw new RpcException(new Status(
                StatusCode.InvalidArgument,
                $"Unknown Tc10 command: {(int)request.Command}"));
        }

        using (await _syncObject.LockAsync())
        {
            short interfaceId = (short)request.InterfaceId;
            var iface = GetInterfaceHandle(request.Device, interfaceId);

            EnsureTc10Supported(iface);

            var nativeCommand = (cl_tc10_command_t)request.Command;
            cl_status_t status = cl_status_t.CL_STATUS_OPERATION_FAILED;

            InvokeWithRetry(() =>
            {
                unsafe
                {
                    var s = NativeMethods.cl_interface_send_tc10_command(iface.Ptr, nativeCommand);
                    status = s;
                    return s;
                }
            }, "send Tc10 command");

            // InvokeWithRetry throws on any non-success status, so a returned response always
            // carries Success = true.
            return new()
            {
                Success = status == cl_status_t.CL_STATUS_SUCCESS,
            };
        }
    }

    /// <summary>
    /// Reads the current Tc10 state of an interface. Returns <see langword="null"/> if the
    /// manager has been closed, which signals the caller to exit its polling loop.
    /// </summary>
    private async Task<cl_tc10_state_t?> ReadTc10StateLockedAsync(DeviceIdentifier device, short interfaceId)
    {
        // The lock is taken once per poll rather than for the whole subscription, so other RPCs
        // can run between polls. The interface is looked up again each time, so a rescan is picked
        // up.
        using (await _syncObject.LockAsync())
        {
            // After CloseCore the native handles are gone, so null is returned instead of touching
            // them. The caller treats null as the end of the subscription.
            if (_closed)
            {
                return null;
            }

            var iface = GetInterfaceHandle(device, interfaceId);

            cl_tc10_state_t state = cl_tc10_state_t.CL_TC10_STATE_UNKNOWN;

            InvokeWithRetry(() =>
            {
                unsafe
                {
                    cl_tc10_state_t s;
                    var status = NativeMethods.cl_interface_get_tc10_state(iface.Ptr, &s);
                    state = s;
                    return status;
                }
            }, "get Tc10 state");

            return state;
        }
    }

    /// <summary>
    /// Polls the Tc10 wake-up state of an interface and pushes change events on <paramref name="streamWriter"/>.
    /// Polling stops when the interface is no longer reachable (<see cref="IsDeviceUnreachable"/>),
    /// signaling that the caller should tear down the subscription.
    /// </summary>
    public async Task SubscribeTc10StateAsync(SubscribeTc10StateRequest request, IServerStreamWriter<Tc10StateChangedEvent> streamWriter, CancellationToken cancellationToken)
    {
        var interfaceId = (short)request.InterfaceId;

        // The device, interface and Tc10 capability are checked once up front. Failures here reach
        // the caller as RpcException before any event is streamed.
        using (await _syncObject.LockAsync())
        {
            if (_closed)
            {
                return;
            }

            var iface = GetInterfaceHandle(request.Device, interfaceId);
            EnsureTc10Supported(iface);
        }

        cl_tc10_state_t? lastEmitted = null;

        try
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                cl_tc10_state_t? state;
                try
                {
                    state = await ReadTc10StateLockedAsync(request.Device, interfaceId);
                }
                catch (RpcException ex) when (ex.StatusCode == StatusCode.Unavailable)
                {
                    _logger.LogInformation(
                        "Ending Tc10 subscription for device EAN={Ean} S/N={Serial} interface {InterfaceId}: device unavailable",
                        request.Device.Ean, request.Device.SerialNumber, interfaceId);
                    return;
                }

                if (state == null)
                {
                    return;
                }

                // The first reading is always sent; after that an event is sent only when the
                // state changes. With a 500 ms poll, a change that reverts within one interval is
                // not reported.
                if (lastEmitted == null || lastEmitted != state)
                {
                    lastEmitted = state;
                    await streamWriter.WriteAsync(new Tc10StateChangedEvent
                    {
                        Device = request.Device,
                        InterfaceId = request.InterfaceId,
                        State = (ClTc10State)state.Value,
                    }, cancellationToken);
                }

                try
                {
                    await Task.Delay(Tc10PollIntervalMs, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex,
                "Tc10 subscription for device EAN={Ean} S/N={Serial} interface {InterfaceId} terminated unexpectedly",
                request.Device.Ean, request.Device.SerialNumber, interfaceId);
        }
    }

    /// <summary>
    /// Native code calls this directly through a cdecl function pointer, possibly on its own
    /// thread. It must not throw and it only reaches managed state through the GCHandle passed as
    /// user_data.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static unsafe void OnFirmwareUpdateFinished(void* userData, cl_firmware_update_result_t result)
    {
        if (userData == null)
        {
            return;
        }

        // userData is the GCHandle created in RunFirmwareUpdateOnThread. The type test leaves the
        // box untouched if the handle points at anything else.
        var handle = GCHandle.FromIntPtr((nint)userData);
        if (handle.Target is FirmwareUpdateResultBox box)
        {
            box.Result = result;
        }
    }

    private async Task<UpdateFirmwareResponse> RunFirmwareUpdateOnThread(
        ClDeviceHandle device,
        byte[]? pathBytes,
        byte[]? blob)
    {
        // Box the result so the callback can write into it and we can read it after the native call returns.
        var resultBox = new FirmwareUpdateResultBox();
        // The GCHandle keeps the box alive and gives the native side a stable pointer-sized token
        // in user_data. If the callback never fires, Result keeps its default value and that value
        // is what gets returned.
        var resultHandle = GCHandle.Alloc(resultBox);

        try
        {
            // Each attempt starts a fresh update thread but reuses the same result box and
            // GCHandle. The handle is freed only in the finally block, after every attempt's
            // thread has been joined.
            await InvokeWithRetryAsync(async () =>
            {
                var status = cl_status_t.CL_STATUS_UNSPECIFIED_ERROR;

                var thread = new Thread(() =>
                {
                    unsafe
                    {
                        delegate* unmanaged[Cdecl]<void*, cl_firmware_update_result_t, void> cb =
                            &OnFirmwareUpdateFinished;
                        var callbacks = new cl_firmware_update_callbacks_t
                        {
                            user_data = (void*)GCHandle.ToIntPtr(resultHandle),
                            update_finished = cb,
                        };

                        if (blob is null)
                        {
                            fixed (byte* pPath = pathBytes)
                            {
                                status = NativeMethods.cl_device_update_firmware_from_path(
                                    device.Ptr,
                                    pPath,
                                    &callbacks);
                            }
                        }
                        else
                        {
                            fixed (byte* pBlob = blob)
                            {
                                status = NativeMethods.cl_device_update_firmware_from_blob(
                                    device.Ptr,
                                    pBlob,
                                    (nuint)blob.Length,
                                    &callbacks);
                            }
                        }
                    }
                })
                {
                    IsBackground = true
                };
                thread.Start();

                // Wait for the dedicated update thread on a thread pool thread so the
                // async gRPC handler is not blocked while the firmware update runs.
                await Task.Run(thread.Join);

                return status;
            }, "update firmware");
        }
        finally
        {
            // This runs only after the update threads have been joined, so the callback has no
            // later chance to reach the freed handle through a finished call.
            resultHandle.Free();
        }

        return new UpdateFirmwareResponse
        {
            Result = (ClFirmwareUpdateResult)resultBox.Result,
        };
    }

    private sealed class FirmwareUpdateResultBox
    {
        public cl_firmware_update_result_t Result { get; set; }
    }

    private ClDeviceHandle FindDevice(DeviceIdentifier device)
    {
        if (device == null)
        {
            // FindDevice resolves the identity against the current native device list on every
            // call. The returned handle stays valid only until the next ScanForDevices or
            // CloseCore.
            throw new RpcException(new Status(StatusCode.InvalidArgument, "Device identifier is required"));
        }

        // No scan has run yet, or a scan failed after the old list was released.
        if (_deviceList.IsNull)
        {
            throw new RpcException(new Status(StatusCode.NotFound, "No devices scanned"));
        }

        ulong ean = device.Ean;

        unsafe
        {
            cl_device_t* foundDevice = NativeMethods.cl_device_list_find_by_info(&ean, device.SerialNumber, _deviceList.Ptr);
            if (foundDevice == null)
            {
                throw new RpcException(new Status(StatusCode.NotFound, $"Device EAN={device.Ean} S/N={device.SerialNumber} not found"));
            }

            return new((nint)foundDevice);
        }
    }

    /// <summary>
    /// Gets the interface handle from managed list by device identity (EAN + serial) and interface ID.
    /// </summary>
    private ClInterfaceHandle GetInterfaceHandle(DeviceIdentifier device, short interfaceId)
    {
        var deviceHandle = FindDevice(device);

        var key = (device.Ean, device.SerialNumber);
        var interfaces = GetOrLoadInterfaces(deviceHandle, key);
        // Interface ids are zero-based positions in the cached iteration order of the device's
        // interface list. For example, with 3 interfaces only ids 0, 1 and 2 are accepted.
        if (interfaceId < 0 || interfaceId >= interfaces.Count)
        {
            throw new RpcException(new Status(StatusCode.NotFound, $"Interface {interfaceId} not found on device EAN={device.Ean} S/N={device.SerialNumber}"));
        }

        return interfaces[interfaceId];
    }

    public async Task CloseAsync()
    {
        using (await _syncObject.LockAsync())
        {
            CloseCore();
        }
    }

    /// <summary>
    /// Shuts down the Cl API client and releases all resources.
    /// Should be called when the IArcusConfigManager is no longer needed.
    /// </summary>
    private unsafe void CloseCore()
    {
        // This makes closing idempotent, so CloseAsync, DisposeAsync and a failed constructor can
        // all call it.
        if (_closed)
        {
            return;
        }

        _closed = true;

        // Completing each writer lets the subscriber read loops end normally. The loops' own
        // removal then finds the list already empty.
        foreach (var subscriber in _eventSubscribers)
        {
            try
            {
                subscriber.TryComplete();
            }
            catch
            {
            }
        }

        _eventSubscribers.Clear();

        // The release order is interface handles and lists first, then the device list they came
        // from, then the client.
        _deviceInterfaces.Clear();
        foreach (var handle in _interfaceListHandles.Values)
        {
            if (!handle.IsNull)
            {
                NativeMethods.cl_interface_list_destroy(handle.Ptr);
            }
        }
        _interfaceListHandles.Clear();

        _devices.Clear();

        if (!_deviceList.IsNull)
        {
            NativeMethods.cl_device_list_destroy(_deviceList.Ptr);
            _deviceList = default;
        }

        if (!_client.IsNull)
        {
            NativeMethods.cl_client_destroy(_client.Ptr);
            _client = default;
        }

        _logger?.LogInformation("Cityline client API shut down");
    }

    public ValueTask DisposeAsync()
    {
        // Disposal takes the same lock as every other operation, so it waits for an operation in
        // progress.
        return new(CloseAsync());
    }
}

#endregion

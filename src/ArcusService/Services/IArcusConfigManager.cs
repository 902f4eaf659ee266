using System.Runtime.Versioning;
using System.Threading.Channels;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Kvaser.Arcus.Protos;
using static CsBindgen.NativeMethods;

namespace ArcusService.Services;

/// <summary>
/// Contract behind the service's RPC handlers. It extends IAsyncDisposable, so an owner must
/// dispose instances asynchronously.
/// </summary>
public interface IArcusConfigManager : IAsyncDisposable
{
    /// <summary>
    /// The caller passes in the stream writer rather than getting events back, so it awaits this
    /// task for as long as the subscription should last. The cancellationToken is the only way the
    /// signature offers to end it.
    /// </summary>
    Task SubscribeForEventsAsync(IServerStreamWriter<ArcusConfigEventArgs> streamWriter, CancellationToken cancellationToken);

    /// <summary>
    /// This is the only synchronous member, so it returns its response directly instead of a task.
    /// </summary>
    PingResponse Ping(string message);

    Task<ScanForDevicesResponse> ScanForDevices();

    Task<GetDeviceInfoResponse> GetDeviceInfo(GetDeviceInfoRequest request);

    Task<GetDeviceFirmwareVersionResponse> GetDeviceFirmwareVersion(GetDeviceFirmwareVersionRequest request);

    Task<GetDeviceNicknameResponse> GetDeviceNickname(GetDeviceNicknameRequest request);

    Task<GetNumInterfacesResponse> GetNumInterfaces(GetNumInterfacesRequest request);

    Task<GetDeviceNameResponse> GetDeviceName(GetDeviceNameRequest request);

    Task<GetInterfaceNicknameResponse> GetInterfaceNickname(GetInterfaceNicknameRequest request);

    Task<GetInterfaceInfoResponse> GetInterfaceInfo(GetInterfaceInfoRequest request);

    /// <summary>
    /// The setters take a DeviceIdentifier and loose arguments, whereas the getters take request
    /// messages.
    /// </summary>
    Task<Empty> SetDeviceNickname(DeviceIdentifier device, string nickname);

    Task<Empty> SetInterfaceNickname(DeviceIdentifier device, short interfaceId, string nickname);

    Task<GetSupportedEthInterfaceModesResponse> GetSupportedEthInterfaceModes(DeviceIdentifier device, short interfaceId);

    Task<Empty> SetEthInterfaceMode(DeviceIdentifier device, short interfaceId, EthConfig protoConfig);

    Task<Empty> IdentifyDevice(DeviceIdentifier device);

    Task<Empty> IdentifyInterface(DeviceIdentifier device, short interfaceId);

    Task<ReadDcqResponse> ReadDcq(ReadDcqRequest request);

    Task<RunCableTestResponse> RunCableTest(RunCableTestRequest request);

    Task<Empty> SetLoopback(SetLoopbackRequest request);

    Task<GetLoopbackStateResponse> GetLoopbackState(GetLoopbackStateRequest request);

    Task<Empty> SetPacketGeneratorConfig(SetPacketGeneratorConfigRequest request);

    Task<GetPacketGeneratorConfigResponse> GetPacketGeneratorConfig(GetPacketGeneratorConfigRequest request);

    Task<GetDeviceCapabilitiesResponse> GetDeviceCapabilities(GetDeviceCapabilitiesRequest request);

    Task<GetInterfaceCapabilitiesResponse> GetInterfaceCapabilities(GetInterfaceCapabilitiesRequest request);

    /// <summary>
    /// Update firmware of a device using a path to a firmware file.
    /// </summary>
    Task<UpdateFirmwareResponse> UpdateFirmwareFromPath(UpdateFirmwareFromPathRequest request);

    /// <summary>
    /// Update firmware of a device using a firmware blob.
    /// </summary>
    Task<UpdateFirmwareResponse> UpdateFirmwareFromBlob(UpdateFirmwareFromBlobRequest request);

    /// <summary>
    /// Get the TC10 state for an interface.
    /// </summary>
    Task<GetTc10StateResponse> GetTc10State(GetTc10StateRequest request);

    /// <summary>
    /// Send a command to put an interface to sleep or wake it up.
    /// </summary>
    Task<SendTc10CommandResponse> SendTc10Command(SendTc10CommandRequest request);

    /// <summary>
    /// Subscribes for TC10 state changed events.
    /// </summary>
    /// <param name="request">The subscribe request.</param>
    /// <param name="streamWriter">The stream writer.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    Task SubscribeTc10StateAsync(
        SubscribeTc10StateRequest request,
        IServerStreamWriter<Tc10StateChangedEvent> streamWriter,
        CancellationToken cancellationToken);

    /// <summary>
    /// Declared separately from the DisposeAsync inherited from IAsyncDisposable; the interface
    /// itself does not tie the two together.
    /// </summary>
    Task CloseAsync();
}

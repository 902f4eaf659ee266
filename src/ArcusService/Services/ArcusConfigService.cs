/*
 * Exposes the Arcus gRPC service by forwarding each call to the injected config manager, which
 * does the work; this class holds no other state. Most unary handlers await the manager's task.
 * Ping wraps a synchronous result in a completed task. The two server-streaming handlers return
 * the manager's task together with the call's cancellation token, so the stream stays open while
 * that task runs. Handlers that take an interface number narrow InterfaceId to short before
 * passing it on.
 */
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Kvaser.Arcus.Protos;

namespace ArcusService.Services
{
    /// <summary>
    /// Implementation of ArcusConfigService.
    /// Delegates calls to ArcusConfigManager.
    /// </summary>
    public sealed class ArcusConfigService(IArcusConfigManager configManager) : Kvaser.Arcus.Protos.ArcusService.ArcusServiceBase
    {
        /// <summary>
        /// This is the only field, and every handler reads it.
        /// </summary>
        private readonly IArcusConfigManager _configManager = configManager;

        /// <summary>
        /// The task is returned without awaiting it, so the call ends when the manager's task ends.
        /// context.CancellationToken is signalled when the client cancels or the deadline passes,
        /// which lets the manager stop writing.
        /// </summary>
        public override Task SubscribeForEvents(Empty request, IServerStreamWriter<ArcusConfigEventArgs> responseStream, ServerCallContext context)
        {
            return _configManager.SubscribeForEventsAsync(responseStream, context.CancellationToken);
        }

        public override Task<PingResponse> Ping(PingRequest request, ServerCallContext context)
        {
            // Only the message string is forwarded. The manager builds the whole PingResponse
            // itself.
            var response = _configManager.Ping(request.Message);
            return Task.FromResult(response);
        }

        /// <summary>
        /// The request is Empty because the scan takes no parameters.
        /// </summary>
        public override async Task<ScanForDevicesResponse> ScanForDevices(Empty request, ServerCallContext context)
        {
            return await _configManager.ScanForDevices();
        }

        /// <summary>
        /// The whole request object is forwarded here and in most query handlers, so the manager
        /// reads whichever fields it needs.
        /// </summary>
        public override async Task<GetDeviceInfoResponse> GetDeviceInfo(GetDeviceInfoRequest request, ServerCallContext context)
        {
            return await _configManager.GetDeviceInfo(request);
        }

        public override async Task<GetDeviceFirmwareVersionResponse> GetDeviceFirmwareVersion(GetDeviceFirmwareVersionRequest request, ServerCallContext context)
        {
            return await _configManager.GetDeviceFirmwareVersion(request);
        }

        public override async Task<GetDeviceNicknameResponse> GetDeviceNickname(GetDeviceNicknameRequest request, ServerCallContext context)
        {
            return await _configManager.GetDeviceNickname(request);
        }

        public override async Task<GetNumInterfacesResponse> GetNumInterfaces(GetNumInterfacesRequest request, ServerCallContext context)
        {
            return await _configManager.GetNumInterfaces(request);
        }

        public override async Task<GetDeviceNameResponse> GetDeviceName(GetDeviceNameRequest request, ServerCallContext context)
        {
            return await _configManager.GetDeviceName(request);
        }

        public override async Task<GetInterfaceInfoResponse> GetInterfaceInfo(GetInterfaceInfoRequest request, ServerCallContext context)
        {
            return await _configManager.GetInterfaceInfo(request);
        }

        public override async Task<GetInterfaceNicknameResponse> GetInterfaceNickname(GetInterfaceNicknameRequest request, ServerCallContext context)
        {
            return await _configManager.GetInterfaceNickname(request);
        }

        public override async Task<Empty> SetDeviceNickname(SetDeviceNicknameRequest request, ServerCallContext context)
        {
            // The setters unpack the request into separate arguments. The manager's Empty result
            // becomes the gRPC reply.
            return await _configManager.SetDeviceNickname(request.Device, request.Nickname);
        }

        public override async Task<Empty> SetInterfaceNickname(SetInterfaceNicknameRequest request, ServerCallContext context)
        {
            // The (short) cast narrows InterfaceId. Unless overflow checking is on for the build,
            // a value above 32767 wraps: 32768 becomes -32768 before it reaches the manager.
            return await _configManager.SetInterfaceNickname(request.Device, (short)request.InterfaceId, request.Nickname);
        }

        public override async Task<GetSupportedEthInterfaceModesResponse> GetSupportedEthInterfaceModes(GetSupportedEthInterfaceModesRequest request, ServerCallContext context)
        {
            // This uses the same short narrowing as SetInterfaceNickname. The same applies to
            // SetEthInterfaceMode and IdentifyInterface below.
            return await _configManager.GetSupportedEthInterfaceModes(request.Device, (short)request.InterfaceId);
        }

        public override async Task<Empty> SetEthInterfaceMode(SetEthernetInterfaceModeRequest request, ServerCallContext context)
        {
            return await _configManager.SetEthInterfaceMode(request.Device, (short)request.InterfaceId, request.Config);
        }

        public override async Task<Empty> IdentifyDevice(IdentifyDeviceRequest request, ServerCallContext context)
        {
            return await _configManager.IdentifyDevice(request.Device);
        }

        public override async Task<Empty> IdentifyInterface(IdentifyInterfaceRequest request, ServerCallContext context)
        {
            return await _configManager.IdentifyInterface(request.Device, (short)request.InterfaceId);
        }

        public override async Task<ReadDcqResponse> ReadDcq(ReadDcqRequest request, ServerCallContext context)
        {
            // The diagnostic calls below pass the whole request through unchanged: DCQ read, cable
            // test, loopback and packet generator.
            return await _configManager.ReadDcq(request);
        }

        public override async Task<RunCableTestResponse> RunCableTest(RunCableTestRequest request, ServerCallContext context)
        {
            return await _configManager.RunCableTest(request);
        }

        public override async Task<Empty> SetLoopback(SetLoopbackRequest request, ServerCallContext context)
        {
            return await _configManager.SetLoopback(request);
        }

        public override async Task<GetLoopbackStateResponse> GetLoopbackState(GetLoopbackStateRequest request, ServerCallContext context)
        {
            return await _configManager.GetLoopbackState(request);
        }

        public override async Task<Empty> SetPacketGeneratorConfig(SetPacketGeneratorConfigRequest request, ServerCallContext context)
        {
            return await _configManager.SetPacketGeneratorConfig(request);
        }

        public override async Task<GetPacketGeneratorConfigResponse> GetPacketGeneratorConfig(GetPacketGeneratorConfigRequest request, ServerCallContext context)
        {
            return await _configManager.GetPacketGeneratorConfig(request);
        }

        public override async Task<GetDeviceCapabilitiesResponse> GetDeviceCapabilities(GetDeviceCapabilitiesRequest request, ServerCallContext context)
        {
            return await _configManager.GetDeviceCapabilities(request);
        }

        public override async Task<GetInterfaceCapabilitiesResponse> GetInterfaceCapabilities(GetInterfaceCapabilitiesRequest request, ServerCallContext context)
        {
            return await _configManager.GetInterfaceCapabilities(request);
        }

        /// <summary>
        /// Both firmware update handlers return UpdateFirmwareResponse, so callers handle the
        /// result the same way whichever request they send.
        /// </summary>
        public override async Task<UpdateFirmwareResponse> UpdateFirmwareFromPath(UpdateFirmwareFromPathRequest request, ServerCallContext context)
        {
            return await _configManager.UpdateFirmwareFromPath(request);
        }

        public override async Task<UpdateFirmwareResponse> UpdateFirmwareFromBlob(UpdateFirmwareFromBlobRequest request, ServerCallContext context)
        {
            return await _configManager.UpdateFirmwareFromBlob(request);
        }

        public override async Task<GetTc10StateResponse> GetTc10State(GetTc10StateRequest request, ServerCallContext context)
        {
            return await _configManager.GetTc10State(request);
        }

        public override async Task<SendTc10CommandResponse> SendTc10Command(SendTc10CommandRequest request, ServerCallContext context)
        {
            return await _configManager.SendTc10Command(request);
        }

        public override Task SubscribeTc10State(SubscribeTc10StateRequest request, IServerStreamWriter<Tc10StateChangedEvent> responseStream, ServerCallContext context)
        {
            // This is the second streaming call. Unlike SubscribeForEvents, it also forwards the
            // request, so the manager can read the subscription's parameters. Cancellation works
            // the same way.
            return _configManager.SubscribeTc10StateAsync(request, responseStream, context.CancellationToken);
        }
    }
}

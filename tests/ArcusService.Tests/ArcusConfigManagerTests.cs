/*
 * Tests ArcusConfigManager from end to end against two simulated devices. Before each test,
 * InitializeAsync scans once and keeps each device's raw EAN and serial, so tests can address the
 * devices through DeviceIdentifier; DisposeAsync closes the manager afterwards. Most tests change
 * a setting and then read it back through the matching getter. FailureOf turns a thrown
 * RpcException into its status code, so rejected input can be checked against InvalidArgument,
 * NotFound or FailedPrecondition. The two streaming subscriptions write into a
 * ChannelStreamWriter, and the test pulls events from it one at a time with NextAsync.
 */
using ArcusService.Services;
using Google.Protobuf;
using Grpc.Core;
using Kvaser.Arcus.Protos;
using Microsoft.Extensions.Logging.Abstractions;

namespace ArcusService.Tests;

/// <summary>
/// The manager as the program creates it, driving the device stand-in in stubs/cl_api: device A
/// has two T1 interfaces with every capability, device B one standard Ethernet interface and none.
/// </summary>
public sealed class ArcusConfigManagerTests : IAsyncLifetime
{
    /// <summary>
    /// Single speed bits that are combined with | in the tests. Together, the 100 and 1000
    /// full-duplex bits form the speed mask that device A reports as supported, and Speed10Full
    /// lies outside that mask.
    /// </summary>
    private const uint Speed100Full = 0x08, Speed1000Full = 0x20, Speed10Full = 0x02;
    /// <summary>
    /// Role bits compared against EthConfig.LinkRole. Follower is the role that interface 0 of
    /// device A reports before any test changes it.
    /// </summary>
    private const uint RoleLeader = 0x01, RoleFollower = 0x04;

    /// <summary>
    /// Built with a null logger factory, so logging produces no output. xUnit constructs the class
    /// once per test, so every test gets its own manager.
    /// </summary>
    private readonly ArcusConfigManager _manager = new(NullLoggerFactory.Instance);
    /// <summary>
    /// Marked null! because xUnit runs InitializeAsync before any test method touches these fields.
    /// </summary>
    private DeviceIdentifier _a = null!;
    private DeviceIdentifier _b = null!;

    public async Task InitializeAsync()
    {
        // Scans through the same manager the tests use. Every test assumes the scan lists device A
        // first and device B second.
        var scan = await _manager.ScanForDevices();
        // DeviceIdentifier takes the raw numeric EAN and serial, not the formatted strings that
        // ScanForDevices also reports.
        _a = new() { Ean = scan.Devices[0].EanRaw, SerialNumber = scan.Devices[0].SerialRaw };
        _b = new() { Ean = scan.Devices[1].EanRaw, SerialNumber = scan.Devices[1].SerialRaw };
    }

    /// <summary>
    /// Returns the close task so that xUnit awaits it before the instance is discarded.
    /// </summary>
    public Task DisposeAsync() => _manager.CloseAsync();

    /// <summary>
    /// Assert.ThrowsAsync demands exactly RpcException, not a derived type, and this helper hands
    /// back only its status code for comparison.
    /// </summary>
    private static async Task<StatusCode> FailureOf(Func<Task> call) => (await Assert.ThrowsAsync<RpcException>(call)).StatusCode;

    [Fact]
    public void Ping_AnswersPong()
    {
        Assert.Equal("Pong: hello", _manager.Ping("hello").Message);
    }

    [Fact]
    public async Task ScanForDevices_ListsBothDevicesWithFormattedEanAndSerial()
    {
        var scan = await _manager.ScanForDevices();

        Assert.Equal(2, scan.DeviceCount);
        // Sequence equality also checks order, and the EANs arrive already formatted with dashes.
        Assert.Equal(new[] { "20-00000-00001-5", "20-00000-00002-2" }, scan.Devices.Select(d => d.DeviceEan));
        Assert.Equal(new[] { "10001", "10002" }, scan.Devices.Select(d => d.SerialNumber));
    }

    [Fact]
    public async Task GetDeviceInfo_ShowsVersionsWithDashesAndTheDate()
    {
        var info = await _manager.GetDeviceInfo(new() { Device = _a });

        Assert.Equal("Sim T1 Dual", info.Name);
        // GetDeviceInfo reports a dash before the last part of the version, while
        // GetDeviceFirmwareVersion reports the same version with dots only.
        Assert.Equal("3.1.4-812", info.FirmwareVersion);
        Assert.Equal("20-00000-00001-5", info.DeviceEan);
        Assert.Equal("10001", info.SerialNumber);
        Assert.Equal("1.2.0", info.BootloaderVersion);
        Assert.Equal("PCB-A rev 3", info.PcbRevision);
        Assert.Equal("2023-11-14", info.ManufacturingDate);
    }

    [Fact]
    public async Task GetDeviceFirmwareVersion_AnswersTheDevicesVersion()
    {
        Assert.Equal("3.1.4.812", (await _manager.GetDeviceFirmwareVersion(new() { Device = _a })).FirmwareVersion);
    }

    [Fact]
    public async Task GetDeviceName_AnswersTheDevicesName()
    {
        Assert.Equal("Sim Eth Single", (await _manager.GetDeviceName(new() { Device = _b })).Name);
    }

    [Fact]
    public async Task GetNumInterfaces_CountsEachDevicesInterfaces()
    {
        Assert.Equal(2, (await _manager.GetNumInterfaces(new() { Device = _a })).NumInterfaces);
        Assert.Equal(1, (await _manager.GetNumInterfaces(new() { Device = _b })).NumInterfaces);
    }

    [Fact]
    public async Task SetDeviceNickname_IsReadBack()
    {
        // The spaces and parentheses in this nickname are accepted by validation.
        await _manager.SetDeviceNickname(_a, "Bench rig (2)");

        Assert.Equal("Bench rig (2)", (await _manager.GetDeviceNickname(new() { Device = _a })).Nickname);
    }

    [Fact]
    public async Task SetInterfaceNickname_IsReadBackForThatInterfaceOnly()
    {
        await _manager.SetInterfaceNickname(_a, 1, "Port two");

        Assert.Equal("Port two", (await _manager.GetInterfaceNickname(new() { Device = _a, InterfaceId = 1 })).Nickname);
        // Interface 0 was never renamed, so it still reads its default: the device name followed
        // by a number. Renaming interface 1 left it untouched.
        Assert.Equal("Sim T1 Dual 1", (await _manager.GetInterfaceNickname(new() { Device = _a, InterfaceId = 0 })).Nickname);
    }

    [Fact]
    public async Task GetInterfaceInfo_ReportsT1ConfigAndPlainEthernetWithout()
    {
        var t1 = await _manager.GetInterfaceInfo(new() { Device = _a, InterfaceId = 0 });
        Assert.Equal(ClInterfaceType.T1, t1.InterfaceType);
        Assert.Equal(ClLinkState.Up, t1.LinkState);
        Assert.Equal(ClLinkSpeed._1000MbitFullDuplex, t1.CurrentLinkSpeed);
        Assert.Equal(ClLinkRole.Follower, t1.CurrentLinkRole);
        // Protobuf messages compare by value, so every field must match, including AnegMode, which
        // stays at its default here.
        Assert.Equal(new EthConfig { LinkSpeed = Speed1000Full, LinkRole = RoleFollower }, t1.EthConfig);
        Assert.Equal(Speed100Full | Speed1000Full, t1.SupportedConfigs.LinkSpeed);

        var t = await _manager.GetInterfaceInfo(new() { Device = _b, InterfaceId = 0 });
        Assert.Equal(ClInterfaceType.T, t.InterfaceType);
        // A standard Ethernet interface has no configurable mode, so both messages are absent
        // rather than present and empty.
        Assert.Null(t.EthConfig);
        Assert.Null(t.SupportedConfigs);
    }

    [Fact]
    public async Task SetEthInterfaceMode_WithinTheSupportedModes_ChangesSpeedAndRole()
    {
        var supported = (await _manager.GetSupportedEthInterfaceModes(_a, 0)).Config;
        // Supported modes come back as masks. The configuration set next picks one speed bit and
        // one role bit from within them.
        Assert.Equal(new EthConfig { LinkSpeed = Speed100Full | Speed1000Full, LinkRole = 0x0F, AnegMode = ClAnegMode.IeeeAnegEnabled }, supported);

        // AnegMode is stated explicitly so that the EthConfig read back can equal the request
        // field for field.
        var config = new EthConfig { LinkSpeed = Speed100Full, LinkRole = RoleLeader, AnegMode = ClAnegMode.Disabled };
        await _manager.SetEthInterfaceMode(_a, 0, config);

        var info = await _manager.GetInterfaceInfo(new() { Device = _a, InterfaceId = 0 });
        Assert.Equal(config, info.EthConfig);
        // The current link speed and role follow the newly set configuration, not just the stored
        // EthConfig.
        Assert.Equal(ClLinkSpeed._100MbitFullDuplex, info.CurrentLinkSpeed);
        Assert.Equal(ClLinkRole.Leader, info.CurrentLinkRole);
    }

    [Fact]
    public async Task IdentifyDeviceAndInterface_Succeed()
    {
        // Neither call returns data to check; the test passes if both complete without throwing.
        await _manager.IdentifyDevice(_b);
        await _manager.IdentifyInterface(_a, 1);
    }

    [Fact]
    public async Task ReadDcq_ReportsAHealthyLink()
    {
        var dcq = await _manager.ReadDcq(new() { Device = _a, InterfaceId = 0 });

        Assert.Equal(7u, dcq.Sqi);
        Assert.Equal(7u, dcq.Lowest);
        // On a healthy link, the lowest SQI equals the current SQI and the worst MSE equals the
        // current MSE.
        Assert.Equal(dcq.Mse, dcq.MseWorst);
    }

    [Fact]
    public async Task RunCableTest_ReportsAGoodHarness()
    {
        var result = await _manager.RunCableTest(new() { Device = _a, InterfaceId = 1 });

        Assert.Equal(ClHarnessStatus.Good, result.HarnessStatus);
        // A good harness reports a distance of zero.
        Assert.Equal(0u, result.Distance);
    }

    [Fact]
    public async Task SetLoopback_IsReportedByGetLoopbackState()
    {
        // Enabling and then disabling shows the reported state follows each call, rather than
        // staying set after the first.
        await _manager.SetLoopback(new() { Device = _a, InterfaceId = 0, Enabled = true });
        Assert.True((await _manager.GetLoopbackState(new() { Device = _a, InterfaceId = 0 })).Enabled);

        await _manager.SetLoopback(new() { Device = _a, InterfaceId = 0, Enabled = false });
        Assert.False((await _manager.GetLoopbackState(new() { Device = _a, InterfaceId = 0 })).Enabled);
    }

    [Fact]
    public async Task SetPacketGeneratorConfig_IsReadBack()
    {
        var config = new PacketGeneratorConfig
        {
            PayloadSize = ClPacketGeneratorPayloadSize._1518,
            PayloadType = ClPacketGeneratorPayloadType.AllOnes,
            GenerateBadPackets = true,
            BurstSize = 8,
            Enabled = true,
        };
        await _manager.SetPacketGeneratorConfig(new() { Device = _a, InterfaceId = 1, Config = config });

        // Equal on the whole message covers every field, including GenerateBadPackets and
        // BurstSize.
        Assert.Equal(config, (await _manager.GetPacketGeneratorConfig(new() { Device = _a, InterfaceId = 1 })).Config);
    }

    [Fact]
    public async Task Capabilities_AreReportedPerDeviceAndInterface()
    {
        // Compared as raw bit masks: device A and its interface report set bits, while device B
        // and its interface report none.
        Assert.Equal(1UL, (await _manager.GetDeviceCapabilities(new() { Device = _a })).Capabilities);
        Assert.Equal(0UL, (await _manager.GetDeviceCapabilities(new() { Device = _b })).Capabilities);
        Assert.Equal(0x1FUL, (await _manager.GetInterfaceCapabilities(new() { Device = _a, InterfaceId = 1 })).Capabilities);
        Assert.Equal(0UL, (await _manager.GetInterfaceCapabilities(new() { Device = _b, InterfaceId = 0 })).Capabilities);
    }

    [Fact]
    public async Task UpdateFirmware_FromPathAndBlob_ReportsTheDevicesResult()
    {
        // GetTempFileName creates an empty file, and the finally block deletes it even if the
        // assertion fails.
        var path = Path.GetTempFileName();
        try
        {
            File.WriteAllBytes(path, [1, 2, 3]);
            Assert.Equal(ClFirmwareUpdateResult.Success, (await _manager.UpdateFirmwareFromPath(new() { Device = _a, FirmwarePath = path })).Result);
        }
        finally
        {
            File.Delete(path);
        }

        var blob = ByteString.CopyFrom(4, 5, 6);
        Assert.Equal(ClFirmwareUpdateResult.Success, (await _manager.UpdateFirmwareFromBlob(new() { Device = _b, FirmwareBlob = blob })).Result);
        // With FirmwareBlob left unset, the blob is an empty ByteString, and the device's
        // FirmwareCorrupt result comes back as a value rather than as an exception.
        Assert.Equal(ClFirmwareUpdateResult.FirmwareCorrupt, (await _manager.UpdateFirmwareFromBlob(new() { Device = _b })).Result);
    }

    [Fact]
    public async Task SendTc10Command_SleepsAndWakesTheInterface()
    {
        // Each command is followed by a state read, showing that Sleep and WakeUp each move the
        // interface between Sleep and Normal.
        Assert.True((await _manager.SendTc10Command(new() { Device = _a, InterfaceId = 0, Command = ClTc10Command.Sleep })).Success);
        Assert.Equal(ClTc10State.Sleep, (await _manager.GetTc10State(new() { Device = _a, InterfaceId = 0 })).State);

        await _manager.SendTc10Command(new() { Device = _a, InterfaceId = 0, Command = ClTc10Command.WakeUp });
        Assert.Equal(ClTc10State.Normal, (await _manager.GetTc10State(new() { Device = _a, InterfaceId = 0 })).State);
    }

    [Fact]
    public async Task SubscribeTc10State_StreamsEachStateChange()
    {
        var writer = new ChannelStreamWriter<Tc10StateChangedEvent>();
        using var cancel = new CancellationTokenSource();
        // Deliberately not awaited yet: the subscription keeps writing events until the token is
        // cancelled.
        var subscription = _manager.SubscribeTc10StateAsync(new() { Device = _a, InterfaceId = 1 }, writer, cancel.Token);

        // The first event is the interface's current state, sent before any command. The ?. lets a
        // missing event fail the assertion instead of throwing.
        Assert.Equal(ClTc10State.Normal, (await writer.NextAsync())?.State);
        await _manager.SendTc10Command(new() { Device = _a, InterfaceId = 1, Command = ClTc10Command.Sleep });
        var changed = await writer.NextAsync();
        Assert.Equal(ClTc10State.Sleep, changed?.State);
        // The event carries the id of the interface that changed, here 1.
        Assert.Equal(1, changed?.InterfaceId);

        // Cancelling ends the stream, and awaiting the subscription shows it then finishes without
        // throwing.
        cancel.Cancel();
        await subscription;
    }

    [Fact]
    public async Task SubscribeForEvents_DeliversAppliedChangesAndNothingForARejectedOne()
    {
        var writer = new ChannelStreamWriter<ArcusConfigEventArgs>();
        using var cancel = new CancellationTokenSource();
        // The task is discarded, and the subscription runs until the token is cancelled at the end
        // of the test.
        _ = _manager.SubscribeForEventsAsync(writer, cancel.Token);

        // The subscriber registers in the background: repeat the first change until it is seen.
        ArcusConfigEventArgs? first = null;
        for (var attempt = 0; attempt < 50 && first is null; attempt++)
        {
            // The whitespace-only nickname arrives in the event as an empty string. A null from
            // NextAsync means nothing was seen yet, so the same change is sent again, up to 50
            // times.
            await _manager.SetDeviceNickname(_a, "  ");
            first = await writer.NextAsync(100);
        }
        Assert.Equal(_a, first?.Device);
        Assert.Equal("", first?.SetDeviceNicknameRequest.Nickname);

        // Rejected with an exception. Because the next event read must be the interface rename,
        // this also proves the rejected change emitted no event.
        await Assert.ThrowsAsync<RpcException>(() => _manager.SetDeviceNickname(_a, "NaN"));
        await _manager.SetInterfaceNickname(_a, 1, "Port two");
        var renamed = await writer.NextAsync();
        Assert.Equal(new SetInterfaceNicknameRequest { Device = _a, InterfaceId = 1, Nickname = "Port two" }, renamed?.SetInterfaceNicknameRequest);

        var config = new EthConfig { LinkSpeed = Speed100Full, LinkRole = RoleFollower };
        await _manager.SetEthInterfaceMode(_a, 0, config);
        // The event carries the configuration exactly as it was requested.
        Assert.Equal(config, (await writer.NextAsync())?.SetEthernetInterfaceModeRequest.Config);
        cancel.Cancel();
    }

    [Fact]
    public async Task Nicknames_AreValidatedAndEmptyResetsToTheDefault()
    {
        // Each of these fails with InvalidArgument: the word undefined, a name with '!', a doubled
        // space, and a 64-character string.
        Assert.Equal(StatusCode.InvalidArgument, await FailureOf(() => _manager.SetDeviceNickname(_a, "undefined")));
        Assert.Equal(StatusCode.InvalidArgument, await FailureOf(() => _manager.SetDeviceNickname(_a, "Rig!")));
        Assert.Equal(StatusCode.InvalidArgument, await FailureOf(() => _manager.SetInterfaceNickname(_a, 0, "Port  one")));
        Assert.Equal(StatusCode.InvalidArgument, await FailureOf(() => _manager.SetDeviceNickname(_a, new string('x', 64))));

        await _manager.SetInterfaceNickname(_a, 0, "Port one");
        // Setting an empty nickname resets the interface to its default name, replacing "Port
        // one".
        await _manager.SetInterfaceNickname(_a, 0, "");
        Assert.Equal("Sim T1 Dual 1", (await _manager.GetInterfaceNickname(new() { Device = _a, InterfaceId = 0 })).Nickname);
    }

    [Fact]
    public async Task EthConfig_IsRejectedWithoutOneSupportedSpeed()
    {
        // No speed bit, two speed bits, and one bit outside the supported mask are all rejected;
        // exactly one supported speed is required.
        Assert.Equal(StatusCode.InvalidArgument, await FailureOf(() =>
            _manager.SetEthInterfaceMode(_a, 0, new() { LinkSpeed = 0, LinkRole = RoleLeader })));
        Assert.Equal(StatusCode.InvalidArgument, await FailureOf(() =>
            _manager.SetEthInterfaceMode(_a, 0, new() { LinkSpeed = Speed100Full | Speed1000Full, LinkRole = RoleLeader })));
        Assert.Equal(StatusCode.InvalidArgument, await FailureOf(() =>
            _manager.SetEthInterfaceMode(_a, 0, new() { LinkSpeed = Speed10Full, LinkRole = RoleLeader })));

        // The rejected calls left the configuration unchanged at the 1000 full-duplex speed it
        // started with.
        Assert.Equal(Speed1000Full, (await _manager.GetInterfaceInfo(new() { Device = _a, InterfaceId = 0 })).EthConfig.LinkSpeed);
    }

    [Fact]
    public async Task AFeatureTheInterfaceLacks_FailsItsPrecondition()
    {
        // Device B reports no capabilities, so DCQ fails with FailedPrecondition rather than
        // NotFound.
        Assert.Equal(StatusCode.FailedPrecondition, await FailureOf(() => _manager.ReadDcq(new() { Device = _b, InterfaceId = 0 })));
    }

    [Fact]
    public async Task AnUnknownDeviceOrInterface_IsNotFound()
    {
        // The EAN is valid but the serial matches no scanned device. Device B has only interface
        // 0, so interface 1 is unknown as well.
        var unknown = new DeviceIdentifier { Ean = _a.Ean, SerialNumber = 99999 };
        Assert.Equal(StatusCode.NotFound, await FailureOf(() => _manager.GetDeviceName(new() { Device = unknown })));
        Assert.Equal(StatusCode.NotFound, await FailureOf(() => _manager.GetInterfaceNickname(new() { Device = _b, InterfaceId = 1 })));
    }

    [Fact]
    public async Task AnUnknownTc10Command_IsAnInvalidArgument()
    {
        Assert.Equal(StatusCode.InvalidArgument, await FailureOf(() =>
            _manager.SendTc10Command(new() { Device = _a, InterfaceId = 0, Command = (ClTc10Command)7 })));
    }

    [Fact]
    public async Task AFirmwarePathThatCannotBeRead_Fails()
    {
        var error = await Assert.ThrowsAsync<RpcException>(() =>
            _manager.UpdateFirmwareFromPath(new() { Device = _a, FirmwarePath = "/nonexistent/firmware.kvftz" }));
        // The failure's status detail contains the FILE_OPEN_ERROR name for the file that could
        // not be opened.
        Assert.Contains("FILE_OPEN_ERROR", error.Status.Detail);
    }
}

/*
 * Runs the built service as a separate dotnet process from the test output folder, tied through
 * --parent-pid to a long sleep process, and waits until its Unix socket appears before calling
 * Ping over that socket. The first test also checks the socket's permissions and the info file's
 * API version. It then checks that a second instance refuses to start, and that killing the parent
 * makes the service exit and delete both files. The second test runs the service where the Kvaser
 * folder is read-only and checks that it still serves. Each test's finally block kills any process
 * still running.
 */
using System.Diagnostics;
using System.Net.Sockets;
using ArcusService.Services;
using Grpc.Net.Client;

namespace ArcusService.Tests;

/// <summary>
/// Runs the built service as a user starts it, with the device stand-in (LD_LIBRARY_PATH), and
/// talks to it over its Unix socket.
/// </summary>
[System.Runtime.Versioning.SupportedOSPlatform("linux")]
public sealed class ProgramTests
{
    /// <summary>
    /// The service's socket path; the client dials it, and the tests poll for it and check that it
    /// is removed.
    /// </summary>
    private const string SocketPath = "/tmp/arcus_grpc_socket.sock";

    /// <summary>
    /// The working directory is the test output folder, so the relative DLL name resolves;
    /// redirecting output lets a caller read what the process prints.
    /// </summary>
    private static Process StartService(string arguments, bool redirectOutput)
    {
        var start = new ProcessStartInfo("dotnet", $"ArcusService.dll {arguments}")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardOutput = redirectOutput,
        };
        return Process.Start(start)!;
    }

    /// <summary>
    /// Polls every 100 ms for up to 30 000 ms, about 300 checks, then checks once more so that a
    /// timeout fails with the given message.
    /// </summary>
    private static async Task WaitUntil(Func<bool> condition, string what)
    {
        for (var waited = 0; !condition() && waited < 30_000; waited += 100)
        {
            await Task.Delay(100);
        }
        Assert.True(condition(), what);
    }

    private static GrpcChannel OpenChannel()
    {
        // The host in the address is nominal: ConnectCallback ignores the endpoint and always
        // connects to the Unix socket.
        return GrpcChannel.ForAddress("http://localhost", new GrpcChannelOptions
        {
            HttpHandler = new SocketsHttpHandler
            {
                ConnectCallback = async (_, cancellationToken) =>
                {
                    var socket = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
                    await socket.ConnectAsync(new UnixDomainSocketEndPoint(SocketPath), cancellationToken);
                    // ownsSocket: true makes disposing the stream also close the socket.
                    return new NetworkStream(socket, ownsSocket: true);
                },
            },
        });
    }

    [Fact]
    public async Task Service_ServesTheSocket_RunsOnce_AndEndsWithItsParent()
    {
        // Killing this process later is what should make the service shut down.
        using var parent = Process.Start("sleep", "300");
        using var service = StartService($"--parent-pid {parent.Id}", redirectOutput: false);
        try
        {
            // Waiting for both files keeps the Ping call from racing the service's startup.
            await WaitUntil(() => File.Exists(SocketPath) && File.Exists(ArcusServiceInfo.FileName), "service started");

            using var channel = OpenChannel();
            var client = new Kvaser.Arcus.Protos.ArcusService.ArcusServiceClient(channel);
            Assert.Equal("Pong: hi", (await client.PingAsync(new() { Message = "hi" })).Message);
            Assert.Contains("\"ApiVersion\": \"0.1.0\"", File.ReadAllText(ArcusServiceInfo.FileName));
            // The expected mode is read and write for user, group and others, with no execute
            // bits; the comparison is exact.
            var readWriteForAll = UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.GroupRead
                | UnixFileMode.GroupWrite | UnixFileMode.OtherRead | UnixFileMode.OtherWrite;
            Assert.Equal(readWriteForAll, File.GetUnixFileMode(SocketPath));

            // ReadToEndAsync returns only once the second process closes its standard output, so
            // the refusal message is complete before the check.
            using var second = StartService("", redirectOutput: true);
            var output = await second.StandardOutput.ReadToEndAsync();
            Assert.True(second.WaitForExit(30_000));
            Assert.Contains("Another ArcusService process is already running!", output);

            parent.Kill();
            Assert.True(service.WaitForExit(30_000), "service ends with its parent");
            Assert.False(File.Exists(SocketPath));
            Assert.False(File.Exists(ArcusServiceInfo.FileName));
        }
        finally
        {
            // A failed assertion jumps here, so leftover processes are killed instead of holding
            // the socket for the next test.
            if (!service.HasExited)
            {
                service.Kill();
            }
            if (!parent.HasExited)
            {
                parent.Kill();
            }
        }
    }

    [Fact]
    public async Task Service_Starts_WhenItCannotMakeTheInfoFolder()
    {
        // The service runs in a mount namespace of its own, where the machine-wide Kvaser folder
        // is read-only, as for a service without rights to write there.
        var kvaserFolder = Path.GetDirectoryName(Path.GetDirectoryName(ArcusServiceInfo.FileName))!;
        using var parent = Process.Start("sleep", "300");
        // unshare -m keeps the read-only mount private to this process tree, and exec replaces the
        // shell with dotnet, so service tracks the service process itself.
        using var service = Process.Start(new ProcessStartInfo("unshare", ["-m", "sh", "-c",
            $"mkdir -p {kvaserFolder} && mount -t tmpfs -o ro tmpfs {kvaserFolder} && exec dotnet ArcusService.dll --parent-pid {parent.Id}"])
        {
            WorkingDirectory = AppContext.BaseDirectory,
        })!;
        try
        {
            // Stopping also on exit makes a crash fail at once instead of after the full 30 s
            // wait.
            await WaitUntil(() => File.Exists(SocketPath) || service.HasExited, "service started or ended");
            Assert.False(service.HasExited, "service runs on without its info file");

            using var channel = OpenChannel();
            var client = new Kvaser.Arcus.Protos.ArcusService.ArcusServiceClient(channel);
            Assert.Equal("Pong: hi", (await client.PingAsync(new() { Message = "hi" })).Message);

            parent.Kill();
            Assert.True(service.WaitForExit(30_000), "service ends with its parent");
        }
        finally
        {
            if (!service.HasExited)
            {
                service.Kill();
            }
            if (!parent.HasExited)
            {
                parent.Kill();
            }
        }
    }
}

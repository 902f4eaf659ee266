using ArcusService;
using ArcusService.Services;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.AspNetCore.Server.Kestrel.Transport.NamedPipes;
using System.Diagnostics;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;

public class Program
{
    private static void Main(string[] args)
    {
        // Ensure only one ArcusService instance is running
        var singleInstanceMutex = new System.Threading.Mutex(false, "Global\\Kvaser.Arcus.ArcusService.SingleInstance");
        bool hasInstanceLock;
        try
        {
            // A zero timeout never blocks. It returns false at once if another process holds the
            // mutex. The "Global\" prefix makes the name visible across sessions on Windows.
            hasInstanceLock = singleInstanceMutex.WaitOne(0);
        }
        catch (System.Threading.AbandonedMutexException)
        {
            // Previous process exited unexpectedly; lock is now acquired.
            hasInstanceLock = true;
        }

        if (!hasInstanceLock)
        {
            Console.WriteLine("Another ArcusService process is already running!");
            singleInstanceMutex.Dispose();
            Environment.Exit(0);
            return;
        }

        // Clears any info file left by an earlier run. This instance writes its own only after
        // startup succeeds.
        ArcusServiceInfo.Remove();

        var builder = WebApplication.CreateBuilder(args);
        // No URL endpoints are bound. Only the listeners added in ConfigureKestrel below are used.
        builder.WebHost.UseUrls(Array.Empty<string>());

        // Read options before ConfigureKestrel so we can use them in the lambda.
        var arcusServiceSection = builder.Configuration.GetSection(ArcusServiceOptions.Section);
        builder.Services.Configure<ArcusServiceOptions>(arcusServiceSection);
        var arcusServiceOptionsForKestrel = arcusServiceSection.Get<ArcusServiceOptions>();
        var ipcSocketFileModeValue = arcusServiceOptionsForKestrel?.IpcSocketFileMode;
        // The value is trimmed before matching, so " 660 " selects 0660. Null, empty and
        // unrecognised values all give 0666.
        var ipcSocketFileMode = ipcSocketFileModeValue?.Trim() switch
        {
            "0660" or "660" => UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.GroupRead | UnixFileMode.GroupWrite,
            "0666" or "666" or null or "" => UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.GroupRead | UnixFileMode.GroupWrite | UnixFileMode.OtherRead | UnixFileMode.OtherWrite,
            _ => UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.GroupRead | UnixFileMode.GroupWrite | UnixFileMode.OtherRead | UnixFileMode.OtherWrite
        };
        // Warns only for non-blank values outside the four accepted spellings.
        if (!string.IsNullOrWhiteSpace(ipcSocketFileModeValue) && ipcSocketFileModeValue is not ("0660" or "660" or "0666" or "666"))
        {
            Console.WriteLine($"Warning: Unsupported IpcSocketFileMode '{ipcSocketFileModeValue}'. Falling back to 0666.");
        }

        // Socket file for gRPC UDS; placed in the temp directory.
        var ipcSocketPath = OperatingSystem.IsLinux()
            ? Path.Combine(Path.GetTempPath(), "arcus_grpc_socket.sock")
            : null;

        if (OperatingSystem.IsWindows())
        {
            builder.WebHost.UseNamedPipes(pipeOptions =>
            {
                // Repeated inside the lambda so the Windows-only PipeSecurity calls are guarded
                // where they actually run.
                if (OperatingSystem.IsWindows())
                {
                    var pipeSecurity = new PipeSecurity();

                    // Full control for Local System — covers sessions where the effective
                    // identity is SYSTEM (e.g. production autostart via SYSTEM task).
                    pipeSecurity.AddAccessRule(new PipeAccessRule(
                        new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null),
                        PipeAccessRights.FullControl,
                        AccessControlType.Allow));

                    // Full control for the Administrators group — gives Administrator account access.
                    pipeSecurity.AddAccessRule(new PipeAccessRule(
                        new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null),
                        PipeAccessRights.FullControl,
                        AccessControlType.Allow));

                    // Full control for the process owner (helps in dev when running as a regular user).
                    var processOwner = WindowsIdentity.GetCurrent().User;
                    if (processOwner is not null)
                        pipeSecurity.AddAccessRule(new PipeAccessRule(
                            processOwner,
                            PipeAccessRights.FullControl,
                            AccessControlType.Allow));

                    // When running as a service (Session 0), all logged-in users appear as
                    // Authenticated Users in their token regardless of their namespace (local
                    // or Azure AD).  A broad Session 0 rule is therefore required so client
                    // processes can connect even when running under a different account than
                    // the one that launched ArcusService.
                    // In interactive sessions all processes share the same sid,
                    // so a per-user rule is sufficient and this broad rule is skipped.
                    if (!Environment.UserInteractive)
                    {
                        // Authenticated users get data, attribute and new-instance rights, but not
                        // FullControl, so they cannot change the pipe's permissions.
                        pipeSecurity.AddAccessRule(new PipeAccessRule(
                            new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null),
                            PipeAccessRights.ReadData | PipeAccessRights.WriteData |
                            PipeAccessRights.CreateNewInstance | PipeAccessRights.ReadExtendedAttributes |
                            PipeAccessRights.WriteExtendedAttributes | PipeAccessRights.ReadAttributes |
                            PipeAccessRights.WriteAttributes | PipeAccessRights.ReadPermissions,
                            AccessControlType.Allow));
                    }

                    pipeOptions.PipeSecurity = pipeSecurity;
                    // This must stay false. Otherwise the pipe is limited to the current user, and
                    // the rules above for other accounts would have no effect.
                    pipeOptions.CurrentUserOnly = false;
                }
            });
        }

        builder.WebHost.ConfigureKestrel(kestrelOptions =>
        {
            if (OperatingSystem.IsLinux() && !string.IsNullOrEmpty(ipcSocketPath))
            {
                // HTTP/2 over Unix Domain Socket (UDS) for Linux.
                kestrelOptions.ListenUnixSocket(ipcSocketPath, listenOptions =>
                {
                    // gRPC needs HTTP/2. Without TLS there is no protocol negotiation, so the
                    // endpoint is pinned to HTTP/2 only.
                    listenOptions.Protocols = HttpProtocols.Http2;
                });
            }
            else if (OperatingSystem.IsWindows())
            {
                // HTTP/2 over Named Pipes for Windows.
                kestrelOptions.ListenNamedPipe("arcus_grpc_pipe", listenOptions =>
                {
                    listenOptions.Protocols = HttpProtocols.Http2;
                });
            }
        });

        // Both registrations resolve to the same singleton. The factory forwards the interface to
        // the concrete instance instead of creating a second one.
        builder.Services.AddSingleton<ArcusConfigManager>();
        builder.Services.AddSingleton<IArcusConfigManager>(sp => sp.GetRequiredService<ArcusConfigManager>());

        builder.Services.AddGrpc();
        var app = builder.Build();

        app.MapGrpcService<ArcusConfigService>();
        app.MapGet("/", () => "Communication with gRPC endpoints must be made through a gRPC client. To learn how to create a client, visit: https://go.microsoft.com/fwlink/?linkid=2086909");

        app.Lifetime.ApplicationStarted.Register(() =>
        {
            Console.WriteLine("Application started");

            // Harden Unix socket permissions so non-root users can connect.
            if (OperatingSystem.IsLinux() && !string.IsNullOrEmpty(ipcSocketPath) && File.Exists(ipcSocketPath))
            {
                try
                {
                    // Runs only after startup because the socket file exists only once Kestrel has
                    // bound it. A failure is logged as a warning and the socket keeps its default
                    // mode.
                    File.SetUnixFileMode(ipcSocketPath, ipcSocketFileMode);
                }
                catch (Exception ex) when (ex is UnauthorizedAccessException or IOException or PlatformNotSupportedException)
                {
                    Console.WriteLine($"Warning: Failed to set Unix socket permissions on {ipcSocketPath}: {ex.Message}");
                }
            }

            // Initialize and possibly open Cityline CAN interface
            try
            {
                // Singletons are created lazily, so resolving here is what runs the manager's
                // initialization. If it fails, the app stops and no service info file is written.
                app.Services.GetRequiredService<ArcusConfigManager>();
            }
            catch (Exception e)
            {
                Console.WriteLine($"Failed to initialize ArcusConfigManager: {e.Message}");
                app.Services.GetRequiredService<IHostApplicationLifetime>().StopApplication();
                return;
            }

            try
            {
                // A failure here is only logged, and the service keeps running.
                new ArcusServiceInfo().Save();
            }
            catch (Exception e)
            {
                Console.WriteLine($"Failed to write service info file: {e.Message}");
            }
        });

        // If a parent PID is supplied (via ARCUS_PARENT_PID env var or --parent-pid
        // arg) and that process exits, shut down too. Applications spawn ArcusService
        // in that priority order:
        //   1. ARCUS_PARENT_PID env var  (Windows / MSBuild)
        //   2. --parent-pid <pid> CLI arg (Linux)
        int parentPid = 0;
        var parentPidValue = Environment.GetEnvironmentVariable("ARCUS_PARENT_PID");
        if (!string.IsNullOrEmpty(parentPidValue))
        {
            // On a parse failure parentPid stays 0, so the CLI argument is tried next.
            int.TryParse(parentPidValue, out parentPid);
        }

        if (parentPid == 0)
        {
            // Fall back to CLI arg for applications that don't support env var inheritance.
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--parent-pid" && int.TryParse(args[i + 1], out int pid))
                {
                    parentPid = pid;
                    break;
                }
            }
        }

        // Zero or negative values mean no parent is watched.
        if (parentPid > 0)
        {
            try
            {
                // This throws ArgumentException if no process has that id.
                var parent = Process.GetProcessById(parentPid);
                var lifetime = app.Services.GetRequiredService<IHostApplicationLifetime>();
                // Runs on the thread pool. StopApplication triggers the ApplicationStopping
                // handlers below.
                parent.WaitForExitAsync().ContinueWith(_ =>
                {
                    Console.WriteLine($"Parent process {parentPid} has exited; shutting down ArcusService.");
                    lifetime.StopApplication();
                }, TaskScheduler.Default);
            }
            catch (ArgumentException)
            {
                // Parent already gone before we even started.
                Console.WriteLine($"Parent process {parentPid} not found at startup; exiting.");
                // Exits before app.Run, so no stopping handlers run. The mutex is released when
                // the process ends.
                Environment.Exit(0);
                return;
            }
        }

        app.Lifetime.ApplicationStopping.Register(() =>
        {
            try
            {
                // Closes the Cityline CAN interface if opened
                var manager = app.Services.GetRequiredService<ArcusConfigManager>();
                // The callback is synchronous, so shutdown blocks until the manager is closed.
                // That happens before the socket file is removed.
                manager.CloseAsync().GetAwaiter().GetResult();
                Console.WriteLine("Cityline client API shut down");
            }
            catch (Exception e)
            {
                Console.WriteLine($"Error shutting down Cityline client API: {e.Message}");
            }

            // Clean up the Unix socket file if it was created (on Linux).
            if (OperatingSystem.IsLinux() && !string.IsNullOrEmpty(ipcSocketPath) && File.Exists(ipcSocketPath))
            {
                try
                {
                    File.Delete(ipcSocketPath);
                }
                catch (Exception ex) when (ex is UnauthorizedAccessException or IOException)
                {
                    Console.WriteLine($"Warning: Failed to delete Unix socket file {ipcSocketPath}: {ex.Message}");
                }
            }
        });
        app.Lifetime.ApplicationStopped.Register(() =>
        {
            ArcusServiceInfo.Remove();
        });
        // The mutex is held until the host has fully stopped, so a new instance cannot start while
        // this one is still shutting down.
        app.Lifetime.ApplicationStopped.Register(() =>
        {
            singleInstanceMutex.Dispose();
        });

        app.Run();
    }
}

/*
 * Holds the configuration section name and the IPC socket file-mode setting, defaulting to "0666".
 */
namespace ArcusService
{
    public sealed class ArcusServiceOptions
    {
        public const string Section = "ArcusService";

        public string IpcSocketFileMode { get; set; } = "0666";
    }
}

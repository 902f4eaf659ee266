using System;
using System.IO;
using System.Text.Json;
using CsBindgen;

namespace ArcusService.Services
{
    /// <summary>
    /// Information about the Arcus service.
    /// This is saved in a JSON file and can be read by clients.
    /// </summary>
    public sealed class ArcusServiceInfo
    {
        /// <summary>
        /// Runs once before first use, so Save can write the file without creating folders itself.
        /// </summary>
        static ArcusServiceInfo()
        {
            var dir = System.IO.Path.GetDirectoryName(FileName) ?? "";
            // An empty or whitespace directory means the file path has no folder part, so nothing
            // is created.
            if (!string.IsNullOrWhiteSpace(dir))
            {
                if (!Directory.Exists(dir))
                {
                    // CreateDirectory also makes the missing parent folders under the common
                    // application data folder. Errors are caught as in Save, so a folder that
                    // can't be made never stops the service; Save then warns of the failed write.
                    try
                    {
                        Directory.CreateDirectory(dir);
                    }
                    catch (Exception ex)
                    {
                        // Non-fatal: log to console.
                        Console.WriteLine("Warning: Failed to create service info folder " + dir + ": " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Constructs a new ArcusServiceInfo instance.
        /// </summary>
        public unsafe ArcusServiceInfo()
        {
            uint major, minor, patch;
            // The version comes from the native library, so the file shows the library's API
            // version, e.g. 1, 4, 2 gives "1.4.2".
            NativeMethods.cl_get_api_version(&major, &minor, &patch);
            ApiVersion = $"{major}.{minor}.{patch}";
        }

        /// <summary>
        /// Writes the information to persistent storage.
        /// Clients can then read this information to know that
        /// the service is running and what version it is.
        /// </summary>
        public void Save()
        {
            // Errors are caught, so a failed write never stops the service; clients then just find
            // no file or an old one.
            try
            {
                // An anonymous object keeps the file to the single ApiVersion property, written
                // indented.
                string json = JsonSerializer.Serialize(new { ApiVersion }, serializerOptions);
                File.WriteAllText(FileName, json);
            }
            catch (Exception ex)
            {
                // Non-fatal: log to console.
                Console.WriteLine("Warning: Failed to save service info to " + FileName + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Removes the saved service info file, if it exists.
        /// Typically called when the service is shut down, to indicate that
        /// the service is no longer running.
        /// </summary>
        public static void Remove()
        {
            // Remove is static, so it can run at shutdown without an instance, and it swallows
            // errors just like Save.
            try
            {
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
            }
            catch (Exception ex)
            {
                // Non-fatal: log to console.
                Console.WriteLine("Warning: Failed to remove service info file " + FileName + ": " + ex.Message);
            }
        }

        /// <summary>
        /// The path sits in a machine-wide folder, so clients running as other users read the same
        /// file.
        /// </summary>
        public static readonly string FileName = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "Kvaser", "Arcus", "ArcusService.info.json");

        private static readonly JsonSerializerOptions serializerOptions = new() { WriteIndented = true };
        public readonly string ApiVersion;
    }
}

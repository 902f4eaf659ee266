/*
 * Protobuf enums whose OriginalName attributes tie each C# member to its proto value name.
 */
using Google.Protobuf.Reflection;

namespace Kvaser.Arcus.Protos;

/// <summary>
/// Values equal cl_aneg_mode_t's numbers (0 disabled, 1 IEEE autonegotiation), so a numeric cast
/// between them keeps the meaning.
/// </summary>
public enum ClAnegMode
{
    [OriginalName("CL_ANEG_MODE_DISABLED")]
    Disabled = 0,

    [OriginalName("CL_ANEG_MODE_IEEE_ANEG_ENABLED")]
    IeeeAnegEnabled = 1,
}

public enum ClDeviceCapability
{
    [OriginalName("CL_DEVICE_CAPABILITY_NONE")]
    None = 0,
}

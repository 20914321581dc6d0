/*
 * Eight-byte value for a native device configuration; ReleaseNative passes its pointer to
 * NativeMethods.DestroyDeviceConfig.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct WCVTDeviceConfig
{
    private long _native;

    public static unsafe void ReleaseNative(WCVTDeviceConfig* config)
    {
        NativeMethods.DestroyDeviceConfig(config);
    }
}

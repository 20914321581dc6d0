/*
 * Eight-byte value for a native USB camera device; ReleaseNative passes its pointer to
 * NativeMethods.DestroyDeviceUSBCam.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct WCVTDeviceUSBCam
{
    private long _native;

    public static unsafe void ReleaseNative(WCVTDeviceUSBCam* camera)
    {
        NativeMethods.DestroyDeviceUSBCam(camera);
    }
}

/*
 * Eight-byte value for a native file download; ReleaseNative passes its pointer to
 * NativeMethods.DestroyDownloadFile.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct WCVTDownloadFile
{
    private long _native;

    public static unsafe void ReleaseNative(WCVTDownloadFile* download)
    {
        NativeMethods.DestroyDownloadFile(download);
    }
}

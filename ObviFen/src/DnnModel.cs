/*
 * Eight-byte value for a native model; ReleaseNative passes its pointer to
 * NativeMethods.DestroyDnnModel.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct DnnModel
{
    private long _native;

    public static unsafe void ReleaseNative(DnnModel* model)
    {
        NativeMethods.DestroyDnnModel(model);
    }
}

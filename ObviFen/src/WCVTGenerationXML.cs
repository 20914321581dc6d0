/*
 * Opaque 8-byte value type standing for the native XML generation object; Destroy forwards to cyn.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTGenerationXML
{
    private long _data;

    [SpecialName]
    public static unsafe void Destroy(
        WCVTGenerationXML* instance
    )
    {
        NativeMethods.cyn(
            instance
        );
    }
}

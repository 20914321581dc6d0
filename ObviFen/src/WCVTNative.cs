/*
 * Gives managed code typed pointers for engine objects: wrapper classes keep a pointer to one of
 * these structs and pass it to NativeMethods without touching its content. Sequential layout with
 * a fixed size of 8 keeps the managed view the size of the blocks the wrappers allocate and free
 * with NativeMethods.@new and delete.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The engine's opaque objects. Like the other WCVT* structs each is an 8-byte block; it holds
// the handle of the engine object that does the work (see NativeMethods.bind).

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTMainProcess
{
    /// <summary>
    /// Private and never read here; it only gives the struct its 8 bytes, which must stay equal to
    /// the 8 passed to NativeMethods.@new and delete.
    /// </summary>
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerTrainSet
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerMark
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerImageView
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerAugment
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerValidation
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerDownload
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerProject
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerDevice
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerLicense
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTHandlerAutomation
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTProject
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTImageSet
{
    private long _native;
}

/// <summary>
/// DRAVIVIOTrainSetCLI frees this block with TrainSetDestroyBlock followed by an 8-byte delete.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTTrainSet
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct NativeMarkLayout
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTDNNClass
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTWorkflow
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTGeneration
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTDeviceCalibration
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTToolDarknetViewer
{
    private long _native;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct WCVTUser
{
    private long _native;
}

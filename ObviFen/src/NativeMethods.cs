using System;
using System.Runtime.InteropServices;

//
//                                NativeMethods
// ****************************************************************************
// The engine's export table, which the wrappers call.
//
// DESCRIPTION: Every engine object lives in an 8-byte block from @new. The block holds the
// handle of the managed engine object (bind); the destructor functions free that handle
// (release), and delete frees the block.
//
////////////////////////////////////////////////////////////////////////////////
internal static unsafe partial class NativeMethods
{
    public static void* @new(ulong Size)
    {
        return Marshal.AllocHGlobal((IntPtr)(long)Size).ToPointer();
    }

    public static void delete(void* Ptr, ulong Size)
    {
        Marshal.FreeHGlobal((IntPtr)Ptr);
    }

    // Stores the handle of Obj in the block and returns the block.
    internal static void* bind(void* Ptr, object Obj)
    {
        *(long*)Ptr = GCHandle.ToIntPtr(GCHandle.Alloc(Obj)).ToInt64();
        return Ptr;
    }

    // A new block for Obj, or null for no object.
    internal static void* wrap(object Obj)
    {
        return Obj == null ? null : bind(@new(8), Obj);
    }

    internal static T of<T>(void* Ptr) where T : class
    {
        return (T)GCHandle.FromIntPtr(new IntPtr(*(long*)Ptr)).Target;
    }

    internal static void release(void* Ptr)
    {
        GCHandle.FromIntPtr(new IntPtr(*(long*)Ptr)).Free();
        *(long*)Ptr = 0;
    }

    // Struct destructors of WCVT*.cs.
    public static void DestroyDeviceConfig(WCVTDeviceConfig* P) { release(P); }
    public static void DestroyDeviceUSBCam(WCVTDeviceUSBCam* P) { release(P); }
    public static void DestroyDnnModel(DnnModel* P) { release(P); }
    public static void DestroyDownloadFile(WCVTDownloadFile* P) { release(P); }
    public static void DestroyGenerationDarknet(WCVTGenerationDarknet* P) { release(P); }
    public static void DestroyGenerationFile(WCVTGenerationFile* P) { release(P); }
    public static void cyn(WCVTGenerationXML* P) { release(P); }

    // WCVTMainProcess
    public static void dka(WCVTMainProcess* P) { of<DRAVIVIOMainProcess>(P).destroy(); release(P); }

    // WCVTToolDarknetViewer
    public static WCVTToolDarknetViewer* dow(WCVTToolDarknetViewer* P) { return (WCVTToolDarknetViewer*)bind(P, new DRAVIVIOToolDarknetViewer()); }
    public static void dox(WCVTToolDarknetViewer* P) { release(P); }
}

using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ObviFen
{
//
//                              CVTDNNClassCLI
// ****************************************************************************
// DNN class for CLI: a class of objects that the network learns.
//
// DESCRIPTION: Please refer to DRAVIVIODNNClass class definition for details.
//
////////////////////////////////////////////////////////////////////////////////
public class CVTDNNClassCLI
{
    private unsafe WCVTDNNClass* _pwClass;

    private unsafe CVTDNNClassCLI(WCVTDNNClass* Class)
    {
        _pwClass = Class;
    }

    ~CVTDNNClassCLI()
    {
        unsafe
        {
            if (_pwClass != null)
            {
                NativeMethods.DNNClassDestroy(_pwClass);
                NativeMethods.delete(_pwClass, 8uL);
            }
        }
    }

    internal static unsafe CVTDNNClassCLI wrap(IntPtr Class)
    {
        return Class == IntPtr.Zero ? null : new CVTDNNClassCLI((WCVTDNNClass*)Class);
    }

    internal static CVTDNNClassCLI[] wrapAll(IntPtr[] Classes)
    {
        return Array.ConvertAll(Classes, wrap);
    }

    // The native classes of the wrappers; null stays null.
    internal static unsafe IntPtr[] pointers(CVTDNNClassCLI[] Classes)
    {
        return Classes == null ? null : Array.ConvertAll(Classes, c => (IntPtr)c._pwClass);
    }

    // The class with the unique id Idx (as DRAVIVIOMarkCLI.getClassIdx gives it), or null.
    public static CVTDNNClassCLI getDNNClassByIdx(CVTDNNClassCLI[] Classes, int Idx)
    {
        return Array.Find(Classes, c => c.getUniqueId() == Idx);
    }

    public unsafe WCVTDNNClass* getWrapperClass()
    {
        return _pwClass;
    }

    public unsafe string getName() { return NativeMethods.DNNClassGetName(_pwClass); }
    public unsafe int getDNNId() { return NativeMethods.DNNClassGetDNNId(_pwClass); }
    public unsafe int getUniqueId() { return NativeMethods.DNNClassGetUniqueId(_pwClass); }
    public unsafe string getComment() { return NativeMethods.DNNClassGetComment(_pwClass); }
    public unsafe Color getColor() { return NativeMethods.DNNClassGetColor(_pwClass); }
    public unsafe string getSamplePath() { return NativeMethods.DNNClassGetSamplePath(_pwClass); }

    // The sample image, read from the sample path; null without one.
    public unsafe Bitmap getSampleImage() { return NativeMethods.DNNClassGetSampleImage(_pwClass); }

    // Two wrappers are equal when they stand for the same class.
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool equal(CVTDNNClassCLI Other)
    {
        return Other != null && NativeMethods.DNNClassEqual(_pwClass, Other._pwClass);
    }

    public override string ToString()
    {
        return getName();
    }
}
}

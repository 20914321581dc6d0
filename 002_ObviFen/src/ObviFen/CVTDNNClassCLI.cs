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
                NativeMethods.@delete((void*)_pwClass, 8uL);
            }
        }
    }

    internal static unsafe CVTDNNClassCLI wrap(IntPtr Class)
    {
        return Class == IntPtr.Zero ? null : new CVTDNNClassCLI((WCVTDNNClass*)Class);
    }

    public unsafe WCVTDNNClass* getWrapperClass()
    {
        return _pwClass;
    }

    public unsafe string getName() { return NativeMethods.DNNClassGetName(_pwClass); }
    public unsafe int getDNNId() { return NativeMethods.DNNClassGetDNNId(_pwClass); }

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

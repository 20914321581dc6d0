using System;
using System.Runtime.InteropServices;

namespace ObviFen
{
//
//                          DRAVIVIOHandlerLicenseCLI
// ****************************************************************************
// Licence handling class for CLI.
//
// DESCRIPTION: Please refer to DRAVIVIOHandlerLicense class definition for details.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOHandlerLicenseCLI : IDisposable
{
    private unsafe WCVTHandlerLicense* _pwLicenseHandler;

    internal unsafe DRAVIVIOHandlerLicenseCLI(WCVTHandlerLicense* Handler)
    {
        _pwLicenseHandler = Handler;
    }

    public unsafe void destroy()
    {
        WCVTHandlerLicense* ptr = _pwLicenseHandler;
        if (ptr != null)
        {
            NativeMethods.LicenseDestroy(ptr);
            NativeMethods.delete(ptr, 8uL);
            _pwLicenseHandler = null;
        }
        GC.KeepAlive(this);
    }

    // Stores the key the user entered.
    public unsafe void setLicenseKey(string Key)
    {
        WCVTHandlerLicense* ptr = _pwLicenseHandler;
        if (ptr != null)
        {
            NativeMethods.LicenseSetKey(ptr, Key);
        }
    }

    // Asks the licence server whether the key is valid for the serial of this computer.
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool validateLicenseKey(string Key, string Serial)
    {
        WCVTHandlerLicense* ptr = _pwLicenseHandler;
        return ptr != null && NativeMethods.LicenseValidateKey(ptr, Key, Serial);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            destroy();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}

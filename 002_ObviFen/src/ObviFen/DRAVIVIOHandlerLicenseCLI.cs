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
            NativeMethods.@delete((void*)ptr, 8uL);
            _pwLicenseHandler = null;
        }
        GC.KeepAlive((object)this);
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
        GC.SuppressFinalize((object)this);
    }
}
}

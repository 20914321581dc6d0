// main namespace //
namespace ObviFen
{
//
//                         DRAVIVIOMainProcessCLI
// ****************************************************************************
// Main process class instance for DRAVIVIOMainProcess wrapper.
//
// DESCRIPTION: Please refer to DRAVIVIOMainProcess class definition for
// details.
//
////////////////////////////////////////////////////////////////////////////////

public class DRAVIVIOMainProcessCLI : System.IDisposable
{
    /// <summary>
    /// Owned native main process. It is released last in destroy.
    /// </summary>
    private unsafe WCVTMainProcess* _pwMainProcess;
    private DRAVIVIOHandlerTrainSetCLI _pTrainSetHandler;
    private DRAVIVIOHandlerMarkCLI _pMarkHandler;
    private DRAVIVIOHandlerImageViewCLI _pImageViewHander;
    private DRAVIVIOHandlerAugmentCLI _pAugmentHandler;
    private DRAVIVIOHandlerValidationCLI _pValidationHandler;
    private DRAVIVIOHandlerDownloadCLI _pDownloadHandler;
    private DRAVIVIOHandlerProjectCLI _pProjectHandler;
    private DRAVIVIOHandlerDeviceCLI _pDeviceHandler;
    private DRAVIVIOHandlerLicenseCLI _pLicenseHandler;
    private DRAVIVIOHandlerAutomationCLI _pAutomationHandler;

    //
    //                        DRAVIVIOMainProcessCLI
    // ********************************************************************
    // Create the native main process from the configuration file and a wrapper for each of
    // its handlers.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe DRAVIVIOMainProcessCLI(string ConfigPath)
    {
        WCVTMainProcess* memory = (WCVTMainProcess*)NativeMethods.@new(8);
        try
        {
            _pwMainProcess = NativeMethods.MainProcessCreate(memory, ConfigPath);
        }
        catch
        {
            NativeMethods.delete(memory, 8);
            throw;
        }
        _pTrainSetHandler = new DRAVIVIOHandlerTrainSetCLI(NativeMethods.MainProcessGetHndTrainSet(_pwMainProcess));
        _pMarkHandler = new DRAVIVIOHandlerMarkCLI(NativeMethods.MainProcessGetHndMark(_pwMainProcess));
        _pImageViewHander = new DRAVIVIOHandlerImageViewCLI(NativeMethods.MainProcessGetHndImageView(_pwMainProcess));
        _pAugmentHandler = new DRAVIVIOHandlerAugmentCLI(NativeMethods.MainProcessGetHndAugment(_pwMainProcess));
        _pValidationHandler = new DRAVIVIOHandlerValidationCLI(NativeMethods.MainProcessGetHndValidation(_pwMainProcess));
        _pDownloadHandler = new DRAVIVIOHandlerDownloadCLI(NativeMethods.MainProcessGetHndDownload(_pwMainProcess));
        _pProjectHandler = new DRAVIVIOHandlerProjectCLI(NativeMethods.MainProcessGetHndProject(_pwMainProcess));
        _pDeviceHandler = new DRAVIVIOHandlerDeviceCLI(NativeMethods.MainProcessGetHndDevice(_pwMainProcess));
        _pLicenseHandler = new DRAVIVIOHandlerLicenseCLI(NativeMethods.MainProcessGetHndLicense(_pwMainProcess));
        _pAutomationHandler = new DRAVIVIOHandlerAutomationCLI(NativeMethods.MainProcessGetHndAutomation(_pwMainProcess));
    }

    //
    //                            destroy
    // ********************************************************************
    // Destroy the class.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe void destroy()
    {
        // Each handler is read into a local, released if present, and its field nulled. Afterwards
        // the matching getter returns null, and a second destroy skips it.
        DRAVIVIOHandlerTrainSetCLI _pTrainSetHandlerTmp = _pTrainSetHandler;
            if ( (_pTrainSetHandlerTmp != null) )
                _pTrainSetHandlerTmp.destroy();
        _pTrainSetHandler = null;

        DRAVIVIOHandlerMarkCLI _pMarkHandlerTmp = _pMarkHandler;
            // The mark and validation wrappers are released through Dispose; the others use
            // destroy.
            if ( (_pMarkHandlerTmp != null) )
                _pMarkHandlerTmp.Dispose();
         _pMarkHandler = null;

        DRAVIVIOHandlerImageViewCLI _pImageViewHanderTmp = _pImageViewHander;
            if ( (_pImageViewHanderTmp != null) )
                _pImageViewHanderTmp.destroy();
         _pImageViewHander = null;

        DRAVIVIOHandlerAugmentCLI _pAugmentHandlerTmp = _pAugmentHandler;
            if ( (_pAugmentHandlerTmp != null) )
                _pAugmentHandlerTmp.destroy();
         _pAugmentHandler = null;

        DRAVIVIOHandlerValidationCLI _pValidationHandlerTmp = _pValidationHandler;
            if ( (_pValidationHandlerTmp != null) )
                _pValidationHandlerTmp.Dispose();
         _pValidationHandler = null;

        DRAVIVIOHandlerDownloadCLI _pDownloadHandlerTmp = _pDownloadHandler;
            if ( (_pDownloadHandlerTmp != null) )
                _pDownloadHandlerTmp.destroy();
         _pDownloadHandler = null;

        DRAVIVIOHandlerProjectCLI _pProjectHandlerTmp = _pProjectHandler;
            if ( (_pProjectHandlerTmp != null) )
                _pProjectHandlerTmp.destroy();
         _pProjectHandler = null;

        DRAVIVIOHandlerDeviceCLI _pDeviceHandlerTmp = _pDeviceHandler;
            if ( (_pDeviceHandlerTmp != null) )
                _pDeviceHandlerTmp.destroy();
         _pDeviceHandler = null;

        DRAVIVIOHandlerLicenseCLI _pLicenseHandlerTmp = _pLicenseHandler;
            if ( (_pLicenseHandlerTmp != null) )
                _pLicenseHandlerTmp.destroy();
         _pLicenseHandler = null;

        DRAVIVIOHandlerAutomationCLI _pAutomationHandlerTmp = _pAutomationHandler;
            if ( (_pAutomationHandlerTmp != null) )
                _pAutomationHandlerTmp.destroy();
         _pAutomationHandler = null;

        // The native main process is released only after all handler wrappers are gone.
        WCVTMainProcess* __pwMainProcess = _pwMainProcess;
        if ((__pwMainProcess != null))
        {
            // The native cleanup runs before the memory is freed. The pointer is then cleared, so
            // a repeated destroy does nothing.
            NativeMethods.dka(__pwMainProcess);
            NativeMethods.delete(__pwMainProcess, 8);
            _pwMainProcess = null;
        }

        System.GC.KeepAlive(this);
    }



    //
    //                     getHndTrainSet
    // ********************************************************************
    // Get train set handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerTrainSetCLI getHndTrainSet()
    {
        // Null after destroy.
        return _pTrainSetHandler;
    }



    //
    //                     getHndMark
    // ********************************************************************
    // Get mark handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerMarkCLI getHndMark()
    {
        return _pMarkHandler;
    }



    //
    //                     getHndImageView
    // ********************************************************************
    // Get image view handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerImageViewCLI getHndImageView()
    {
        return _pImageViewHander;
    }



    //
    //                     getHndAugment
    // ********************************************************************
    // Get augmentation handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerAugmentCLI getHndAugment()
    {
        return _pAugmentHandler;
    }



    //
    //                     getHndValidation
    // ********************************************************************
    // Get validation handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerValidationCLI getHndValidation()
    {
        // Null after destroy.
        return _pValidationHandler;
    }



    //
    //                     getHndDownload
    // ********************************************************************
    // Get downloader handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerDownloadCLI getHndDownload()
    {
        return _pDownloadHandler;
    }



    //
    //                     getHndProject
    // ********************************************************************
    // Get project handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerProjectCLI getHndProject()
    {
        return _pProjectHandler;
    }



    //
    //                     getHndDevice
    // ********************************************************************
    // Get device handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerDeviceCLI getHndDevice()
    {
        return _pDeviceHandler;
    }



    //
    //                     getHndLicense
    // ********************************************************************
    // Get license handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerLicenseCLI getHndLicense()
    {
        return _pLicenseHandler;
    }

    //
    //                     getHndAutomation
    // ********************************************************************
    // Get automation handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerAutomationCLI getHndAutomation()
    {
        return _pAutomationHandler;
    }

    //
    //                              Dispose
    // ************************************************************************
    // Dispose class instance.
    // 
    // Parameter(s):
    // disposing - If true, it is called from user dispose.
    //        Otherwise it is called from finalizer.
    //
    ////////////////////////////////////////////////////////////////////////////
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            destroy();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
}

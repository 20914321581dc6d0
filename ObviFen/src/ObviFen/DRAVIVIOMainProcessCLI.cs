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
    /// Pointer to the native main process returned by MainProcessCreate. The constructor sets it,
    /// destroy tears it down and resets it to null, and the handler pointers below are all taken
    /// from it.
    /// </summary>
    private unsafe WCVTMainProcess* _pwMainProcess;
    /// <summary>
    /// Each handler wrapper is built in the constructor around a handler pointer that the main
    /// process hands out. destroy releases each one and sets its field to null, so the getters
    /// return null from then on.
    /// </summary>
    private DRAVIVIOHandlerTrainSetCLI _pTrainSetHandler;
    private DRAVIVIOHandlerMarkCLI _pMarkHandler;
    private DRAVIVIOHandlerImageViewCLI _pImageViewHandler;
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
        // Reserves 8 bytes of native memory for the main process before it is constructed. The
        // same size is passed to delete both on failure and in destroy.
        WCVTMainProcess* memory = (WCVTMainProcess*)NativeMethods.@new(8);
        // If creation throws, the reserved memory is freed and the exception is rethrown. The
        // object is then left without a main process, and no handler wrappers are created.
        try
        {
            // All later calls use the pointer that MainProcessCreate returns, not the raw
            // allocation.
            _pwMainProcess = NativeMethods.MainProcessCreate(memory, ConfigPath);
        }
        catch
        {
            // Frees the block with the same size it was allocated with, then rethrows so the
            // caller sees the original failure.
            NativeMethods.delete(memory, 8);
            throw;
        }
        // The handlers are wrapped only after the main process exists. The train set, mark and
        // validation wrappers register their callback delegates with the native handler in their
        // constructors and keep them in fields. That is what lets native events reach their
        // observer lists.
        _pTrainSetHandler = new DRAVIVIOHandlerTrainSetCLI(NativeMethods.MainProcessGetHndTrainSet(_pwMainProcess));
        _pMarkHandler = new DRAVIVIOHandlerMarkCLI(NativeMethods.MainProcessGetHndMark(_pwMainProcess));
        _pImageViewHandler = new DRAVIVIOHandlerImageViewCLI(NativeMethods.MainProcessGetHndImageView(_pwMainProcess));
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
        // Each handler is released if present and its field nulled. Afterwards
        // the matching getter returns null, and a second destroy skips it.
        _pTrainSetHandler?.destroy();
        // TrainSetDestroy runs on the native handler, which is then deleted. The wrapper's own
        // pointer becomes null, so any calls on an instance kept elsewhere return their defaults.
        _pTrainSetHandler = null;

        // The mark wrapper is released through Dispose. Its destruct destroys and deletes the
        // native mark handler and sets its pointer to null.
        _pMarkHandler?.Dispose();
        _pMarkHandler = null;

        _pImageViewHandler?.destroy();
        _pImageViewHandler = null;

        _pAugmentHandler?.destroy();
        _pAugmentHandler = null;

        // Dispose on the validation wrapper first clears its bitmap cache and unloads the native
        // images through unloadAll. Only then does it destroy and delete the native validation
        // handler.
        _pValidationHandler?.Dispose();
        _pValidationHandler = null;

        _pDownloadHandler?.destroy();
        _pDownloadHandler = null;

        _pProjectHandler?.destroy();
        _pProjectHandler = null;

        _pDeviceHandler?.destroy();
        _pDeviceHandler = null;

        _pLicenseHandler?.destroy();
        _pLicenseHandler = null;

        _pAutomationHandler?.destroy();
        _pAutomationHandler = null;

        // The main process is torn down last, after every handler wrapper has released the handler
        // it took from it.
        WCVTMainProcess* mainProcess = _pwMainProcess;
        if (mainProcess != null)
        {
            NativeMethods.dka(mainProcess);
            NativeMethods.delete(mainProcess, 8);
            // Resetting the pointer to null makes a second destroy, or a later Dispose, skip the
            // native teardown.
            _pwMainProcess = null;
        }

        // Keeps this instance reachable until the native teardown above has returned.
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
        // Returns the same wrapper on every call until destroy, and null afterwards. Callers must
        // check for null once the main process has been destroyed.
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
        // Observers registered on this wrapper are notified through the callbacks that were
        // registered when the wrapper was built.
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
        return _pImageViewHandler;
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
        // The validation wrapper owns an image cache, so every caller of this getter shares the
        // same cached bitmaps.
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
        // With disposing false nothing is released. Native resources are freed only through
        // Dispose() or a direct call to destroy.
        if (disposing)
        {
            // destroy checks each field for null, so repeated or mixed calls with Dispose are
            // tolerated.
            destroy();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Teardown has already run at this point, so finalization is suppressed.
        System.GC.SuppressFinalize(this);
    }
}
}

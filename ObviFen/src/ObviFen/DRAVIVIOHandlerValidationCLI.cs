using System.Collections.Generic;
using System.Drawing;


// main namespace //
namespace ObviFen
{


//
//                           DRAVIVIOHandlerValidationCLI
// ****************************************************************************
// Validation generator handling class for CLI.
//
// DESCRIPTION:
// Technically, the class provides a way for process validation generation and stop it.
// Thus, it is possible to include the such processing into the UI application as flow or separate thread.
// Further, there is a an implementation whose may be reference.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOHandlerValidationCLI : ValidationObserverList, System.IDisposable
{
    /// <summary>
    /// Null until set. Every method checks it and returns a fixed fallback instead of calling
    /// native code when it is null.
    /// </summary>
    private unsafe WCVTHandlerValidation* _pwValidationHandler;

    private EventValidGenStarted _cbValidGenStarted = null;
    private EventValidGenUpdate _cbValidGenUpdate = null;
    private EventValidGenFinished _cbValidGenFinished = null;

    /// <summary>
    /// Holds the WPF and the System.Drawing bitmap for one image index.
    /// </summary>
    private class ImageCache
    {
        public System.Drawing.Bitmap _imgBmp;
        public ImageCache() { _imgBmp = null; }
    }

    /// <summary>
    /// Keyed by image index. It stays null until created, so every access checks for null first.
    /// </summary>
    private Dictionary<int, ImageCache> _imageCache = null;

    //! Constructor.
    public unsafe DRAVIVIOHandlerValidationCLI()
    {
        _pwValidationHandler = null;
    }



    // Wraps the main process's validation handler and routes its events to the Callback methods.
    internal unsafe DRAVIVIOHandlerValidationCLI(WCVTHandlerValidation* Handler)
    {
        _pwValidationHandler = Handler;
        _cbValidGenStarted = CallbackValidGenStarted;
        _cbValidGenUpdate = CallbackValidGenUpdate;
        _cbValidGenFinished = CallbackValidGenFinished;
        NativeMethods.ValidationSetCallbacks(Handler, _cbValidGenStarted, _cbValidGenUpdate, _cbValidGenFinished);
    }

    //
    //                 processGeneration
    // ************************************************************************
    // Start to generate validation set (test set).
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool processGeneration()
    {
        unsafe
        {
            // The field is read once into a local, so the null check and the native call use the
            // same pointer.
            WCVTHandlerValidation* handler = _pwValidationHandler;
            bool result;
            if (handler != null)
            {
                result = NativeMethods.dje(handler);
                // Keeps this wrapper reachable until the native call returns, so it cannot be
                // collected while its pointer is in use.
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }
        // Without a native handler, generation cannot start and false is returned.
        return false;
    }



    //
    //                         processStop
    // ************************************************************************
    // Stop generating.
    //
    ////////////////////////////////////////////////////////////////////////////
    public void processStop()
    {
        unsafe
        {
            // With no native handler, stopping does nothing.
            WCVTHandlerValidation* handler = _pwValidationHandler;
            if (handler != null)
            {
                NativeMethods.djf(handler);
            }

            System.GC.KeepAlive(this);
        }
    }



    //
    //                      processIsStopped
    // ************************************************************************
    // Check whether the validation process is stopped.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool processIsStopped()
    {
        unsafe
        {
            WCVTHandlerValidation* handler = _pwValidationHandler;
            bool result;
            if (handler != null)
            {
                result = NativeMethods.djg(handler);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }
        // With no native handler nothing can be running, so the process reports itself as stopped.
        return true;
    }



    //
    //                      processIsStopping
    // ************************************************************************
    // Check whether the validation is stopping.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool processIsStopping()
    {
        unsafe
        {
            WCVTHandlerValidation* handler = _pwValidationHandler;
            bool result;
            if (handler != null)
            {
                result = NativeMethods.djh(handler);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }

        // With no native handler there is no stop in progress, so false is returned.
        return false;
    }



    //
    //                          unloadImage
    // ************************************************************************
    // Unload a specific image.
    //
    // Parameter(s):
    // Index - A specified index to unload.
    //
    ////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// The classes whose images the cache holds.
    /// </summary>
    public unsafe CVTDNNClassCLI[] getDNNClasses()
    {
        WCVTHandlerValidation* ptr = _pwValidationHandler;
        return ptr != null ? CVTDNNClassCLI.wrapAll(NativeMethods.ValidationGetDNNClasses(ptr)) : new CVTDNNClassCLI[0];
    }

    public int getDNNImageCount(CVTDNNClassCLI Class)
    {
        return getDNNImageIndices(Class).Length;
    }

    /// <summary>
    /// Cache indices of the images of a class.
    /// </summary>
    public unsafe int[] getDNNImageIndices(CVTDNNClassCLI Class)
    {
        return getDNNImageIndices(Class, 0, int.MaxValue);
    }

    /// <summary>
    /// Cache indices of the images of a class, those From to To (both included) of them.
    /// </summary>
    public unsafe int[] getDNNImageIndices(CVTDNNClassCLI Class, int From, int To)
    {
        WCVTHandlerValidation* ptr = _pwValidationHandler;
        return ptr != null && Class != null ? NativeMethods.ValidationGetDNNImageIndices(ptr, Class.getWrapperClass(), From, To) : new int[0];
    }

    /// <summary>
    /// The image of a cache index: the region of its mark. It stays cached until unloaded.
    /// </summary>
    public unsafe System.Drawing.Image loadImage(int Index)
    {
        if (_imageCache == null)
        {
            _imageCache = new Dictionary<int, ImageCache>();
        }
        if (!_imageCache.ContainsKey(Index))
        {
            WCVTHandlerValidation* ptr = _pwValidationHandler;
            _imageCache[Index] = new ImageCache { _imgBmp = ptr != null ? NativeMethods.ValidationLoadImage(ptr, Index) : null };
        }
        return _imageCache[Index]._imgBmp;
    }

    public void unloadImage(int Index)
    {
        // The managed cache entry is dropped before the native unload. An absent cache or an
        // unknown index is ignored.
        if ((_imageCache != null) && _imageCache.ContainsKey(Index))
        {
            _imageCache.Remove(Index);
        }

        unsafe
        {
            WCVTHandlerValidation* handler = _pwValidationHandler;
            if (handler != null)
            {
                NativeMethods.djm(handler, Index);
            }

            System.GC.KeepAlive(this);
        }
    }



    //
    //                            unloadAll
    // ************************************************************************
    // Unload every image.
    // 
    ////////////////////////////////////////////////////////////////////////////
    public void unloadAll()
    {
        // The managed cache is emptied before the native side, and the cache object is kept for
        // reuse.
        if (_imageCache != null)
        {
            _imageCache.Clear();
        }

        unsafe
        {
            WCVTHandlerValidation* handler = _pwValidationHandler;
            if (handler != null)
            {
                NativeMethods.djo(handler);
            }

            System.GC.KeepAlive(this);
        }
    }



    //
    //                            getTrainSetIndex
    // ************************************************************************
    // Get the train set corresponding to a specific index.
    //
    // Parameter(s) :
    // Index  - A specified index.
    // 
    ////////////////////////////////////////////////////////////////////////////
    public int getTrainSetIndex(int Index)
    {
        unsafe
        {
            WCVTHandlerValidation* handler = _pwValidationHandler;
            int result;
            if (handler != null)
            {
                result = NativeMethods.djp(handler, Index);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }

        // -1 is returned when there is no native handler.
        return -1;
    }



    //
    //                              getMarkUniqueId
    // ************************************************************************
    // Get mark's unique ID corressponding to a specific index.
    //
    // Parameter(s) :
    // Index  - A specified index.
    // 
    ////////////////////////////////////////////////////////////////////////////
    public int getMarkUniqueId(int Index)
    {
        unsafe
        {
            WCVTHandlerValidation* handler = _pwValidationHandler;
            int result;
            if (handler != null)
            {
                result = NativeMethods.djq(handler, Index);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }

        // -1 is returned when there is no native handler, the same fallback as getTrainSetIndex.
        return -1;
    }



    //
    //                          CallbackValidGenStarted
    // ************************************************************************
    // Callback for handling valid-generation started event.
    // This function is called from the controller.
    //
    ////////////////////////////////////////////////////////////////////////////
    public void CallbackValidGenStarted()
    {
        // Observers are called in registration order. With none registered the array is never
        // read, which matters because it may still be null.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventValidGenStarted();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



    //
    //                          CallbackValidGenUpdate
    // ************************************************************************
    // Callback for handling valid-generation update event.
    // This function is called from the controller.
    //
    ////////////////////////////////////////////////////////////////////////////
    public void CallbackValidGenUpdate()
    {
        // Same dispatch as the start event: registration order, and nothing runs when the count is
        // zero.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventValidGenUpdate();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



    //
    //                          CallbackValidGenFinished
    // ************************************************************************
    // Callback for handling valid-generation finished event.
    // This function is called from the controller.
    //
    ////////////////////////////////////////////////////////////////////////////
    public void CallbackValidGenFinished()
    {
        // Same dispatch rule. The count is reread after every call.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventValidGenFinished();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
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
    protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        WCVTHandlerValidation* handler = _pwValidationHandler;
        if (disposing && (handler != null))
        {
            unloadAll();
            NativeMethods.ValidationDestroy(handler);
            NativeMethods.delete(handler, 8uL);
            _pwValidationHandler = null;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
}

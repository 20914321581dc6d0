namespace ObviFen
{
//
//                        DRAVIVIOHandlerTrainSetCLI
// ****************************************************************************
// Train set handling class for CLI.
//
// DESCRIPTION:
// Technically, the class provides a way for executing trainset processes.
// Thus, it is possible to include the such processing into the UI application as flow or separate thread.
// Further, there is a an implementation whose may be reference.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOHandlerTrainSetCLI : TrainSetObserverRegistry, System.IDisposable
{
    /// <summary>
    /// Null until set. Getters then return 0 or false, and setters are dropped.
    /// </summary>
    private unsafe WCVTHandlerTrainSet* _pwTrainSetHandler;

    /// <summary>
    /// The observer array and count used by the callbacks come from the TrainSetObserverRegistry base
    /// class.
    /// </summary>
    private EventTrainSetChanged _cbTrainSetChanged = null;
    private EventCommentUpdated _cbCommentUpdated = null;
    private EventUseSpecialTestUpdated _cbUseSpecialTestUpdated = null;
    private EventImageLoaded _cbImageLoaded = null;
    private EventRemoveChanged _cbRemoveChanged = null;
    private EventWorkflowChanged _cbWorkflowChanged = null;

    //! Constructor.
    public unsafe DRAVIVIOHandlerTrainSetCLI()
    {
           _pwTrainSetHandler = null;
    }

    // Wraps the main process's train set handler and routes its events to the Callback methods.
    internal unsafe DRAVIVIOHandlerTrainSetCLI(WCVTHandlerTrainSet* Handler)
    {
        _pwTrainSetHandler = Handler;
        _cbTrainSetChanged = CallbackTrainSetChanged;
        _cbCommentUpdated = CallbackCommentUpdated;
        _cbUseSpecialTestUpdated = CallbackUseSpecialTestUpdated;
        _cbImageLoaded = CallbackImageLoaded;
        _cbRemoveChanged = CallbackRemoveChanged;
        _cbWorkflowChanged = CallbackWorkflowChanged;
        NativeMethods.TrainSetSetCallbacks(Handler, _cbTrainSetChanged, _cbCommentUpdated, _cbUseSpecialTestUpdated, _cbImageLoaded, _cbRemoveChanged, _cbWorkflowChanged);
    }

    //
    //                              destroy
    // ************************************************************************
    // Destroy the native handler; later calls return their defaults.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe void destroy()
    {
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        if (handler != null)
        {
            NativeMethods.TrainSetDestroy(handler);
            NativeMethods.delete(handler, 8uL);
            _pwTrainSetHandler = null;
        }
        System.GC.KeepAlive(this);
    }

    //
    //                              destruct
    // ************************************************************************
    // Release the instance's resources.
    //
    ////////////////////////////////////////////////////////////////////////////
    private void destruct()
    {
    }

    //
    //                       getTrainSetCount
    // ************************************************************************
    // Get train set count.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe uint getTrainSetCount()
    {
        // With no native handler this returns 0, the same as an empty project.
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        uint result;
        if (handler != null)
        {
            result = NativeMethods.dpm(handler);
            System.GC.KeepAlive(this);
            return result;
        }

        System.GC.KeepAlive(this);
        return 0;
    }



    //
    //                        getTrainSetCurIdx
    // ************************************************************************
    // Get train set's active index.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe uint getTrainSetCurIdx()
    {
        // With no native handler this returns 0, which cannot be told apart from a real active
        // index of 0.
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        uint result;
        if (handler != null)
        {
            result = NativeMethods.dpn(handler);
            System.GC.KeepAlive(this);
            return result;
        }

        System.GC.KeepAlive(this);
        return 0;
    }



    //
    //                        setUseSpecialTest
    // ************************************************************************
    // Set trainset to use special test mode.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe void setUseSpecialTest([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value)
    {
        // With no native handler the value is dropped, and getUseSpecialTest then reports false.
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        if (handler != null)
        {
            NativeMethods.dpu(handler, Value);
        }

        System.GC.KeepAlive(this);
    }



    //
    //                        getUseSpecialTest
    // ************************************************************************
    // Check whether trainset is using special test mode.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe bool getUseSpecialTest()
    {
        // false is the fallback when there is no native handler.
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        bool result;
        if (handler != null)
        {
            result = NativeMethods.dpv(handler);
            System.GC.KeepAlive(this);
            return result;
        }

        System.GC.KeepAlive(this);
        return false;
    }



    //
    //                            setRemove
    // ************************************************************************
    // Set trainset to remove.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe void setRemove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value)
    {
        // With no native handler the flag is not stored anywhere.
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        if (handler != null)
        {
            NativeMethods.dpw(handler, Value);
        }

        System.GC.KeepAlive(this);
    }



    //
    //                             getRemove
    // ************************************************************************
    // Getting trainset remove state.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe bool getRemove()
    {
        // false is the fallback when there is no native handler.
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        bool result;
        if (handler != null)
        {
            result = NativeMethods.dpx(handler);
            System.GC.KeepAlive(this);
            return result;
        }

        System.GC.KeepAlive(this);
        return false;
    }



    // The current train set, or null without one.
    public unsafe DRAVIVIOTrainSetCLI getTrainSetCur()
    {
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        return handler != null ? DRAVIVIOTrainSetCLI.wrap(NativeMethods.TrainSetGetCur(handler)) : null;
    }

    // Back to the first train set.
    public unsafe void resetTrainSet()
    {
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        if (handler != null) NativeMethods.TrainSetMove(handler, int.MinValue, null);
    }

    // Moves Steps train sets forward, counting only train sets of the workflows (all when none
    // are given); stops at the last one.
    public unsafe void setTrainSetForward(uint Steps, object Filter, DRAVIVIOWorkflowCLI[] Workflows)
    {
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        if (handler != null) NativeMethods.TrainSetMove(handler, (int)Steps, DRAVIVIOWorkflowCLI.pointers(Workflows));
    }

    public unsafe void setTrainSetBackward(uint Steps, object Filter, DRAVIVIOWorkflowCLI[] Workflows)
    {
        WCVTHandlerTrainSet* handler = _pwTrainSetHandler;
        if (handler != null) NativeMethods.TrainSetMove(handler, -(int)Steps, DRAVIVIOWorkflowCLI.pointers(Workflows));
    }

        //
        //                    CallbackTrainSetChanged
        // ********************************************************************
        // Callback for handling train set changed event.
        // This function is called from the controller.
        //
    public void CallbackTrainSetChanged()
    {
        // Observers are called in registration order. Nothing runs when none are registered.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventTrainSetChanged();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackCommentUpdated
        // ********************************************************************
        // Callback for handling comment updated event.
        // This function is called from the controller.
        //
    public void CallbackCommentUpdated()
    {
        // Same dispatch rule. The count is reread after each call.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventCommentUpdated();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackUseSpecialTestUpdated
        // ********************************************************************
        // Callback for handling use special test updated event.
        // This function is called from the controller.
        //
    public void CallbackUseSpecialTestUpdated()
    {
        // Notifies every registered observer once per registration.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventUseSpecialTestUpdated();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackImageLoaded
        // ********************************************************************
        // Callback for handling image loaded event.
        // This function is called from the controller.
        //
    public void CallbackImageLoaded()
    {
        // Notifies observers in registration order.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventImageLoaded();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackRemoveChanged
        // ********************************************************************
        // Callback for handling train set remove changed event.
        // This function is called from the controller.
        //
    public void CallbackRemoveChanged()
    {
        // Same dispatch rule as the other train set events.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventRemoveChanged();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackWorkflowChanged
        // ********************************************************************
        // Callback for handling train set workflow changed event.
        // This function is called from the controller.
        //
    public void CallbackWorkflowChanged()
    {
        // Notifies in registration order. With zero observers the array is not read.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventWorkflowChanged();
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
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // destruct runs only from an explicit Dispose.
        if (disposing)
        {
            destruct();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
}

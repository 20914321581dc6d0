/*
 * Wraps a native augment handler for managed callers: each instance method reads the handler
 * pointer, calls the matching NativeMethods entry and returns a fixed fallback when the pointer is
 * null. The pointer is null after the parameterless constructor and after destroy. The internal
 * constructor also registers three managed delegates with the native handler. Those delegates pass
 * each generation event on to every observer held by the inherited registry. Work runs through
 * process and can be halted with processStop, while getProgress and getProgressImageSet report how
 * far it has got.
 */
namespace ObviFen
{
  public class DRAVIVIOHandlerAugmentCLI : AugmentObserverRegistry, System.IDisposable
    {
    private unsafe WCVTHandlerAugment* _pwAugmentHandler;
    /// <summary>
    /// The delegates are stored in fields so this object still references them after the
    /// constructor returns, while the native handler may still call them.
    /// </summary>
    private EventGenerationStarted _cbGenerationStarted;
    private EventGenerationUpdate _cbGenerationUpdate;
    private EventGenerationFinished _cbGenerationFinished;

    public unsafe DRAVIVIOHandlerAugmentCLI()
    {
      _pwAugmentHandler = null;
      _cbGenerationStarted = null;
      _cbGenerationUpdate = null;
      _cbGenerationFinished = null;
    }

    // Wraps the main process's augment handler and routes its events to the Callback methods.
    internal unsafe DRAVIVIOHandlerAugmentCLI(WCVTHandlerAugment* Handler)
    {
      _pwAugmentHandler = Handler;
      _cbGenerationStarted = CallbackGenerationStarted;
      _cbGenerationUpdate = CallbackGenerationUpdate;
      _cbGenerationFinished = CallbackGenerationFinished;
      // Registration comes after all three fields are assigned, so this constructor never hands
      // the native side a null delegate.
      NativeMethods.AugmentSetCallbacks(Handler, _cbGenerationStarted, _cbGenerationUpdate, _cbGenerationFinished);
    }

    /// <summary>
    /// The augmentations of the augments folder, after "None" (no augmentation).
    /// </summary>
    public static string[] getAvailableAugmentations(string AugmentsPath)
    {
      // Static, so it needs no handler instance.
      return NativeMethods.AugmentGetAvailableAugmentations(AugmentsPath);
    }

    /// <summary>
    /// Whether the named image set is used when training data is generated.
    /// </summary>
    public unsafe void setImageSetUse(string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Use)
    {
      // Without a handler the call is skipped.
      WCVTHandlerAugment* handler = _pwAugmentHandler;
      if (handler != null)
      {
        NativeMethods.AugmentSetImageSetUse(handler, Name, Use);
      }
    }

    /// <summary>
    /// The image set being generated and how much of it is done (0..100).
    /// </summary>
    public unsafe string getProgressImageSet()
    {
      WCVTHandlerAugment* handler = _pwAugmentHandler;
      // Returns an empty string, not null, when there is no handler.
      return handler != null ? NativeMethods.AugmentGetProgressImageSet(handler) : "";
    }

    public unsafe int getProgress()
    {
      WCVTHandlerAugment* handler = _pwAugmentHandler;
      // Reports 0 when there is no handler.
      return handler != null ? NativeMethods.AugmentGetProgress(handler) : 0;
    }

    public unsafe void destroy()
    {
      WCVTHandlerAugment* handler = _pwAugmentHandler;
      if (handler != null)
      {
        // The native object is torn down first and then its memory is freed. Clearing the pointer
        // makes a second destroy, or any later call, take its null fallback.
        NativeMethods.AugmentDestroy(handler);
        NativeMethods.delete(handler, 8uL);
        _pwAugmentHandler = null;
      }
      // Keeps this wrapper reachable until the native calls above have returned.
      System.GC.KeepAlive(this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool process()
    {
      WCVTHandlerAugment* handler = _pwAugmentHandler;
      if (handler != null)
      {
        bool result = NativeMethods.AugmentProcess(handler);
        System.GC.KeepAlive(this);
        return result;
      }
      System.GC.KeepAlive(this);
      return false;
    }

    public unsafe void processStop() {
      WCVTHandlerAugment* handler = _pwAugmentHandler;
      if (handler != null)
        NativeMethods.AugmentProcessStop(handler);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool processIsStopped()
    {
      WCVTHandlerAugment* handler = _pwAugmentHandler;
      if (handler != null)
      {
        bool result = NativeMethods.AugmentProcessIsStopped(handler);
        System.GC.KeepAlive(this);
        return result;
      }
      System.GC.KeepAlive(this);
      // With no handler this reports true, so a missing handler counts as stopped.
      return true;
    }

    public void CallbackGenerationStarted()
    {
      int i = 0;
      // _pObservers and _pObserversCnt come from the base registry. The count check before the
      // do-while keeps an empty registry from reading index 0, and observers are called in index
      // order.
      if (0 < _pObserversCnt)
      {
        do
        {
          _pObservers[i].OnEventGenerationStarted();
          i = i + 1;
        }
        while (i < _pObserversCnt);
      }
    }

    /// <summary>
    /// The same fan-out as CallbackGenerationStarted, for update events.
    /// </summary>
    public void CallbackGenerationUpdate()
    {
      int i = 0;
      if (0 < _pObserversCnt)
      {
        do
        {
          _pObservers[i].OnEventGenerationUpdate();
          i = i + 1;
        }
        while (i < _pObserversCnt);
      }
    }

    /// <summary>
    /// The same fan-out again, for the finished event.
    /// </summary>
    public void CallbackGenerationFinished()
    {
      int i = 0;
      if (0 < _pObserversCnt)
      {
        do
        {
          _pObservers[i].OnEventGenerationFinished();
          i = i + 1;
        }
        while (i < _pObserversCnt);
      }
    }

    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}

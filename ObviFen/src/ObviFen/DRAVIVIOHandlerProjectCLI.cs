/*
 * Wraps a native project handler and forwards create, open, close, remove, save, settings and
 * active-image-set calls to NativeMethods; once the handler pointer is null these return false or
 * do nothing. The constructor hands six delegates to the native side, which calls back into the
 * Callback methods, and each of those fans the event out to the observers kept by the
 * ProjectObserverRegistry base. getProject caches one project wrapper and replaces it when the
 * native side reports a different open project.
 */
using System;
using System.Runtime.InteropServices;

namespace ObviFen
{
//
//                          DRAVIVIOHandlerProjectCLI
// ****************************************************************************
// Project handling class for CLI.
//
// DESCRIPTION: Please refer to DRAVIVIOHandlerProject class definition for details.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOHandlerProjectCLI : ProjectObserverRegistry, IDisposable
{
    /// <summary>
    /// Null until set or after destroy. Getters then return null or false, and setters are dropped.
    /// </summary>
    private unsafe WCVTHandlerProject* _pwProjectHandler;
    private DRAVIVIOProjectCLI _project;

    /// <summary>
    /// Held in fields so the delegates stay reachable as long as this object does; a delegate
    /// passed only as a call argument could be collected while native code still holds it.
    /// </summary>
    private EventProjectOpened _cbProjectOpened = null;
    private EventProjectClosed _cbProjectClosed = null;
    private EventProjectCreated _cbProjectCreated = null;
    private EventProjectRemoved _cbProjectRemoved = null;
    private EventProjectUpdated _cbProjectUpdated = null;
    private EventImageSetActiveChanged _cbImageSetActiveChanged = null;

    internal unsafe DRAVIVIOHandlerProjectCLI(WCVTHandlerProject* Handler)
    {
        _pwProjectHandler = Handler;
        _cbProjectOpened = CallbackProjectOpened;
        _cbProjectClosed = CallbackProjectClosed;
        _cbProjectCreated = CallbackProjectCreated;
        _cbProjectRemoved = CallbackProjectRemoved;
        _cbProjectUpdated = CallbackProjectUpdated;
        _cbImageSetActiveChanged = CallbackImageSetActiveChanged;
        // Registered only after all six fields are assigned, so the native side never receives a
        // null delegate.
        NativeMethods.ProjectHandlerSetCallbacks(Handler, _cbProjectOpened, _cbProjectClosed, _cbProjectCreated,
            _cbProjectRemoved, _cbProjectUpdated, _cbImageSetActiveChanged);
    }

    public unsafe void destroy()
    {
        WCVTHandlerProject* ptr = _pwProjectHandler;
        if (ptr != null)
        {
            NativeMethods.ProjectHandlerDestroy(ptr);
            // The handler is destroyed before its memory is freed, and clearing the pointer makes
            // a second destroy or Dispose a no-op.
            NativeMethods.delete(ptr, 8uL);
            _pwProjectHandler = null;
        }
        // Keeps this object reachable until the native calls above have finished.
        GC.KeepAlive(this);
    }

    // Creates the project in the projects folder and opens it.
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool projectCreate(string Name)
    {
        WCVTHandlerProject* ptr = _pwProjectHandler;
        // The && short-circuits, so a destroyed handler yields false without touching native code.
        return ptr != null && NativeMethods.ProjectHandlerCreate(ptr, Name);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool projectOpen(string Name)
    {
        WCVTHandlerProject* ptr = _pwProjectHandler;
        return ptr != null && NativeMethods.ProjectHandlerOpen(ptr, Name);
    }

    public unsafe void projectClose()
    {
        WCVTHandlerProject* ptr = _pwProjectHandler;
        if (ptr != null)
        {
            NativeMethods.ProjectHandlerClose(ptr);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool projectRemove(string Name)
    {
        WCVTHandlerProject* ptr = _pwProjectHandler;
        return ptr != null && NativeMethods.ProjectHandlerRemove(ptr, Name);
    }

    // Keys[i] names a setting of the open project (see DRAVIVIOProjectCLI getters), Values[i] its value.
    public unsafe void projectStoreSettings(string[] Keys, string[] Values)
    {
        WCVTHandlerProject* ptr = _pwProjectHandler;
        if (ptr != null)
        {
            NativeMethods.ProjectHandlerStoreSettings(ptr, Keys, Values);
        }
    }

    // Exactly these image sets of the open project are active; fires ImageSetActiveChanged.
    public unsafe void imageSetSetActive(DRAVIVIOImageSetCLI[] Active)
    {
        WCVTHandlerProject* ptr = _pwProjectHandler;
        if (ptr != null)
        {
            // Active and each of its entries must be non-null; every entry is passed as its native
            // image set pointer.
            NativeMethods.ProjectHandlerImageSetSetActive(ptr, Array.ConvertAll(Active, s => (IntPtr)s.getWrapperImageSet()));
        }
    }

    // Saves the open project.
    public unsafe void projectUpdate([MarshalAs(UnmanagedType.U1)] bool Full)
    {
        WCVTHandlerProject* ptr = _pwProjectHandler;
        if (ptr != null)
        {
            NativeMethods.ProjectHandlerUpdate(ptr, Full);
        }
    }

    // The open project, or null. The same wrapper is returned while the same project stays open.
    public unsafe DRAVIVIOProjectCLI getProject()
    {
        WCVTHandlerProject* ptr = _pwProjectHandler;
        if (ptr == null || !NativeMethods.ProjectHandlerHasProject(ptr))
        {
            return null;
        }
        // The first call builds a wrapper; later calls return that same wrapper while the native
        // side confirms it is still the open project; after a different project is opened, the
        // check fails and a new wrapper replaces the cached one.
        if (_project == null || !NativeMethods.ProjectHandlerIsProject(ptr, _project.getWrapperProject()))
        {
            _project = new DRAVIVIOProjectCLI(NativeMethods.ProjectHandlerGetProject(ptr));
        }
        return _project;
    }

    /// <summary>
    /// Called through the delegates registered in the constructor; observers are notified in
    /// registration order, and one registered twice is notified twice.
    /// </summary>
    public void CallbackProjectOpened() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventProjectOpened(); }
    public void CallbackProjectClosed() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventProjectClosed(); }
    public void CallbackProjectCreated() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventProjectCreated(); }
    public void CallbackProjectRemoved() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventProjectRemoved(); }
    public void CallbackProjectUpdated() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventProjectUpdated(); }
    public void CallbackImageSetActiveChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventImageSetActiveChanged(); }

    /// <summary>
    /// No finalizer exists here, so the native handler is released only through an explicit Dispose
    /// or destroy.
    /// </summary>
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

// Observer registry of the project handler (at most 32 observers, kept in registration order).
public class ProjectObserverRegistry
{
    /// <summary>
    /// Capacity of the fixed observer array.
    /// </summary>
    private const int MAX_DRAVIVIO_OBSERVER = 32;

    protected DRAVIVIOHandlerProjectObserverCLI[] _pObservers = new DRAVIVIOHandlerProjectObserverCLI[MAX_DRAVIVIO_OBSERVER];
    protected int _pObserversCnt = 0;

    public bool registerObserver(DRAVIVIOHandlerProjectObserverCLI Observer)
    {
        // A full registry rejects the observer; duplicates are not checked, so one observer can
        // take several slots.
        if (_pObserversCnt >= MAX_DRAVIVIO_OBSERVER) return false;
        _pObservers[_pObserversCnt++] = Observer;
        return true;
    }

    public bool unregisterObserver(DRAVIVIOHandlerProjectObserverCLI Observer)
    {
        // Searches only the used slots and matches by reference, so only the first registration of
        // an observer is found.
        int pos = Array.FindIndex(_pObservers, 0, _pObserversCnt, o => ReferenceEquals(o, Observer));
        if (pos < 0) return false;
        // Shifts the later entries left to keep registration order: with four observers and a
        // match at position 1, entries 2 and 3 move to 1 and 2, the count drops to 3 and slot 3 is
        // cleared.
        Array.Copy(_pObservers, pos + 1, _pObservers, pos, _pObserversCnt - pos - 1);
        _pObservers[--_pObserversCnt] = null;
        return true;
    }
}
}

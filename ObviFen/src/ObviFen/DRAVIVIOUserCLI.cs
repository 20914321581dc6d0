// main namespace //
namespace ObviFen
{


//
//                               DRAVIVIOUserCLI
// ****************************************************************************
// User class for CLI.
//
// DESCRIPTION:
// Technically, the class provides user initialize, to dispose and functions like that.
// Thus, it is possible to include the such processing into the UI application as flow or separate thread.
// Further, there is a an implementation whose may be reference.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOUserCLI : System.IDisposable
{
    /// <summary>
    /// Owned native user. It is deleted by destruct and null afterwards.
    /// </summary>
    private unsafe WCVTUser* _pwUser;


    //
    //                              destruct
    // ************************************************************************
    // Release the native user.
    //
    ////////////////////////////////////////////////////////////////////////////
    private unsafe void destruct()
    {
        WCVTUser* user = _pwUser;
        if (user != null)
        {
            // The native cleanup runs before the memory is freed. After that the pointer is
            // cleared, so a second destruct or Dispose does nothing.
            NativeMethods.dqb(user);
            NativeMethods.delete(user, 8);
        }

        _pwUser = null;
        System.GC.KeepAlive(this);
    }



    //
    //                           getWrapperUser
    // ************************************************************************
    // Get user.
    //
    // Parameter(s):
    // N\A.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe WCVTUser* getWrapperUser()
    {
        // Returns the raw pointer without handing over ownership. It must not be used after
        // Dispose, which deletes the object.
        return _pwUser;
    }



    //
    //                                 load
    // ************************************************************************
    // Load user's data backend.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool load()
    {
        unsafe
        {
            WCVTUser* user = _pwUser;
            bool result;
            if (user != null)
            {
                result = NativeMethods.dqc(user);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }
        // With no native user this returns false, which cannot be told apart from a false native
        // result.
        return false;
    }



    //
    //                               create
    // ************************************************************************
    // Create a new user.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool create()
    {
        unsafe
        {
            WCVTUser* user = _pwUser;
            bool result;
            if (user != null)
            {
                result = NativeMethods.dqd(user);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }
        // Fallback of false when no native user exists, as in load.
        return false;
    }



    //
    //                               update
    // ************************************************************************
    // Update user's data on the backend.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool update()
    {
        unsafe
        {
            WCVTUser* user = _pwUser;
            bool result;
            if (user != null)
            {
                result = NativeMethods.dqe(user);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }
        return false;
    }



    //
    //                               remove
    // ************************************************************************
    // Remove a user on the backend.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool remove()
    {
        unsafe
        {
            WCVTUser* user = _pwUser;
            bool result;
            if (user != null)
            {
                result = NativeMethods.dqf(user);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }
        return false;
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
        // Native memory is released only on an explicit Dispose; the false path leaves it
        // untouched.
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

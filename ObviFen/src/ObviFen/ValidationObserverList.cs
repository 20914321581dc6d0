// main namespace //
namespace ObviFen
{


//
//                          ValidationObserverList
// ****************************************************************************
// Observer list for validation generation events.
//
// DESCRIPTION:
// Holds up to 32 registered observers, which are notified by the validation
// handler when a validation generation event occurs.
//
////////////////////////////////////////////////////////////////////////////////
public class ValidationObserverList
{
    /// <summary>
    /// Fixed capacity: registration beyond 32 observers fails instead of growing the array.
    /// </summary>
    private const int MaxObservers = 32;

    /// <summary>
    /// Allocated on first registration, so it stays null while nothing has been registered. Slots
    /// from _pObserversCnt upward are always null.
    /// </summary>
    protected DRAVIVIOHandlerValidationObserverCLI[] _pObservers;
    protected int _pObserversCnt;

    //! Constructor.
    public ValidationObserverList()
    {
        _pObservers = null;
        _pObserversCnt = 0;
    }



    //
    //                              nothing
    // ************************************************************************
    // Always returns true.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool nothing()
    {
        return true;
    }



    //
    //                          registerObserver
    // ************************************************************************
    // Register an observer.
    //
    // Parameter(s):
    // Observer - The observer to register.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool registerObserver(DRAVIVIOHandlerValidationObserverCLI Observer)
    {
        // A full list returns false and is left unchanged. Duplicates are not checked, so the same
        // observer can take several slots.
        if (_pObserversCnt >= MaxObservers)
        {
            return false;
        }

        if (_pObservers == null)
        {
            _pObservers = new DRAVIVIOHandlerValidationObserverCLI[MaxObservers];
        }

        _pObservers[_pObserversCnt] = Observer;
        _pObserversCnt = _pObserversCnt + 1;
        return true;
    }



    //
    //                         unregisterObserver
    // ************************************************************************
    // Unregister an observer and close the gap in the list.
    //
    // Parameter(s):
    // Observer - The observer to unregister.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool unregisterObserver(DRAVIVIOHandlerValidationObserverCLI Observer)
    {
        int index = -1;
        for (int i = 0; i < _pObserversCnt; i++)
        {
            // Matched by reference, so only the same instance matches. With duplicates, only the
            // first occurrence is removed.
            if ((object)_pObservers[i] == (object)Observer)
            {
                index = i;
                break;
            }
        }

        if (index == -1)
        {
            return false;
        }

        _pObservers[index] = null;
        // Later entries move down one slot, which keeps registration order and leaves no gaps. For
        // example, removing index 1 of 4 moves entries 2 and 3 to slots 1 and 2 and nulls slot 3.
        for (int i = index + 1; i < _pObserversCnt; i++)
        {
            _pObservers[i - 1] = _pObservers[i];
            _pObservers[i] = null;
        }

        _pObserversCnt = _pObserversCnt - 1;
        return true;
    }



    //
    //                            getObservers
    // ************************************************************************
    // Get the observer array.
    //
    ////////////////////////////////////////////////////////////////////////////
    public DRAVIVIOHandlerValidationObserverCLI[] getObservers()
    {
        // Returns the backing array itself. It is null before the first registration and has
        // length 32 afterwards; only the first _pObserversCnt entries are valid.
        return _pObservers;
    }
}
}

// main namespace //
namespace ObviFen
{


//
//                            MarkObserverList
// ****************************************************************************
// Observer list for mark events.
//
// DESCRIPTION:
// Holds up to 32 registered observers, which are notified by the mark
// handler when a mark event occurs.
//
////////////////////////////////////////////////////////////////////////////////
public class MarkObserverList
{
    /// <summary>
    /// Fixed capacity: a 33rd registration returns false instead of growing the array.
    /// </summary>
    private const int MaxObservers = 32;

    /// <summary>
    /// Created on first registration and null until then. Entries at and after _pObserversCnt are
    /// null.
    /// </summary>
    protected DRAVIVIOHandlerMarkObserverCLI[] _pObservers;
    protected int _pObserversCnt;

    //! Constructor.
    public MarkObserverList()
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
    public bool registerObserver(DRAVIVIOHandlerMarkObserverCLI Observer)
    {
        // When full, the call is rejected and the list is untouched. Registering the same observer
        // twice is not detected.
        if (_pObserversCnt >= MaxObservers)
        {
            return false;
        }

        if (_pObservers == null)
        {
            _pObservers = new DRAVIVIOHandlerMarkObserverCLI[MaxObservers];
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
    public bool unregisterObserver(DRAVIVIOHandlerMarkObserverCLI Observer)
    {
        int index = -1;
        for (int i = 0; i < _pObserversCnt; i++)
        {
            // Reference comparison: only the identical instance matches, and only its first
            // occurrence is removed.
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
        // Closes the gap by shifting each later entry down by one and nulling its old slot. This
        // keeps the list packed and in registration order.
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
    public DRAVIVIOHandlerMarkObserverCLI[] getObservers()
    {
        // The live array, not a copy. It is null before any registration; callers must bound reads
        // by the count, not by the length.
        return _pObservers;
    }
}
}

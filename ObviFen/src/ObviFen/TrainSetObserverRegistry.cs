/*
 * Keeps up to 32 observer references packed at the front of an array, alongside a count of live
 * entries. registerObserver creates the array on first use and appends to it. unregisterObserver
 * removes the first matching entry and shifts later ones down, so live entries stay contiguous.
 * getObservers hands out the backing array itself.
 */
using System.Runtime.InteropServices;

namespace ObviFen
{
    public class TrainSetObserverRegistry
    {
        /// <summary>
        /// Null until the first registration; every slot at index _pObserversCnt or above is null.
        /// </summary>
        protected DRAVIVIOHandlerTrainSetObserverCLI[] _pObservers;
        protected int _pObserversCnt;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool nothing()
        {
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool registerObserver(DRAVIVIOHandlerTrainSetObserverCLI Observer)
        {
            // At 32 entries the array does not grow; registration is refused with false.
            if (_pObserversCnt >= 32)
            {
                return false;
            }
            else
            {
                if (this._pObservers == null)
                {
                    this._pObservers = new DRAVIVIOHandlerTrainSetObserverCLI[32];
                    int i = 0;
                    do
                    {
                        this._pObservers[i] = null;
                        i++;
                    } while ((i < 32));
                }
                // Duplicates are not checked, so the same observer can fill several slots.
                this._pObservers[this._pObserversCnt] = Observer;
                this._pObserversCnt++;
                return true;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool unregisterObserver(DRAVIVIOHandlerTrainSetObserverCLI Observer)
        {
            int i;
            int j = 0;
            DRAVIVIOHandlerTrainSetObserverCLI[] pObservers;
            int count = this._pObserversCnt;
            // An empty registry returns false without touching the array, which may still be null.
            if (0 < count)
            {
                pObservers = this._pObservers;
                do
                {
                    // Matching is by reference identity, and only the first match is removed; e.g.
                    // [A,B,C] with count 3 becomes [B,C,null] with count 2 after removing A.
                    if (object.ReferenceEquals(pObservers[j], Observer))
                    {
                        pObservers[j] = null;
                        i = j + 1;
                        if (i < this._pObserversCnt)
                        {
                            do
                            {
                                pObservers = this._pObservers;
                                pObservers[i - 1] = pObservers[i];
                                this._pObservers[i] = null;
                                i++;
                            } while ((i < this._pObserversCnt));
                        }
                        this._pObserversCnt--;
                        return true;
                    }
                    j++;
                } while ((j < count));
            }
            return false;
        }
        public DRAVIVIOHandlerTrainSetObserverCLI[] getObservers()
        {
            // Returns the live array, which is null before any registration; callers should stop
            // at the first null slot.
            return this._pObservers;
        }
        public TrainSetObserverRegistry()
        {
            this._pObservers = null;
            this._pObserversCnt = 0;
        }
    }
}

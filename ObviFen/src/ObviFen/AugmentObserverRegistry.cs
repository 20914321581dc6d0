/*
 * Holds up to 32 observers in a fixed array that is created on first registration, with the filled
 * entries packed at the front and counted. Registering appends at the count; unregistering removes
 * the first entry matched by reference and shifts the later ones left. getObservers returns the
 * backing array itself, which is null before any registration and null past the filled entries.
 */
using System.Runtime.InteropServices;

namespace ObviFen
{
	public class AugmentObserverRegistry
	{
		protected DRAVIVIOHandlerAugmentObserverCLI[] _pObservers;
		protected int _pObserversCnt;

		[return: MarshalAs(UnmanagedType.U1)]
		public bool nothing()
        {
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool registerObserver(DRAVIVIOHandlerAugmentObserverCLI Observer)
        {
            // At the cap the call returns false and changes nothing.
            if (_pObserversCnt >= 32)
            {
            return false;
            }

            if (_pObservers == null)
            {
                _pObservers = new DRAVIVIOHandlerAugmentObserverCLI[32];
                for (int k = 0; k < 32; k = k + 1)
                {
                    _pObservers[k] = null;
                }
            }

            // Duplicates are not rejected, so the same observer can fill two slots and one
            // unregister removes only the first of them.
            _pObservers[_pObserversCnt] = Observer;

            _pObserversCnt = _pObserversCnt + 1;

            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool unregisterObserver(DRAVIVIOHandlerAugmentObserverCLI Observer)
        {
            int k, j;

            for (k = 0; k < _pObserversCnt; k = k + 1)
            {
                if (ReferenceEquals(_pObservers[k], Observer))
                {
                    break;
                }
            }

            // If nothing matched, the loop ends with k equal to the count; with a count of 0 this
            // returns false even while the array is null.
            if (k >= _pObserversCnt)
            {
                return false;
            }


            _pObservers[k] = null;

            // Example: with [A,B,C] and count 3, removing B copies C into slot 1 and nulls slot 2,
            // leaving [A,C,null] with count 2.
            for (j = k + 1; j < _pObserversCnt; j = j + 1)
            {
                _pObservers[j - 1] = _pObservers[j];
                _pObservers[j] = null;
            }

            _pObserversCnt = _pObserversCnt - 1;
            return true;
        }

        public DRAVIVIOHandlerAugmentObserverCLI[] getObservers()
        {
            return _pObservers;
        }

        public AugmentObserverRegistry() : base()
        {
            _pObservers = null;
            _pObserversCnt = 0;
        }
	}
}

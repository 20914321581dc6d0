/*
 * Two registries each keep up to 32 observer references of one type in a fixed array. The array is
 * created on the first registration. Registering appends at the current count. Unregistering
 * removes the first reference-equal entry and shifts later entries down one slot, so the occupied
 * slots always stay packed at the front. getObservers returns the backing array itself, which is
 * null before any registration.
 */
namespace ObviFen
{
    public class DownloadObserverRegistry
    {
        /// <summary>
        /// Fixed capacity, and also the length of the array created on first registration.
        /// </summary>
        private const int MAX_DRAVIVIO_OBSERVER = 32;

        public DownloadObserverRegistry()
        {
            _pObservers = null;
            _pObserversCnt = 0;
        }

        public bool nothing() { return true; }

        // Observer를 설정 합니다.
        public bool registerObserver(DRAVIVIOHandlerDownloadObserverCLI Observer)
        {
            // A full registry returns false. Duplicates are not checked, so registering the same
            // observer twice uses two slots.
            if (_pObserversCnt >= MAX_DRAVIVIO_OBSERVER) return false;
            if (_pObservers == null) {
                _pObservers = new DRAVIVIOHandlerDownloadObserverCLI[MAX_DRAVIVIO_OBSERVER];
                for (int ii = 0; ii < MAX_DRAVIVIO_OBSERVER; ii++) _pObservers[ii] = null;
            }

            // Writes into the first unused slot, which keeps entries 0 to count-1 contiguous.
            _pObservers[_pObserversCnt] = Observer; _pObserversCnt++;
            return true;
        }

        // Observer를 삭제 합니다.
        public bool unregisterObserver(DRAVIVIOHandlerDownloadObserverCLI Observer)
        {
            int ii, pos;
            int count = _pObserversCnt;
            if (count > 0) {
                DRAVIVIOHandlerDownloadObserverCLI[] pObservers = _pObservers;
                for (ii = 0, pos = -1; ii < count; ii++) {
                    // The object casts force a reference comparison that ignores any == overload
                    // on the observer type. Only the first match is taken.
                    if ((object)pObservers[ii] == (object)Observer) {
                        pObservers[ii] = null;
                        pos = ii;
                        break;
                    }
                }
                if (pos != -1) {
                    // Example: with [A,B,C] and count 3, removing B nulls slot 1, moves C into
                    // slot 1 and nulls slot 2, leaving [A,C] and count 2.
                    for (ii = pos + 1; ii < _pObserversCnt; ii++) {
                        pObservers[ii - 1] = pObservers[ii];
                        pObservers[ii] = null;
                    }
                    _pObserversCnt--; return true;
                }
            }
            // Returns false for an empty registry or an observer that is not found.
            return false;
        }

        // Observers를 얻는다.
        public DRAVIVIOHandlerDownloadObserverCLI[] getObservers() { return _pObservers; }

        protected DRAVIVIOHandlerDownloadObserverCLI[] _pObservers;
        protected int _pObserversCnt;
    }

    /// <summary>
    /// Same logic as the download registry, typed for image-view observers.
    /// </summary>
    public class ImageViewObserverRegistry
    {
        private const int MAX_DRAVIVIO_OBSERVER = 32;

        public ImageViewObserverRegistry()
        {
            _pObservers = null;
            _pObserversCnt = 0;
        }

        public bool nothing() { return true; }

        // Observer를 설정 합니다.
        public bool registerObserver(DRAVIVIOHandlerImageViewObserverCLI Observer)
        {
            // Returns false once 32 observers are held.
            if (_pObserversCnt >= MAX_DRAVIVIO_OBSERVER) return false;
            if (_pObservers == null) {
                _pObservers = new DRAVIVIOHandlerImageViewObserverCLI[MAX_DRAVIVIO_OBSERVER];
                for (int ii = 0; ii < MAX_DRAVIVIO_OBSERVER; ii++) _pObservers[ii] = null;
            }

            _pObservers[_pObserversCnt] = Observer; _pObserversCnt++;
            return true;
        }

        // Observer를 삭제 합니다.
        public bool unregisterObserver(DRAVIVIOHandlerImageViewObserverCLI Observer)
        {
            int ii, pos;
            int count = _pObserversCnt;
            if (count > 0) {
                DRAVIVIOHandlerImageViewObserverCLI[] pObservers = _pObservers;
                for (ii = 0, pos = -1; ii < count; ii++) {
                    // Reference comparison. Removal then shifts later entries left exactly as in
                    // the download registry.
                    if ((object)pObservers[ii] == (object)Observer) {
                        pObservers[ii] = null;
                        pos = ii;
                        break;
                    }
                }
                if (pos != -1) {
                    for (ii = pos + 1; ii < _pObserversCnt; ii++) {
                        pObservers[ii - 1] = pObservers[ii];
                        pObservers[ii] = null;
                    }
                    _pObserversCnt--; return true;
                }
            }
            return false;
        }

        // Observers를 얻는다.
        public DRAVIVIOHandlerImageViewObserverCLI[] getObservers() { return _pObservers; }

        protected DRAVIVIOHandlerImageViewObserverCLI[] _pObservers;
        protected int _pObserversCnt;
    }
}

using ObviFen;

//
//                          DRAVIVIOHandlerDownload
// ****************************************************************************
// Downloads files (pretrained weights) from the project's download server.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerDownload
{
    private DRAVIVIOMainProcess _main;
    private volatile bool _running;
    private volatile bool _stop;

    internal EventDownloadStarted cbDownloadStarted;
    internal EventDownloadUpdate cbDownloadUpdate;
    internal EventDownloadFinished cbDownloadFinished;

    internal DRAVIVIOHandlerDownload(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    // Asks a running download to stop; false when none runs.
    internal bool stopDownload()
    {
        _stop = _running;
        return _stop;
    }
}

//
//                          DRAVIVIOHandlerLicense
// ****************************************************************************
// Holds the licence key that the user enters.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerLicense
{
    private DRAVIVIOMainProcess _main;
    internal string licenseKey = "";

    internal DRAVIVIOHandlerLicense(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }
}

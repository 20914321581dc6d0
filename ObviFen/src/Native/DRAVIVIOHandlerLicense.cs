using System.IO;

//
//                          DRAVIVIOHandlerLicense
// ****************************************************************************
// Holds the licence key that the user enters (kept in license.key beside the configuration) and
// has the licence server validate it for this computer.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerLicense
{
    private DRAVIVIOMainProcess _main;

    internal DRAVIVIOHandlerLicense(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    internal string getKeyPath()
    {
        return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(_main.configPath)), "license.key");
    }

    internal void setLicenseKey(string Key)
    {
        File.WriteAllText(getKeyPath(), Key ?? "");
    }

    internal bool validateLicenseKey(string Key, string Serial)
    {
        return DRAVIVIOLicenseServer.validate(Key, Serial);
    }
}

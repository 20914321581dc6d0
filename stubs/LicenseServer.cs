// Stand-in for the licence server that validates licence keys, which is not reached from these
// machines. It refuses every key.
internal static class DRAVIVIOLicenseServer
{
    internal static bool validate(string Key, string Serial)
    {
        return false;
    }
}

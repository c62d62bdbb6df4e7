// Stand-in for the maker's licence server, which cannot be reached from here: it refuses every key.
namespace LorsaRix.Licensing
{
    internal static class LicenceServer
    {
        internal static bool Activate(string productCode, string key)
        {
            return false;
        }
    }
}

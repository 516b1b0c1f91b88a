// Stand-in for the program's update server, which these machines cannot reach: it reports the
// running version as the latest one, so the start-up check finds no update.
namespace App
{
    internal static class UpdateServer
    {
        internal static System.Version LatestVersion() => typeof(UpdateServer).Assembly.GetName().Version;
    }
}

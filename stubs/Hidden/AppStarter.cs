// Stand-in for the obfuscator's runtime start-up call (Bootstrap.AppStarter.q7XiFTMzrgqCB): does nothing.
namespace Bootstrap
{
    internal class AppStarter
    {
        internal static void q7XiFTMzrgqCB()
        {
        }
    }
}

// Stand-in for the obfuscator's runtime start-up call (RuntimeHooks.Bootstrapper.KIdKr5CzKu39v): does nothing.
namespace RuntimeHooks
{
    internal class Bootstrapper
    {
        internal static void KIdKr5CzKu39v()
        {
        }
    }
}

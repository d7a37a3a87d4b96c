// Stand-in for the obfuscator's runtime start-up call (BpBWp0Bn163HSfRg5y.XX1Rp0oooTXsPCELrX.KIdKr5CzKu39v): does nothing.
namespace BpBWp0Bn163HSfRg5y
{
    internal class XX1Rp0oooTXsPCELrX
    {
        internal static void KIdKr5CzKu39v()
        {
        }
    }
}

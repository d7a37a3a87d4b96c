// Stand-in for the obfuscator's hidden texts of the custom-field dialog (DevMessages.S<number>):
// decodes nothing, each returns a visible placeholder naming its number, e.g. "<14355>".
namespace ZalneNex.Dev.DevForm
{
    internal static class DevMessages
    {
        internal static string S14355 { get { return "<14355>"; } }
        internal static string S6089 { get { return "<6089>"; } }
    }
}

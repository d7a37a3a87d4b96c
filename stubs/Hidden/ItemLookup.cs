// Stand-in for the obfuscator's hidden-string look-up (Helpers.ItemLookup.GetString / BOrEbyNC8r):
// decodes nothing, returns a visible placeholder naming the number, e.g. "<14386>".
namespace Helpers
{
    internal class ItemLookup
    {
        internal static string GetString(int id)
        {
            return "<" + id + ">";
        }

        internal static string BOrEbyNC8r(int id)
        {
            return "<" + id + ">";
        }
    }
}

// Stand-in for the obfuscator's hidden-string look-up (KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F):
// decodes nothing, returns a visible placeholder naming the number, e.g. "<14386>".
namespace KcUjIc7kNQxXD7JcRF
{
    internal class JHAcBSbod2iKQPvPY0
    {
        internal static object wXVX2l3Nv0F(int id)
        {
            return "<" + id + ">";
        }
    }
}

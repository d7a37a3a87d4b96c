// Stand-in for the obfuscator's hidden-object look-up (ObjectResolver.wXVX2l3Nv0F):
// decodes nothing, returns a visible placeholder naming the number, e.g. "<14386>".
internal class ObjectResolver
{
    internal static object wXVX2l3Nv0F(int id)
    {
        return "<" + id + ">";
    }
}

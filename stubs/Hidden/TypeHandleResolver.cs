// Stand-in for the obfuscator's type-token look-up (TypeHandleResolver.diLKr5iblpLnn):
// resolves nothing; gives the empty handle, which Type.GetTypeFromHandle turns into null.
internal class TypeHandleResolver
{
    internal static System.RuntimeTypeHandle diLKr5iblpLnn(int token)
    {
        return default(System.RuntimeTypeHandle);
    }
}

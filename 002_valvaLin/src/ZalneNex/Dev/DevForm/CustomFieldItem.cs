/*
 * Holds one custom field definition: its name, type code and decimal count, as filled in by
 * CustomFieldConfig parsing.
 */
namespace ZalneNex.Dev.DevForm
{
    using System;
    using System.Runtime.CompilerServices;

    public class CustomFieldItem
    {
        public string Name;
        public string Type;
        public int Decimals;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomFieldItem()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomFieldItem(string name, string type, int decimals)
        {
            this.Name = name;
            this.Type = type;
            this.Decimals = decimals;
        }

        public bool IsDecimal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This is true only for the exact type code "DEC". NUMBER, INT and other codes
                // count as non-decimal, and the comparison is case-sensitive.
                return (this.Type == "DEC");
            }
        }
    }
}

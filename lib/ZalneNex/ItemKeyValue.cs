namespace ZalneNex
{
    /// <summary>
    /// 下拉框的选项：Key为取值，显示Value
    /// </summary>
    public class ItemKeyValue<TKey, TValue>
    {
        public TKey Key;
        public TValue Value;

        public ItemKeyValue(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            // Lists show ToString, and a null Value shows as empty.
            return Value == null ? "" : Value.ToString();
        }
    }
}

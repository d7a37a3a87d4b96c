namespace ZalneNex.Utility
{
    /// <summary>
    /// 可修改的键值对
    /// </summary>
    public class KeyValuePairEx<TKey, TValue>
    {
        /// <summary>
        /// Public fields on a class: every holder of the same instance sees a change, unlike with
        /// the KeyValuePair struct.
        /// </summary>
        public TKey Key;
        public TValue Value;

        public KeyValuePairEx(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }
    }
}

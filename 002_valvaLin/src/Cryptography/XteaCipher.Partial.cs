namespace Cryptography
{
    //构造时交给的附加处理，未见其实现：声明为分部方法（未实现时其调用不生成）
    internal partial class XteaCipher
    {
        /// <summary>
        /// When no implementing declaration exists, every call is removed and its argument is not
        /// evaluated.
        /// </summary>
        partial void QD237MZ7My7JaDKf0Kd(XteaCipher obj);
    }
}

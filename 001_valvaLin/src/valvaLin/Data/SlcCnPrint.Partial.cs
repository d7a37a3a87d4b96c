namespace valvaLin.Data
{
    //构造时交给的附加处理，未见其实现：声明为分部方法（未实现时其调用不生成）
    public partial class SlcCnPrint
    {
        /// <summary>
        /// A bodiless partial method must return void and have no out parameters, so keep this
        /// signature.
        /// </summary>
        partial void OnConstructed(SlcCnPrint obj);
    }
}

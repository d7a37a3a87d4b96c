namespace valvaLin.BillPrint
{
    // 单据打印
    public interface IBillPrint
    {
        /// <summary>
        /// Must be called before Print.
        /// </summary>
        void SetArgs(BillCommonInfo info);
        void Print(bool bPreview);
    }
}

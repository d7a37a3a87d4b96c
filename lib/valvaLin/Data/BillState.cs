namespace valvaLin.Data
{
    /// <summary>
    /// 单据状态（存入库中的 单据状态ID；0 未审核，1 已审核）
    /// </summary>
    public enum BillState
    {
        未审核 = 0,
        已审核 = 1,
        已弃审,
        已删除,
        已过期,
        在编,
    }
}

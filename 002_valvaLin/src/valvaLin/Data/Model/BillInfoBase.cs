/*
 * A serializable record of bill header data held in public fields. The 单据状态 property exposes the
 * integer 单据状态ID as a BillState enum. The constructor gives defaults to the number, summary,
 * attachment name, both dates and the ten-slot @field array.
 */
using System;
namespace valvaLin.Data.Model
{
  [global::System.Serializable]
  public class BillInfoBase
  {
    public int ID;
    public string 单据编号;
    public DateTime 日期;
    public string 摘要;
    public int 经手人ID;
    public int 审核人ID;
    public DateTime 审核日期;
    public int 单据状态ID;
    public int 制单人ID;
    public int 操作类型;
    public string 审核人;
    public string 制单人;
    public long 标记;
    public bool 更新附件;
    public string 附件;
    public byte[] 附件数据;
    public string[] @field;

    /// <summary>
    /// Casts both ways without checking, so any int in 单据状态ID round-trips even when BillState has
    /// no matching member.
    /// </summary>
    public BillState 单据状态
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return (BillState)this.单据状态ID;
      }
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.单据状态ID = (int)value;
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public BillInfoBase()
    {
      this.单据编号 = "";
      // 日期 and 审核日期 both take the local time at construction.
      this.日期 = DateTime.Now;
      this.摘要 = "";
      this.审核日期 = DateTime.Now;
      this.附件 = "";
      // Each of the ten elements is set to an empty string, so @field entries read as "" rather
      // than null until assigned.
      string[] e = new string[10];
      e[0] = "";
      e[1] = "";
      e[2] = "";
      e[3] = "";
      e[4] = "";
      e[5] = "";
      e[6] = "";
      e[7] = "";
      e[8] = "";
      e[9] = "";
      this.@field = e;
    }
  }
}

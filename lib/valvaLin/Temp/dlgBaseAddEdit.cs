using System.Windows.Forms;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.Temp
{
    /// <summary>
    /// 新增/编辑单据对话框的基类：保存单据类型、单据ID、单据状态和修改标记，
    /// 由派生窗口重写清空、计算、打印等步骤
    /// </summary>
    public class dlgBaseAddEdit : Form
    {
        protected OperType m_opType;            //单据类型
        protected int m_nID;                    //单据ID（0 为新单据）
        protected BillState m_billState;        //单据状态

        /// <summary>
        /// 界面数据是否已修改
        /// </summary>
        public bool DataModified { get; set; }

        /// <summary>
        /// 清空控件之后（新单据）
        /// </summary>
        public virtual void AfterClearCtrls()
        {
        }

        /// <summary>
        /// 重算账户余额
        /// </summary>
        public virtual void CalcAccountBalance()
        {
        }

        /// <summary>
        /// 按单据信息设置制单、审核等系统控件
        /// </summary>
        public virtual void InitSystemCtrls(BillInfoBase BillInfo)
        {
        }

        /// <summary>
        /// 打印当前单据，返回是否已打印
        /// </summary>
        protected virtual bool Print()
        {
            return false;
        }

        /// <summary>
        /// 打印用的单据信息
        /// </summary>
        protected virtual object GetPrintingInfo()
        {
            return null;
        }
    }
}

using DevExpress.XtraEditors;
using valvaLin.Data;

namespace valvaLin.Temp
{
    /// <summary>
    /// 新增/编辑单据对话框的基类：保存单据类型和修改标记，
    /// 由派生窗口重写清空、打印等步骤
    /// </summary>
    public class dlgBaseAddEdit : XtraForm
    {
        protected OperType m_opType;            //单据类型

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

using System;
using System.Windows.Forms;
using valvaLin.BillPrint;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.TempInstance;

namespace valvaLin.InnorManager
{
    // 报账还款：员工以报账、还款冲减借款，报账多于借款时支现
    public partial class dlgBorrowPay
    {

        public dlgBorrowPay()
        {
            m_opType = OperType.报账还款;
            InitializeComponent();
        }

        private static string DecryptString(int n)
        {
            return (string)KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(n);
        }

        private void dlgBorrowPay_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.EmployeeQuery(gridLookUpEdit报账人员, true, true, true);
            DevGridLookUpEditListInstance.EmployeeQuery(gridLookUpEdit经手人员, true, true, true);
            DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit交易账户, true, true, true);
            DevGridLookUpEditListInstance.PayTypeQuery(gridLookUpEdit支付方式, true, true, true);
            DevGridLookUpEditListInstance.VoucherQuery(gridLookUpEdit凭证, true, true, true);
            ThisPublic.InitSubjectControl(controlGoodsType, SubjectType.支出科目);
            dateEdit日期.DateTime = DateTime.Now;
            AfterClearCtrls();
        }

        public override void AfterClearCtrls()
        {
            this.DataModified = false;
            // When the config asks to keep values after saving, the amounts and note stay and only
            // the bill number is renewed.
            if (!SysCfg.Config_BillAddNotClear)
            {
                calcEdit报账金额.Value = calcEdit还款金额.Value = calcEdit支现金额.Value = 0;
                textEdit备注.Text = "";
            }
            textEdit单据编号.EditValue = DataCRUDSql.CreateBillNo(m_opType, DateTime.Now);
            gridLookUpEdit报账人员.Select();
        }

        // 尚欠金额 = 支现 - 报账 - 还款（负数为冲减的借款）
        private void CalcMoney()
        {
            // Any change to an amount, the account or the employee marks the form as modified.
            this.DataModified = true;
            // Example: an expense claim of 300 and a repayment of 100 with no cash paid out give
            // -400, so the debt falls by 400.
            calcEdit尚欠金额.Value = calcEdit支现金额.Value - calcEdit报账金额.Value - calcEdit还款金额.Value;
            // Repayment comes into the account and cash paid out leaves it. Example: balance 1000,
            // repay 100, pay out 50 gives 1050.
            calcEdit账户余额.Value = new AutoCalcAccountBalance().Calc(DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit交易账户).ID, calcEdit还款金额.Value - calcEdit支现金额.Value);
        }

        private void calcEdit报账金额_EditValueChanged(object sender, EventArgs e) { CalcMoney(); }
        private void calcEdit支现金额_EditValueChanged(object sender, EventArgs e) { CalcMoney(); }
        private void calcEdit还款金额_EditValueChanged(object sender, EventArgs e) { CalcMoney(); }
        private void gridLookUpEdit交易账户_EditValueChanged(object sender, EventArgs e) { CalcMoney(); }
        private void gridLookUpEdit报账人员_EditValueChanged(object sender, EventArgs e) { CalcMoney(); }

        private BorrowInfo GetFormInfo()
        {
            return new BorrowInfo
            {
                单据编号 = textEdit单据编号.Text, 日期 = dateEdit日期.DateTime, 摘要 = textEdit备注.Text, 操作类型 = (int)m_opType,
                员工ID = DevGridLookUpEditListInstance.EmployeeQuery(gridLookUpEdit报账人员).ID, 账户ID = DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit交易账户).ID,
                科目ID = controlGoodsType.EditID, 经手人ID = DevGridLookUpEditListInstance.EmployeeQuery(gridLookUpEdit经手人员).ID,
                报账 = calcEdit报账金额.Value, 还款 = calcEdit还款金额.Value, 支现 = calcEdit支现金额.Value
            };
        }

        // 保存：员工必选，报账、还款、支现不能都为0
        public void ProcessExit()
        {
            BorrowInfo info = GetFormInfo();
            if (info.员工ID <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请选择报账人员");
                return;
            }
            // The bill is refused only when all three amounts are zero; any one of them being
            // nonzero is enough.
            if (info.报账 == 0 && info.还款 == 0 && calcEdit支现金额.Value == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("金额不能为0");
                return;
            }
            // Pending new lookup entries are saved before the bill, and the bill is skipped if
            // that save fails.
            if (!Main.Instance.DoCheckTrial() || !DevGridLookUpEditListInstance.SaveNewData())
            {
                return;
            }
            if (DataCRUDSql.SaveBill(info) <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return;
            }
            // The log is written only after SaveBill reports success.
            DataCRUDSql.SaveLog(LogType.新增单据, info.单据编号);
            this.DialogResult = DialogResult.OK;
        }

        private void buttonSave_Click(object sender, EventArgs e) { ProcessExit(); }
        private void buttonPrint_Click(object sender, EventArgs e) { Print(); }

        // 审核：同收支单据（dlgInOutBase）把本单据设为已审核；本窗口只录新单据，没有已存单据的ID可查
        private void buttonVerify_Click(object sender, EventArgs e)
        {
            if (DataCRUDSql.VerifyBill(m_opType, GetFormInfo().ID, true))
            {
                buttonVerify.Enabled = false;
            }
        }

        protected override bool Print()
        {
            // The cast holds because GetPrintingInfo always returns a BillCommonInfo.
            BillPrintManage.ShowPrint((BillCommonInfo)GetPrintingInfo());
            return true;
        }

        protected override object GetPrintingInfo()
        {
            BorrowInfo info = GetFormInfo();
            return new BillCommonInfo
            {
                操作类型 = m_opType, 单据编号 = info.单据编号, 日期 = info.日期, 摘要 = info.摘要, 员工 = gridLookUpEdit报账人员.Text, 收支账户 = gridLookUpEdit交易账户.Text,
                报账金额 = info.报账, 还款金额 = info.还款, 支现金额 = calcEdit支现金额.Value
            };
        }
    }
}

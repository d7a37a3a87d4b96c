using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev.Temp;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.BillPrint;

namespace valvaLin.CashManager
{
    // 收支、应收应付记账的共用窗口；派生窗口只设定自己的单据类型（m_opType）
    public partial class dlgInOutBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1, barStaticItem2, barStaticItem3, barStaticItem4;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop, barDockControlBottom, barDockControlLeft, barDockControlRight;
        private SimpleButton buttonExit, buttonPrint, buttonSave, buttonVerify;
        private ControlGoodsType controlGoodsType1;
        private DateEdit dateEdit日期;
        private GridLookUpEdit gridLookUpEdit交易账户, gridLookUpEdit凭证, gridLookUpEdit客户名称, gridLookUpEdit支付方式, gridLookUpEdit经手人员;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView交易账户, gridView凭证, gridView客户名称, gridView支付方式, gridView经手人员;
        private GroupControl groupControl2, groupControl信息;
        private LabelControl labelControl1凭证, labelControl交易账户, labelControl单据编号, labelControl客户名称, labelControl应收应付, labelControl操作人员,
            labelControl支付方式, labelControl收支科目, labelControl收支金额, labelControl日期, labelControl本次欠额, labelControl累计欠额, labelControl账户余额, tipExample;
        private MemoEdit textBox备注;
        private CalcEdit textBox应收应付, textBox收支金额, textBox本次欠额, textBox累计欠额, textBox账户余额;
        private TextEdit textEdit单据编号;

        /// <summary>
        /// The bill being edited; ID 0 means it is not saved yet.
        /// </summary>
        private InOutInfo m_info = new InOutInfo();
        private AutoCalcAccountBalance m_calcAccount = new AutoCalcAccountBalance();
        private AutoCalcCustomerBalance2 m_calcCustomer = new AutoCalcCustomerBalance2();

        public dlgInOutBase()
        {
            InitializeComponent();
        }

        private static string DecryptString(int n)
        {
            return (string)GetString(n);
        }

        // 收入一方（账户余额增加）
        bool IsIn
        {
            // 应收款项 counts on the income side, so it uses income subjects.
            get { return m_opType == OperType.收入 || m_opType == OperType.应收入账 || m_opType == OperType.其他收入 || m_opType == OperType.应收款项; }
        }

        // 应收款项/应付款项只记客户欠额，不动账户
        bool IsRecPay
        {
            get { return m_opType == OperType.应收款项 || m_opType == OperType.应付款项; }
        }

        private void dlgInOutBase_Load(object sender, EventArgs e)
        {
            // The title is the bill type name.
            this.Text = m_opType.ToString();
            InitAccountQuery(gridLookUpEdit交易账户, true, true, true);
            InitCustomerQuery(gridLookUpEdit客户名称, true, true, true);
            InitEmployeeQuery(gridLookUpEdit经手人员, true, true, true);
            InitPayTypeQuery(gridLookUpEdit支付方式, true, true, true);
            InitVoucherQuery(gridLookUpEdit凭证, true, true, true);
            ThisPublic.InitSubjectControl(controlGoodsType1, IsIn ? SubjectType.收入科目 : SubjectType.支出科目);
            // For 应收款项/应付款项 only 应收应付 is entered; account and amount are disabled.
            gridLookUpEdit交易账户.Enabled = !IsRecPay;
            textBox收支金额.Enabled = !IsRecPay;
            dateEdit日期.EditValue = DateTime.Now;
            m_calcAccount.SetValue(0, IsIn, false, 0);
            // The same reset as after a save, so the first bill also gets a number.
            AfterClearCtrls();
        }

        public override void AfterClearCtrls()
        {
            this.DataModified = false;
            // When IsBillAddNotClear is true, the previous amounts and memo stay; the number is
            // still renewed.
            if (!IsBillAddNotClear())
            {
                m_info = new InOutInfo();
                textBox收支金额.Value = textBox应收应付.Value = 0;
                textBox备注.Text = "";
            }
            // The number is built from the current time, not the chosen date.
            textEdit单据编号.EditValue = DataCRUDSql.CreateBillNo(m_opType, DateTime.Now);
            SetVerifyStatus();
            SelectControl(IsRecPay ? (Control)gridLookUpEdit客户名称 : gridLookUpEdit交易账户);
        }

        // 已审核的单据不能再保存、审核
        internal void SetVerifyStatus()
        {
            // A bill counts as verified only once saved (ID > 0); verifying needs a saved,
            // unverified bill.
            bool bVerified = m_info.ID > 0 && m_info.单据状态 == BillState.已审核;
            buttonSave.Enabled = !bVerified;
            buttonVerify.Enabled = m_info.ID > 0 && !bVerified;
        }

        // 账户余额：按账户原余额与本次金额计算
        internal void CalcAccountBalance()
        {
            decimal dcMoney = textBox收支金额.Value;
            // The amount is passed positive when IsAccountReceive holds, negated otherwise.
            textBox账户余额.Value = CalcAccountBalanceValue(m_calcAccount, IdOf(gridLookUpEdit交易账户), IsAccountReceive(m_calcAccount) ? dcMoney : NegateDecimal(dcMoney));
        }

        // 本次欠额 = 应收应付 - 收支金额；累计欠额按客户原欠额计算
        internal void CalcMoney()
        {
            // 应收应付 500 with 收支金额 300 gives 本次欠额 200, which goes with the customer ID to give 累计欠额.
            textBox本次欠额.Value = SubtractDecimal(textBox应收应付.Value, textBox收支金额.Value);
            textBox累计欠额.Value = CalcCustomerBalanceValue(m_calcCustomer, IdOf(gridLookUpEdit客户名称), textBox本次欠额.Value);
        }

        private void gridLookUpEdit交易账户_EditValueChanged(object sender, EventArgs e)
        {
            this.DataModified = true;
            CalcAccountBalance();
        }

        private void textBox金额_EditValueChanged(object sender, EventArgs e)
        {
            this.DataModified = true;
            // The amount affects both the account balance and the debts, so both are recalculated.
            CalcAccountBalance();
            CalcMoney();
        }

        private void gridLookUpEdit客户名称_EditValueChanged(object sender, EventArgs e)
        {
            this.DataModified = true;
            CalcMoney();
        }

        private BillInfoBase GetFormInfo()
        {
            BillInfoBase info;
            if (IsRecPay)
            {
                // A new RecPayInfo carries only ID, customer, 应收应付 and subject; m_info is left
                // unchanged.
                info = new RecPayInfo { ID = m_info.ID, 客户ID = IdOf(gridLookUpEdit客户名称), 应收应付 = textBox应收应付.Value, 科目ID = controlGoodsType1.EditID };
            }
            else
            {
                m_info.账户ID = IdOf(gridLookUpEdit交易账户);
                m_info.科目ID = controlGoodsType1.EditID;
                m_info.客户ID = IdOf(gridLookUpEdit客户名称);
                // Only one of 收入/支出 is non-zero, chosen by IsIn.
                m_info.收入 = IsIn ? textBox收支金额.Value : 0;
                m_info.支出 = IsIn ? 0 : textBox收支金额.Value;
                m_info.应收应付 = textBox应收应付.Value;
                m_info.支付方式ID = IdOf(gridLookUpEdit支付方式);
                m_info.凭证ID = IdOf(gridLookUpEdit凭证);
                info = m_info;
            }
            // The common fields are set after the branch, for both kinds of bill.
            info.单据编号 = textEdit单据编号.Text;
            info.日期 = dateEdit日期.DateTime;
            info.摘要 = textBox备注.Text;
            info.经手人ID = IdOf(gridLookUpEdit经手人员);
            info.操作类型 = (int)m_opType;
            return info;
        }

        static int IdOf(GridLookUpEdit list)
        {
            // Any EditValue that is not an int, null included, gives 0, read as nothing selected.
            return list.EditValue is int ? (int)list.EditValue : 0;
        }

        // 保存：账户必选、金额不能为0
        public void ProcessExit()
        {
            // Checks run in order; each failure shows a message, focuses the field and stops.
            if (!IsRecPay && IdOf(gridLookUpEdit交易账户) <= 0)
            {
                ShowErrorMessage("请选择交易账户");
                SelectControl(gridLookUpEdit交易账户);
                return;
            }
            // Only zero is rejected; negative amounts pass.
            if ((IsRecPay ? textBox应收应付.Value : textBox收支金额.Value) == 0)
            {
                ShowErrorMessage("金额不能为0");
                SelectControl(IsRecPay ? textBox应收应付 : textBox收支金额);
                return;
            }
            // The trial check and saving new lookup entries both run before GetFormInfo reads the
            // lookup IDs.
            if (!InvokeCheckTrial(Main.Instance) || !TempInstance.DevGridLookUpEditListInstance.SaveNewData())
            {
                return;
            }
            BillInfoBase info = GetFormInfo();
            // A result of 0 or less counts as a failed save.
            if (DataCRUDSql.SaveBill(info) <= 0)
            {
                ShowErrorMessage("保存失败");
                return;
            }
            SaveOperationLog(LogType.新增单据, info.单据编号);
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            InvokeProcessExit(this);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            InvokePrint(this);
        }

        private void buttonVerify_Click(object sender, EventArgs e)
        {
            // Local state changes only when VerifyBillState succeeds for a saved bill.
            if (m_info.ID > 0 && VerifyBillState(m_opType, m_info.ID, true))
            {
                m_info.单据状态 = BillState.已审核;
                SetVerifyStatus();
            }
        }

        protected override bool Print()
        {
            ShowBillPrint(GetPrintingInfo());
            return true;
        }

        protected override object GetPrintingInfo()
        {
            BillInfoBase info = GetFormInfo();
            // GetFormInfo also copies the form into m_info for income/expense bills. The print
            // info carries only type, summary, date and number.
            return new BillCommonInfo { 操作类型 = m_opType, 摘要 = info.摘要, 日期 = info.日期, 单据编号 = info.单据编号 };
        }
    }
}

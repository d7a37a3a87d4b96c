using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using valvaLin.BillPrint;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.TempInstance;

namespace valvaLin.InnorManager
{
    // 员工借款：员工从账户借出现金
    public partial class dlgBorrow
    {
        private GridLookUpEdit glueEmployee = new GridLookUpEdit(), glueAccount = new GridLookUpEdit(), gluePayType = new GridLookUpEdit(), glueVoucher = new GridLookUpEdit();
        private CalcEdit calcMoney = new CalcEdit(), calcBalance = new CalcEdit();
        private DateEdit dateBill = new DateEdit();
        private TextEdit txtBillNo = new TextEdit();
        private MemoEdit memoNote = new MemoEdit();
        private SimpleButton btnSave = new SimpleButton { Text = "保存" }, btnPrint = new SimpleButton { Text = "打印" };

        public dlgBorrow()
        {
            m_opType = OperType.借款;
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            string[] labels = { "单据编号", "日期", "员工", "账户", "借款金额", "账户余额", "支付方式", "凭证", "摘要" };
            Control[] edits = { txtBillNo, dateBill, glueEmployee, glueAccount, calcMoney, calcBalance, gluePayType, glueVoucher, memoNote };
            for (int i = 0; i < labels.Length; i++)
            {
                table.Controls.Add(new Label { Text = labels[i], AutoSize = true }, 0, i);
                edits[i].Dock = DockStyle.Fill;
                table.Controls.Add(edits[i], 1, i);
            }
            // The balance is only computed, never typed in.
            calcBalance.Properties.ReadOnly = true;
            SimpleButton btnExit = new SimpleButton { Text = "退出", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // With RightToLeft flow, the first control added sits rightmost, so the buttons read
            // Save, Print, Exit from left to right.
            buttons.Controls.AddRange(new Control[] { btnExit, btnPrint, btnSave });
            Controls.Add(table);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(360, 330);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnExit;
            Text = "员工借款";
            btnSave.Click += delegate { CallProcessExit(this); };
            btnPrint.Click += delegate { CallPrint(this); };
            glueAccount.EditValueChanged += delegate { CallCalcAccountBalance(this); };
            calcMoney.EditValueChanged += delegate { CallCalcAccountBalance(this); };
            Load += delegate
            {
                QueryEmployee(glueEmployee, true, true, true);
                QueryAccount(glueAccount, true, true, true);
                QueryPayType(gluePayType, true, true, true);
                QueryVoucher(glueVoucher, true, true, true);
                dateBill.DateTime = DateTime.Now;
                // The lookups are filled before clearing, so the focus lands on a populated
                // employee box.
                CallAfterClearCtrls(this);
            };
        }

        public override void AfterClearCtrls()
        {
            this.DataModified = false;
            // When the config asks to keep values after saving, the amount and note stay and only
            // the bill number is renewed.
            if (!GetConfigBillAddNotClear())
            {
                calcMoney.Value = 0;
                memoNote.Text = "";
            }
            // A new bill number is made on every clear, including after saving.
            txtBillNo.EditValue = NewBillNo(m_opType, DateTime.Now);
            SetVerifyStatus();
            SelectControl(glueEmployee);
        }

        internal void SetVerifyStatus()
        {
            btnSave.Enabled = true;
        }

        // 账户余额随账户、金额变化
        internal void CalcAccountBalance()
        {
            // A borrow takes money out of the account, so the amount is passed as negative.
            // Example: balance 1000 and borrow 200 give 800. No SetValue is called, so no earlier
            // record is subtracted.
            calcBalance.Value = new AutoCalcAccountBalance().Calc(DevGridLookUpEditListInstance.AccountQuery(glueAccount).ID, -calcMoney.Value);
        }

        private BorrowInfo GetFormInfo()
        {
            return new BorrowInfo
            {
                单据编号 = txtBillNo.Text, 日期 = dateBill.DateTime, 摘要 = memoNote.Text, 操作类型 = (int)m_opType,
                员工ID = DevGridLookUpEditListInstance.EmployeeQuery(glueEmployee).ID, 账户ID = DevGridLookUpEditListInstance.AccountQuery(glueAccount).ID,
                借款 = calcMoney.Value
            };
        }

        // 保存：员工、账户必选，金额须大于0
        public void ProcessExit()
        {
            BorrowInfo info = GetFormInfo();
            if (CheckLookUpEmpty(glueEmployee, "请选择员工") || CheckLookUpEmpty(glueAccount, "请选择账户"))
            {
                return;
            }
            // Both zero and negative amounts are rejected here.
            if (IsLessOrEqual(info.借款, 0))
            {
                ShowTextEditError(calcMoney, "借款金额须大于0");
                return;
            }
            // Pending new lookup entries are saved before the bill, and the bill is skipped if
            // that save fails.
            if (!CheckTrial(Main.Instance) || !DevGridLookUpEditListInstance.SaveNewData())
            {
                return;
            }
            if (SaveBill(info) <= 0)
            {
                PlayFailSound();
                ShowErrorMessage("保存失败");
                return;
            }
            // The log is written only after SaveBill reports success.
            WriteLog(LogType.新增单据, info.单据编号);
            PlayOkSound();
            SetFormDialogResult(this, DialogResult.OK);
        }

        protected override bool Print()
        {
            ShowBillPrint(GetPrintingInfo());
            return true;
        }

        protected override object GetPrintingInfo()
        {
            BorrowInfo info = GetFormInfo();
            return new BillCommonInfo { 操作类型 = m_opType, 单据编号 = info.单据编号, 日期 = info.日期, 摘要 = info.摘要, 员工 = glueEmployee.Text, 收支账户 = glueAccount.Text, 收支金额 = info.借款 };
        }
    }
}

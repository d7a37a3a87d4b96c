using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using valvaLin.BillPrint;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.TempInstance;

namespace valvaLin.CashManager
{
    // 转账：从转出账户转到转入账户
    public partial class dlgTrans
    {
        private GridLookUpEdit glueOut = new GridLookUpEdit(), glueIn = new GridLookUpEdit();
        private CalcEdit calcMoney = new CalcEdit();
        private DateEdit dateBill = new DateEdit();
        private TextEdit txtBillNo = new TextEdit();
        private MemoEdit memoNote = new MemoEdit();

        public dlgTrans()
        {
            m_opType = OperType.转出;
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            // The labels and edits arrays are parallel: entry i of each goes on table row i, so
            // keep both the same length and order.
            string[] labels = { "单据编号", "日期", "转出账户", "转入账户", "金额", "摘要" };
            Control[] edits = { txtBillNo, dateBill, glueOut, glueIn, calcMoney, memoNote };
            for (int i = 0; i < labels.Length; i++)
            {
                table.Controls.Add(new Label { Text = labels[i], AutoSize = true }, 0, i);
                edits[i].Dock = DockStyle.Fill;
                table.Controls.Add(edits[i], 1, i);
            }
            SimpleButton btnSave = new SimpleButton { Text = "保存" }, btnPrint = new SimpleButton { Text = "打印" }, btnExit = new SimpleButton { Text = "退出", DialogResult = DialogResult.Cancel };
            // With RightToLeft flow, the first control added sits rightmost, so the buttons read
            // Save, Print, Exit from left to right.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnExit, btnPrint, btnSave });
            Controls.Add(table);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(360, 260);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnExit;
            Text = "转账";
            btnSave.Click += delegate { ProcessExit(); };
            btnPrint.Click += delegate { Print(); };
            Load += delegate
            {
                DevGridLookUpEditListInstance.AccountQuery(glueOut, true, false, false);
                DevGridLookUpEditListInstance.AccountQuery(glueIn, true, false, false);
                dateBill.DateTime = DateTime.Now;
                // The bill number uses the time of loading, not the date picked later in dateBill.
                txtBillNo.EditValue = DataCRUDSql.CreateBillNo(m_opType, DateTime.Now);
            };
        }

        private TransferInfo GetFormInfo()
        {
            return new TransferInfo
            {
                单据编号 = txtBillNo.Text, 日期 = dateBill.DateTime, 摘要 = memoNote.Text, 操作类型 = (int)m_opType,
                账户ID = DevGridLookUpEditListInstance.AccountQuery(glueOut).ID, 相关账户ID = DevGridLookUpEditListInstance.AccountQuery(glueIn).ID, 转账金额 = calcMoney.Value
            };
        }

        // 保存：两个账户都要选且不能相同，金额不能为0
        public void ProcessExit()
        {
            TransferInfo info = GetFormInfo();
            // One check covers three cases: either account missing, or both the same.
            if (info.账户ID <= 0 || info.相关账户ID <= 0 || info.账户ID == info.相关账户ID)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请选择不同的转出账户和转入账户");
                return;
            }
            // Only zero is rejected, so a negative amount passes this check.
            if (info.转账金额 == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("金额不能为0");
                return;
            }
            // The trial check runs after input validation, so a failed trial never writes
            // anything.
            if (!Main.Instance.DoCheckTrial())
            {
                return;
            }
            if (DataCRUDSql.SaveBill(info) <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return;
            }
            // The log is written only after SaveBill reports at least one affected row.
            DataCRUDSql.SaveLog(LogType.新增单据, info.单据编号);
            DialogResult = DialogResult.OK;
        }

        public bool Print()
        {
            // Printing reads the current form values and does not require the bill to be saved.
            TransferInfo info = GetFormInfo();
            BillPrintManage.ShowPrint(new BillCommonInfo
            {
                操作类型 = m_opType, 单据编号 = info.单据编号, 日期 = info.日期, 摘要 = info.摘要,
                转出账户 = glueOut.Text, 转入账户 = glueIn.Text, 收支金额 = info.转账金额
            });
            return true;
        }
    }
}

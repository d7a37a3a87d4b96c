using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace valvaLin.Report
{
    // 账户统计的查询条件：选择账户（ID为所选账户的编号，不选为全部）
    public class dlgAccountStatisticsQuery : XtraForm
    {
        private GridLookUpEdit glueAccount = new GridLookUpEdit();
        /// <summary>
        /// This is only stored here and is not read in this class.
        /// </summary>
        public bool IsHistoryQuery;
        public object ID;

        public dlgAccountStatisticsQuery()
        {
            SimpleButton btnOK = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK, Top = 40, Left = 60 };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel, Top = 40, Left = 150 };
            glueAccount.SetBounds(10, 10, 260, 22);
            Controls.AddRange(new Control[] { glueAccount, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(280, 75);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "统计查询条件";
            // ID is set on every close, Cancel included, so read it only after OK; no selection
            // gives "".
            FormClosing += delegate { ID = glueAccount.EditValue == null ? "" : glueAccount.EditValue.ToString(); };
        }

        public void InitializeData(bool bHistory)
        {
            IsHistoryQuery = bHistory;
            // The account list must be filled before ShowDialog, or the lookup has nothing to
            // pick.
            TempInstance.DevGridLookUpEditListInstance.AccountQuery(glueAccount, false, false, false);
        }
    }
}

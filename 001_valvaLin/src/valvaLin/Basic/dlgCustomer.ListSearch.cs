using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.Basic
{
    // 通讯录：列表装入、新增、查找及接口方法
    public partial class dlgCustomer
    {
        private object customerAttribSql;    // 客户附加属性的SQL
        private DataMgrSql saveDataMgr;      // 保存所用的数据连接
        private string SQLLoad;              // 列表的查询语句
        private bool modifyMode;             // true-编辑当前行 false-新增
        private bool inputChanged;           // 输入框已修改未保存
        private DataRow dataRow;             // 当前行
        private readonly LedgerManager ledgerMgr = new LedgerManager();

        private GridView gridView1 { get { return this.gridView; } }

        /// <summary>
        /// Builds in code the inputs, grid columns and buttons that DispData and Save rely on.
        /// </summary>
        public dlgCustomer()
        {
            InitializeComponent();
            // 设计器中没有建的输入框、列（DispData、Save 所用）和保存、修改、删除按钮
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
            string[] captions = { "客户名称", "单位", "手机", "电话", "QQ", "地址", "邮编", "即时通讯", "Email", "生日", "备注" };
            // edits pairs with captions by index, so both arrays must keep the same order and
            // length.
            Control[] edits = { txtName = new TextEdit(), txtCompany = new TextEdit(), txtMobile = new TextEdit(), txtHomePhone = new TextEdit(), txtQQNum = new TextEdit(), txtAddress = new TextEdit(),
                txtPostCode = new TextEdit(), txtIMNum = new TextEdit(), txtEMail = new TextEdit(), dateEdit1 = new DateEdit(), memoNote = new MemoEdit { Height = 21 } };
            for (int i = 0; i < edits.Length; i++)
                pnl.Controls.AddRange(new Control[] { new Label { Text = captions[i], AutoSize = true }, edits[i] });
            // txtID is never added to the panel; it holds the row ID without being shown.
            txtID = new TextEdit();
            pnl.Controls.Add(ckSMS = new CheckEdit { Text = "短信" });
            SimpleButton btnSave = new SimpleButton { Text = "保存" }, btnModify = new SimpleButton { Text = "修改" }, btnDelete = new SimpleButton { Text = "删除" };
            // The modify and delete buttons reuse the bar item handlers and pass null for sender
            // and args.
            btnSave.Click += delegate { Save(); };
            btnModify.Click += delegate { bbtModify_ItemClick(null, null); };
            btnDelete.Click += delegate { bbtDelete_ItemClick(null, null); };
            pnl.Controls.AddRange(new Control[] { btnSave, btnModify, btnDelete });
            Controls.Add(pnl);
            // 设计器的明细框（别的产品的字段）不用，只留其中的查找、新增按钮
            grpDetail.Visible = false;
            // Adding pnlBottom to the form takes it out of the hidden grpDetail, so its search and
            // add buttons stay visible.
            Controls.Add(pnlBottom);
            // Each entry is {field name, caption}, and cols is read by index below, so inserting
            // an entry shifts every assignment after it.
            string[][] columns = { new[] { "iID", "编号" }, new[] { "cQQNum", "QQ" }, new[] { "cCompany", "单位" }, new[] { "cMobile", "手机" }, new[] { "cHomePhone", "电话" }, new[] { "dBirthDate", "生日" },
                new[] { "简拼", "简拼" }, new[] { "cAddress", "地址" }, new[] { "cPostCode", "邮编" }, new[] { "cEMail", "Email" }, new[] { "cIMNum", "即时通讯" }, new[] { "cMemo", "备注" } };
            GridColumn[] cols = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
                gridView.Columns.Add(cols[i] = new GridColumn { FieldName = columns[i][0], Caption = columns[i][1], Visible = true });
            colID = cols[0]; colQQNum = cols[1]; colCompany = cols[2]; colMobile = cols[3]; colHomePhone = cols[4]; colBirthday = cols[5];
            colJianPin = cols[6]; colAddress = cols[7]; colPostCode = cols[8]; colEMail = cols[9]; colIMNum = cols[10]; colMemo = cols[11];
            // colName comes from the designer; only its field and caption are reset here.
            colName.FieldName = "cName";
            colName.Caption = "客户名称";
        }

        // 按SQLLoad重新装入列表
        private void DataLoad()
        {
            SetGridDataSource(this.gridControl, QueryTable(GetDataManager(), this.SQLLoad));
            // Runs after the data source is set so the inputs show the new current row.
            DispData();
        }

        // 清空输入框，准备新增（编辑时由调用者随后填入当前行）
        private void AddNew()
        {
            // In modify mode the ID is kept so the save goes to the same customer.
            if (!modifyMode)
            {
                this.txtID.Text = null;
            }
            this.txtQQNum.Text = this.txtName.Text = this.txtCompany.Text = this.txtMobile.Text = this.txtHomePhone.Text = null;
            this.txtAddress.Text = this.txtPostCode.Text = this.txtIMNum.Text = this.txtEMail.Text = this.memoNote.Text = null;
            this.dateEdit1.EditValue = null;
            // New entries default to SMS on, and cleared inputs count as unsaved changes.
            this.ckSMS.Checked = true;
            this.inputChanged = true;
            this.txtName.Focus();
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DispData();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no current row does nothing.
            if (GetCurrentRow(this.gridView1) != null)
            {
                bbtModify_ItemClick(sender, null);
            }
        }

        private void calcFee_EditValueChanged(object sender, EventArgs e)
        {
            this.inputChanged = true;
        }

        private void Calc_EditValueChanged(object sender, EventArgs e)
        {
            this.inputChanged = true;
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            modifyMode = false;
            AddNew();
        }

        // 按客户名称或单位查找
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataTable table = GetDataSource(this.gridControl) as DataTable;
            if (table == null)
            {
                return;
            }
            // Single quotes are doubled so a name containing an apostrophe stays a valid literal
            // in the row filter. Empty text clears the filter and shows all rows.
            string text = TrimText(this.btnEditCustomer.Text).Replace("'", "''");
            SetRowFilter(GetDefaultView(table), text == "" ? "" : FormatMessage("cName like '%{0}%' or cCompany like '%{0}%'", text));
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The search box is cleared before reloading, so the reloaded list is not filtered by
            // the old text.
            this.btnEditCustomer.Text = "";
            this.DataLoad();
        }

        // 给当前客户写邮件
        private void btnEmail_Click(object sender, EventArgs e)
        {
            // Only a non-empty address opens mail; the mailto: link goes to the system's default
            // mail handler.
            if (TrimText(this.txtEMail.Text) != "")
            {
                System.Diagnostics.Process.Start("mailto:" + TrimText(this.txtEMail.Text));
            }
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            this.DataLoad();
        }

        public void Print(bool bPreview)
        {
            PrintDocument(this.gridControl, this.Text);
        }

        public void Export()
        {
            ExportToExcel(this.gridControl, this.Text);
        }

        // 本地账套（ddd.LOCAL）：打开后客户同时存入其自定义表
        private class LedgerManager
        {
            public bool Opened;
            public LedgerInfo ledgerInfo = new LedgerInfo();
        }

        /// <summary>
        /// FileName is a relative path, so SQLite resolves it against the current working
        /// directory.
        /// </summary>
        private class LedgerInfo
        {
            public string FileName = "ddd.LOCAL";

            /// <summary>
            /// Each call opens a new connection; callers dispose it with using.
            /// </summary>
            Mono.Data.Sqlite.SqliteConnection Open()
            {
                var conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + FileName);
                conn.Open();
                return conn;
            }

            public void CreateSqlLiteCustomerIfNotExist()
            {
                using (var conn = Open())
                using (var cmd = conn.CreateCommand())
                {
                    // Only creates a missing table; an existing table keeps its old columns.
                    cmd.CommandText = "create table if not exists SYS_Customer (iID integer primary key, cName text, cCompany text, cMobile text, cEMail text, cMemo text)";
                    cmd.ExecuteNonQuery();
                }
            }

            public void SaveSqllitCustomer(CustomerInfo item)
            {
                using (var conn = Open())
                using (var cmd = conn.CreateCommand())
                {
                    // insert or replace is keyed on iID, so saving an existing ID replaces that
                    // row instead of failing. Parameters keep quotes in values from breaking the
                    // SQL.
                    cmd.CommandText = "insert or replace into SYS_Customer (iID, cName, cCompany, cMobile, cEMail, cMemo) values (@id, @name, @company, @mobile, @email, @memo)";
                    cmd.Parameters.AddWithValue("@id", item.ID);
                    cmd.Parameters.AddWithValue("@name", item.Name);
                    cmd.Parameters.AddWithValue("@company", item.Company);
                    cmd.Parameters.AddWithValue("@mobile", item.Mobile);
                    cmd.Parameters.AddWithValue("@email", item.EMail);
                    cmd.Parameters.AddWithValue("@memo", item.Memo);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}

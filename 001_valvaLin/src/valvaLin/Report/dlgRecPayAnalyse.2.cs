using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using ZalneNex;
using ZalneNex.Interface;

using valvaLin.Func;
using valvaLin.Data;

namespace valvaLin.Report
{
    /// <summary>
    /// 收支明细统计
    /// </summary>
    public partial class dlgRecPayAnalyse : DockContent , IRefresh, IPrint, IExport
    {
        protected void InitCheckedList()
        {
            cGSHD19iap7vYZgmCn6L(this.aH36L7E73y.Properties, BR4u2H9AJ2tfZA6xA0e0(10064));
            JAFAao9ibul0lWmQNYFQ(this.aH36L7E73y.Properties, false);
            Hb4fps9i7WqE1wDTPrFd(this.aH36L7E73y.Properties, false);
            rShMXT94sHApOh7XRfMX(this.aH36L7E73y.Properties, BR4u2H9AJ2tfZA6xA0e0(10092));
            kv7paI9iU50vBPOSb0bS(this.aH36L7E73y.Properties, 20);

            // The numeric values are the ids that end up in the checked-list edit value and so in
            // the type filter text.
            this.aH36L7E73y.Properties.Items.Add(1, DataMgr.OperType.收入.ToString(), CheckState.Checked, true);
            this.aH36L7E73y.Properties.Items.Add(7, DataMgr.OperType.应收款项.ToString(), CheckState.Checked, true);
            this.aH36L7E73y.Properties.Items.Add(5, DataMgr.OperType.应收入账.ToString(), CheckState.Checked, true);
            this.aH36L7E73y.Properties.Items.Add(2, DataMgr.OperType.支出.ToString(), CheckState.Checked, true);
            this.aH36L7E73y.Properties.Items.Add(8, DataMgr.OperType.应付款项.ToString(), CheckState.Checked, true);
            this.aH36L7E73y.Properties.Items.Add(6, DataMgr.OperType.应付入账.ToString(), CheckState.Checked, true);

            // The handler is attached before the last two items are added, so adding them can
            // already raise a refresh.
            this.aH36L7E73y.EditValueChanged += OnOperTypeChanged;

            // These two items start unchecked, unlike the operation types above, which all start
            // checked.
            this.aH36L7E73y.Properties.Items.Add(ID_HIDDEN_INOUT, (string)BR4u2H9AJ2tfZA6xA0e0(245880), CheckState.Unchecked, true);
            this.aH36L7E73y.Properties.Items.Add(ID_HIDDEN_BALANCE, (string)BR4u2H9AJ2tfZA6xA0e0(245898), CheckState.Unchecked, true);
        }

        private void OnOperTypeChanged(object sender, EventArgs e)
        {
            if (SysCfg.m_bImmediateRefresh)
                RefreshTheData(null, EventArgs.Empty);
        }

        protected string GetCheckedFilter()
        {
            string filter = aH36L7E73y.EditValue as string;
            // An empty edit value means no type is checked, so no type filter is returned; a null
            // edit value passes this test.
            if (filter == "")
            {
                return "";
            }
            string original = filter;
            filter = string.Format((string)BR4u2H9AJ2tfZA6xA0e0(139494), filter);
            // Only when the checked ids include 3 is the digit 4 added to the end of the wrapped
            // list, with its first character then dropped; otherwise the unwrapped list is used.
            if (filter.Contains(string.Format((string)BR4u2H9AJ2tfZA6xA0e0(139494), 3)))
            {
                filter += 4.ToString();
                filter = filter.Substring(1);
            }
            else
            {
                filter = original;
            }
            return string.Format((string)BR4u2H9AJ2tfZA6xA0e0(10108), filter);
        }

        private void InitPeriodList()
        {
            HDj6UUIJNW.Properties.Items.Add(BR4u2H9AJ2tfZA6xA0e0(11226));
            HDj6UUIJNW.Properties.Items.Add(BR4u2H9AJ2tfZA6xA0e0(134254));
            HDj6UUIJNW.Properties.Items.Add(BR4u2H9AJ2tfZA6xA0e0(134262));
            HDj6UUIJNW.Properties.Items.Add(BR4u2H9AJ2tfZA6xA0e0(134270));
            HDj6UUIJNW.Properties.Items.Add(BR4u2H9AJ2tfZA6xA0e0(134278));
            HDj6UUIJNW.Properties.Items.Add(BR4u2H9AJ2tfZA6xA0e0(11218));
            // Setting the index before the handler is attached keeps the first preset from
            // triggering a refresh during setup.
            HDj6UUIJNW.SelectedIndex = 0;

            this.HDj6UUIJNW.SelectedIndexChanged += OnPeriodChanged;
        }

        private void OnPeriodChanged(object sender, EventArgs e)
        {
            // The flag is false while both dates are rewritten and set back to true only before
            // the single refresh at the end.
            i7g658hDoA = false;

            string period = (string)HDj6UUIJNW.EditValue;
            if (period != null)
            {
                if (period == (string)BR4u2H9AJ2tfZA6xA0e0(11226))
                {
                    wYl6qMTDqP.EditValue = rwc621LBcu.EditValue = DateTime.Today;
                }
                else if (period == (string)BR4u2H9AJ2tfZA6xA0e0(134254))
                {
                    wYl6qMTDqP.EditValue = HiZ5E49iAOWdOmaWUvKV(DateTime.Today.ToString((string)BR4u2H9AJ2tfZA6xA0e0(139402)));
                    //所选月份的最后一天
                    rwc621LBcu.EditValue = ((DateTime)wYl6qMTDqP.EditValue).AddMonths(1).AddDays(-1d);
                }
                else if (period == (string)BR4u2H9AJ2tfZA6xA0e0(134262))
                {
                    wYl6qMTDqP.EditValue = HiZ5E49iAOWdOmaWUvKV(DateTime.Today.AddMonths(-1).ToString((string)BR4u2H9AJ2tfZA6xA0e0(139402)));
                    //所选月份的最后一天
                    rwc621LBcu.EditValue = ((DateTime)wYl6qMTDqP.EditValue).AddMonths(1).AddDays(-1d);
                }
                else if (period == (string)BR4u2H9AJ2tfZA6xA0e0(134270))
                {
                    //季度的开始月份 = (当前月份-1)/3*3+1
                    int quarterStartMonth = (DateTime.Today.Month - 1) / 3 * 3 + 1;
                    string dateText = DateTime.Today.ToString((string)BR4u2H9AJ2tfZA6xA0e0(139426)) + (string)BR4u2H9AJ2tfZA6xA0e0(139450) + quarterStartMonth.ToString();
                    wYl6qMTDqP.EditValue = HiZ5E49iAOWdOmaWUvKV(dateText);
                    // The quarter ends one day before the start of the next quarter, e.g. 1 July
                    // plus three months minus one day is 30 September.
                    rwc621LBcu.EditValue = ((DateTime)wYl6qMTDqP.EditValue).AddMonths(3).AddDays(-1d);
                }
                else if (period == (string)BR4u2H9AJ2tfZA6xA0e0(134278))
                {
                    wYl6qMTDqP.EditValue = HiZ5E49iAOWdOmaWUvKV(DateTime.Today.ToString((string)BR4u2H9AJ2tfZA6xA0e0(139458)));
                    // The year ends the day before the same date one year on.
                    rwc621LBcu.EditValue = ((DateTime)wYl6qMTDqP.EditValue).AddYears(1).AddDays(-1d);
                }
            }

            // Both date editors are updated from whether the selection equals the last preset,
            // which sets no dates itself and leaves the current ones unchanged.
            hbHny79iiNgVfGJaXWYD(wYl6qMTDqP, snhMqC94XodIro8b7Jda(HDj6UUIJNW.EditValue, BR4u2H9AJ2tfZA6xA0e0(11218)));
            hbHny79iiNgVfGJaXWYD(rwc621LBcu, snhMqC94XodIro8b7Jda(HDj6UUIJNW.EditValue, BR4u2H9AJ2tfZA6xA0e0(11218)));
            i7g658hDoA = true;
            // Unlike the type checklist, a period change always refreshes, whatever the
            // immediate-refresh setting.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitSearchFieldList()
        {
            Xx0gPs9iYXqFmEUuHH29(this.jmM6JmyHMD, BR4u2H9AJ2tfZA6xA0e0(11218));
            Xk5WHC9iSSh9SHTNZ5bM(this.gridLookUpEdit查询值);

            // The handlers are attached before the items are added.
            this.jmM6JmyHMD.EditValueChanged += zpEdkloj1F;
            this.gridLookUpEdit查询值.EditValueChanged += Gc1d9kKoQV;

            this.jmM6JmyHMD.Properties.Items.Add(new ItemKeyValue<string, string>((string)BR4u2H9AJ2tfZA6xA0e0(17354), (string)BR4u2H9AJ2tfZA6xA0e0(17366)));
            this.jmM6JmyHMD.Properties.Items.Add(new ItemKeyValue<string, string>((string)BR4u2H9AJ2tfZA6xA0e0(17378), (string)BR4u2H9AJ2tfZA6xA0e0(17390)));
            this.jmM6JmyHMD.Properties.Items.Add(new ItemKeyValue<string, string>((string)BR4u2H9AJ2tfZA6xA0e0(17402), (string)BR4u2H9AJ2tfZA6xA0e0(24622)));
            // Two entries share the same key, so either one searches the same column.
            this.jmM6JmyHMD.Properties.Items.Add(new ItemKeyValue<string, string>((string)BR4u2H9AJ2tfZA6xA0e0(17402), (string)BR4u2H9AJ2tfZA6xA0e0(24634)));
            this.jmM6JmyHMD.Properties.Items.Add(new ItemKeyValue<string, string>((string)BR4u2H9AJ2tfZA6xA0e0(17422), (string)BR4u2H9AJ2tfZA6xA0e0(17422)));
            this.jmM6JmyHMD.Properties.Items.Add(new ItemKeyValue<string, string>((string)BR4u2H9AJ2tfZA6xA0e0(17030), (string)BR4u2H9AJ2tfZA6xA0e0(17434)));
            this.jmM6JmyHMD.Properties.Items.Add(new ItemKeyValue<string, string>((string)BR4u2H9AJ2tfZA6xA0e0(17446), (string)BR4u2H9AJ2tfZA6xA0e0(17454)));
            this.jmM6JmyHMD.Properties.Items.Add(new ItemKeyValue<string, string>((string)BR4u2H9AJ2tfZA6xA0e0(17466), (string)BR4u2H9AJ2tfZA6xA0e0(17476)));
            this.jmM6JmyHMD.Properties.Items.Add(new ItemKeyValue<string, string>((string)BR4u2H9AJ2tfZA6xA0e0(17488), (string)BR4u2H9AJ2tfZA6xA0e0(17498)));
        }

        private string GetSearchFilter()
        {
            string value = (string)rKICjL9iq6f5GGlcmrKF(gridLookUpEdit查询值.EditValue);
            // A value equal to the editor's configured text is cleared, so it never reaches the
            // filter.
            if (value == (string)GIqZae9iTIMPU48U8MI7(gridLookUpEdit查询值.Properties))
            {
                value = "";
            }
            // An empty result returned here means no search filter applies.
            if (S2d8iV9iOer4CtvowGVi(value))
            {
                return value;
            }
            // Single quotes are doubled so the value stays inside a quoted literal in the filter
            // text.
            value = value.Replace("'", "''");

            string filter = "";
            // SelectedIndex is -1 when nothing is chosen; a chosen item is expected to be an
            // ItemKeyValue, whose Key is the column name placed in the filter.
            if (this.jmM6JmyHMD.SelectedIndex >= 0)
            {
                ZalneNex.ItemKeyValue<string, string> field = this.jmM6JmyHMD.SelectedItem as ZalneNex.ItemKeyValue<string, string>;
                filter = string.Format((string)BR4u2H9AJ2tfZA6xA0e0(17510), field.Key, value);
            }
            else
            {
                // When no search field is chosen, the value is matched against all ten listed
                // columns and the terms are combined into one filter.
                string[] fields = new string[10];
                fields[0] = (string)BR4u2H9AJ2tfZA6xA0e0(17548);
                fields[1] = (string)BR4u2H9AJ2tfZA6xA0e0(17560);
                fields[2] = (string)BR4u2H9AJ2tfZA6xA0e0(17354);
                fields[3] = (string)BR4u2H9AJ2tfZA6xA0e0(17378);
                fields[4] = (string)BR4u2H9AJ2tfZA6xA0e0(17422);
                fields[5] = (string)BR4u2H9AJ2tfZA6xA0e0(17030);
                fields[6] = (string)BR4u2H9AJ2tfZA6xA0e0(17402);
                fields[7] = (string)BR4u2H9AJ2tfZA6xA0e0(17446);
                fields[8] = (string)BR4u2H9AJ2tfZA6xA0e0(17466);
                fields[9] = (string)BR4u2H9AJ2tfZA6xA0e0(17488);
                foreach (string field in fields)
                {
                    filter += string.Format((string)BR4u2H9AJ2tfZA6xA0e0(17576), field, value);
                }
                // Each appended term starts with a three-character joiner, so dropping the first
                // three characters leaves the terms joined without a leading one; an empty field
                // array would make this throw.
                filter = filter.Substring(3);
            }
            return filter;
        }
    }
}

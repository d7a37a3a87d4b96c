/*
 * Builds the filter controls of the income and expense report: a checked list of operation types,
 * a period selector that fills the from and to date editors, and a search field with a value box.
 * Each control's change handler may call RefreshTheData. That refresh is unconditional for a
 * period change and depends on SysCfg.m_bImmediateRefresh for an operation-type change.
 * GetCheckedFilter and GetSearchFilter turn the current selections into filter text, using format
 * templates looked up by number through GetString.
 */
using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using ZalneNex;
using ZalneNex.Interface;

using valvaLin.Data;

namespace valvaLin.Report
{
    /// <summary>
    /// 收支明细统计
    /// </summary>
    public partial class dlgRecPayAnalyse : DockContent , IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Fills the operation-type dropdown with six OperType entries, all checked and enabled,
        /// storing each enum's integer value as the item value and its name as the caption.
        /// </summary>
        protected void InitCheckedList()
        {
            SetSelectAllItemCaption(this.checkedComboBoxEdit.Properties, GetString(10064));
            SetSelectAllItemVisible(this.checkedComboBoxEdit.Properties, false);
            SetShowPopupCloseButton(this.checkedComboBoxEdit.Properties, false);
            SetNullText(this.checkedComboBoxEdit.Properties, GetString(10092));
            SetDropDownRows(this.checkedComboBoxEdit.Properties, 20);

            this.checkedComboBoxEdit.Properties.Items.Add((int)OperType.收入, OperType.收入.ToString(), CheckState.Checked, true);
            this.checkedComboBoxEdit.Properties.Items.Add((int)OperType.应收款项, OperType.应收款项.ToString(), CheckState.Checked, true);
            this.checkedComboBoxEdit.Properties.Items.Add((int)OperType.应收入账, OperType.应收入账.ToString(), CheckState.Checked, true);
            this.checkedComboBoxEdit.Properties.Items.Add((int)OperType.支出, OperType.支出.ToString(), CheckState.Checked, true);
            this.checkedComboBoxEdit.Properties.Items.Add((int)OperType.应付款项, OperType.应付款项.ToString(), CheckState.Checked, true);
            this.checkedComboBoxEdit.Properties.Items.Add((int)OperType.应付入账, OperType.应付入账.ToString(), CheckState.Checked, true);

            // The handler is attached before the two ID_HIDDEN items are added, and those two
            // start unchecked.
            this.checkedComboBoxEdit.EditValueChanged += OnOperTypeChanged;

            this.checkedComboBoxEdit.Properties.Items.Add(ID_HIDDEN_INOUT, (string)GetString(245880), CheckState.Unchecked, true);
            this.checkedComboBoxEdit.Properties.Items.Add(ID_HIDDEN_BALANCE, (string)GetString(245898), CheckState.Unchecked, true);
        }

        private void OnOperTypeChanged(object sender, EventArgs e)
        {
            // When immediate refresh is off, a change of checked types only updates the editor and
            // the data is not reloaded here.
            if (SysCfg.m_bImmediateRefresh)
                RefreshTheData(null, EventArgs.Empty);
        }

        protected string GetCheckedFilter()
        {
            // EditValue is read as the joined text of the checked item values; an empty string
            // yields no filter at all.
            string filter = checkedComboBoxEdit.EditValue as string;
            if (filter == "")
            {
                return "";
            }
            string original = filter;
            // The checked values are put into template 139494 and tested for the text that the
            // same template gives for the value 3. If it is present, "4" is appended and the first
            // character dropped; otherwise the unformatted selection is restored. Either way the
            // result is then wrapped in template 10108.
            filter = string.Format((string)GetString(139494), filter);
            if (filter.Contains(string.Format((string)GetString(139494), 3)))
            {
                filter += 4.ToString();
                filter = filter.Substring(1);
            }
            else
            {
                filter = original;
            }
            return string.Format((string)GetString(10108), filter);
        }

        private void InitPeriodList()
        {
            comboBoxDate.Properties.Items.Add(GetString(11226));
            comboBoxDate.Properties.Items.Add(GetString(134254));
            comboBoxDate.Properties.Items.Add(GetString(134262));
            comboBoxDate.Properties.Items.Add(GetString(134270));
            comboBoxDate.Properties.Items.Add(GetString(134278));
            comboBoxDate.Properties.Items.Add(GetString(11218));
            // Selecting index 0 before the handler is attached keeps initialisation from
            // triggering a refresh.
            comboBoxDate.SelectedIndex = 0;

            this.comboBoxDate.SelectedIndexChanged += OnPeriodChanged;
        }

        private void OnPeriodChanged(object sender, EventArgs e)
        {
            // The flag is cleared while both date editors are rewritten and set again only just
            // before the single refresh at the end.
            m_bPeriodSet = false;

            string period = (string)comboBoxDate.EditValue;
            if (period != null)
            {
                if (period == (string)GetString(11226))
                {
                    dateEditFrom.EditValue = dateEditTo.EditValue = DateTime.Today;
                }
                else if (period == (string)GetString(134254))
                {
                    dateEditFrom.EditValue = ParseDate(DateTime.Today.ToString((string)GetString(139402)));
                    //所选月份的最后一天
                    dateEditTo.EditValue = ((DateTime)dateEditFrom.EditValue).AddMonths(1).AddDays(-1d);
                }
                else if (period == (string)GetString(134262))
                {
                    dateEditFrom.EditValue = ParseDate(DateTime.Today.AddMonths(-1).ToString((string)GetString(139402)));
                    //所选月份的最后一天
                    dateEditTo.EditValue = ((DateTime)dateEditFrom.EditValue).AddMonths(1).AddDays(-1d);
                }
                else if (period == (string)GetString(134270))
                {
                    //季度的开始月份 = (当前月份-1)/3*3+1
                    int quarterStartMonth = (DateTime.Today.Month - 1) / 3 * 3 + 1;
                    string dateText = DateTime.Today.ToString((string)GetString(139426)) + (string)GetString(139450) + quarterStartMonth.ToString();
                    dateEditFrom.EditValue = ParseDate(dateText);
                    // Three months minus one day from the quarter start gives its last day, so
                    // month 7 ends on the 30th of month 9.
                    dateEditTo.EditValue = ((DateTime)dateEditFrom.EditValue).AddMonths(3).AddDays(-1d);
                }
                else if (period == (string)GetString(134278))
                {
                    dateEditFrom.EditValue = ParseDate(DateTime.Today.ToString((string)GetString(139458)));
                    dateEditTo.EditValue = ((DateTime)dateEditFrom.EditValue).AddYears(1).AddDays(-1d);
                }
            }

            // The date editors are editable only when the selected period equals text 11218, the
            // last entry added to the list; the preset periods lock them.
            SetEnabled(dateEditFrom, ObjectEquals(comboBoxDate.EditValue, GetString(11218)));
            SetEnabled(dateEditTo, ObjectEquals(comboBoxDate.EditValue, GetString(11218)));
            m_bPeriodSet = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitSearchFieldList()
        {
            InitComboBoxCommon(this.comboBoxQueryField, GetString(11218));
            // The value box starts with no query until a field or value is chosen.
            NothingQuery(this.gridLookUpEdit查询值);

            this.comboBoxQueryField.EditValueChanged += OnSearchFieldChanged;
            this.gridLookUpEdit查询值.EditValueChanged += OnSearchValueChanged;

            this.comboBoxQueryField.Properties.Items.Add(new ItemKeyValue<string, string>((string)GetString(17354), (string)GetString(17366)));
            this.comboBoxQueryField.Properties.Items.Add(new ItemKeyValue<string, string>((string)GetString(17378), (string)GetString(17390)));
            this.comboBoxQueryField.Properties.Items.Add(new ItemKeyValue<string, string>((string)GetString(17402), (string)GetString(24622)));
            // These two entries share the same first argument and differ only in the second, so
            // both build a filter on the same Key.
            this.comboBoxQueryField.Properties.Items.Add(new ItemKeyValue<string, string>((string)GetString(17402), (string)GetString(24634)));
            this.comboBoxQueryField.Properties.Items.Add(new ItemKeyValue<string, string>((string)GetString(17422), (string)GetString(17422)));
            this.comboBoxQueryField.Properties.Items.Add(new ItemKeyValue<string, string>((string)GetString(17030), (string)GetString(17434)));
            this.comboBoxQueryField.Properties.Items.Add(new ItemKeyValue<string, string>((string)GetString(17446), (string)GetString(17454)));
            this.comboBoxQueryField.Properties.Items.Add(new ItemKeyValue<string, string>((string)GetString(17466), (string)GetString(17476)));
            this.comboBoxQueryField.Properties.Items.Add(new ItemKeyValue<string, string>((string)GetString(17488), (string)GetString(17498)));
        }

        private string GetSearchFilter()
        {
            string value = (string)ToText(gridLookUpEdit查询值.EditValue);
            // The editor's null-text placeholder counts as no input, so returning here gives an
            // empty filter.
            if (value == (string)GetNullText(gridLookUpEdit查询值.Properties))
            {
                value = "";
            }
            if (IsNullOrEmptyText(value))
            {
                return value;
            }
            // Each single quote is doubled so the value can sit inside a quoted literal of the
            // filter template.
            value = value.Replace("'", "''");

            string filter = "";
            if (this.comboBoxQueryField.SelectedIndex >= 0)
            {
                ZalneNex.ItemKeyValue<string, string> field = this.comboBoxQueryField.SelectedItem as ZalneNex.ItemKeyValue<string, string>;
                // A chosen field gives one clause from template 17510 with that item's Key and the
                // escaped value.
                filter = string.Format((string)GetString(17510), field.Key, value);
            }
            else
            {
                // With no field chosen, the value is matched against ten fixed field names, one
                // clause per field.
                string[] fields = new string[10];
                fields[0] = (string)GetString(17548);
                fields[1] = (string)GetString(17560);
                fields[2] = (string)GetString(17354);
                fields[3] = (string)GetString(17378);
                fields[4] = (string)GetString(17422);
                fields[5] = (string)GetString(17030);
                fields[6] = (string)GetString(17402);
                fields[7] = (string)GetString(17446);
                fields[8] = (string)GetString(17466);
                fields[9] = (string)GetString(17488);
                foreach (string field in fields)
                {
                    filter += string.Format((string)GetString(17576), field, value);
                }
                // Removes the first three characters of the joined clauses, so the lead-in that
                // template 17576 puts before the first clause is not kept.
                filter = filter.Substring(3);
            }
            return filter;
        }
    }
}

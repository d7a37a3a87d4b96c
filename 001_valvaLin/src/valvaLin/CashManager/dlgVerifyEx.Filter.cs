/*
 * Builds SQL filter text for a bill list from the dialog's controls and keeps the value lookup in
 * step with the chosen query field. GetCheckFilter turns the twelve kind checkboxes into an " and
 * kind in (...)" clause. GetQueryFilter turns the typed or picked search value into LIKE
 * conditions, on one field or across nine columns. The query button reloads bills through
 * LoadBills, and the select-all box writes its state into the "pz" column of every loaded row.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using ZalneNex;
using valvaLin.Data;


namespace valvaLin.CashManager
{
    public partial class dlgVerifyEx
    {
        /// <summary>
        /// Returns "" when all twelve boxes are checked, so no restriction is needed, and also when
        /// none are checked. Otherwise the result starts with " and " so a caller can append it
        /// after an existing condition.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected string GetCheckFilter()
        {
            var lVal = "";
            var sVal = "";
            if (chk收入.Checked && chk支出.Checked && chk应收款项.Checked && chk应付款项.Checked &&
                chk应收入账.Checked && chk应付入账.Checked && chk其他收入.Checked && chk其他支出.Checked &&
                chk借款.Checked && chk报账还款.Checked && chk转出.Checked && chk转入.Checked)
            {
                return lVal;
            }
            // Codes are added in the order of these lines, not in numeric order. For example, with
            // chk收入 and chk转入 checked, sVal becomes ",1,3".
            if (chk收入.Checked) sVal += ",1";
            if (chk支出.Checked) sVal += ",2";
            if (chk应收款项.Checked) sVal += ",7";
            if (chk应付款项.Checked) sVal += ",8";
            if (chk应收入账.Checked) sVal += ",5";
            if (chk应付入账.Checked) sVal += ",6";
            if (chk其他收入.Checked) sVal += ",13";
            if (chk其他支出.Checked) sVal += ",14";
            if (chk借款.Checked) sVal += ",11";
            if (chk报账还款.Checked) sVal += ",12";
            if (chk转出.Checked) sVal += ",4";
            if (chk转入.Checked) sVal += ",3";
            if (sVal != "")
            {
                // Substring(1) drops the leading comma, so the ",1,3" example yields " and kind in
                // (1,3)".
                lVal = " and kind in (" + sVal.Substring(1) + ")";
            }

            return lVal;
        }

        /// <summary>
        /// 生成查询sql的where语句
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetQueryFilter()
        {
            var lVal = "";
            var sVal = gridLookUpEdit查询值.Text.Trim();

            // The lookup's placeholder text counts as no value, so the method returns "".
            if (sVal == gridLookUpEdit查询值.Properties.NullText)
            {
                sVal = "";
            }

            if (string.IsNullOrEmpty(sVal))
            {
                return sVal;
            }

            // Doubling each single quote keeps the value inside the quoted SQL literal built
            // below.
            sVal = sVal.Replace("'", "''");

            // When a field is selected, the method returns one substring match on that field's
            // Key, with no leading "and" or "or".
            if (comboQueryField.SelectedIndex >= 0)
            {
                var svItem = comboQueryField.SelectedItem as ItemKeyValue<string, string>;
                lVal = string.Format("{0} like '%{1}%'", svItem.Key, sVal);
                return lVal;
            }

            var sCheck = new[]
                             {
                                 "kmmc",
                                 "bmmc",
                                 "ywy",
                                 "cYwStr",
                                 "cDWMC",
                                 "cDepName",
                                 "cYwy",
                                 "cStKind",
                                 "ywstr"
                             };
            // With no field selected, the same value is matched against each of these nine
            // columns.
            foreach (var str in sCheck)
            {
                lVal += string.Format(" or {0} like '%{1}%'", str, sVal);
            }
            // Substring(3) removes the first " or" and keeps its trailing space, so the result
            // reads " kmmc like '%x%' or bmmc like '%x%' ...".
            lVal = lVal.Substring(3);

            return lVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnQueryFieldChanged(object o, EventArgs e)
        {
            // A cleared field selection also clears the lookup source and the typed text.
            if (comboQueryField.EditValue == null)
            {
                gridLookUpEdit查询值.ClearLookUp();
                gridLookUpEdit查询值.ResetText();
                return;
            }

            if (comboQueryField.SelectedIndex < 0)
            {
                return;
            }
            var conf = comboQueryField.SelectedItem as ItemKeyValue<string, string>;

            var sField = conf.Key;

            // Each case clears the old binding before binding the new source. Any field not listed
            // here keeps whatever lookup was bound before.
            switch (sField)
            {
                case "ywy":
                    gridLookUpEdit查询值.ClearLookUp();
                    gridLookUpEdit查询值.BindEmployeeLookUp(false, true, false);
                    break;
                case "cDWMC":
                    gridLookUpEdit查询值.ClearLookUp();
                    gridLookUpEdit查询值.BindUnitLookUp(false, true, false);
                    break;
                case "cStKind":
                    gridLookUpEdit查询值.ClearLookUp();
                    gridLookUpEdit查询值.BindSubjectLookUp(SubjectType.全部科目, false, true, false);
                    break;
                case "cDepName":
                    gridLookUpEdit查询值.ClearLookUp();
                    gridLookUpEdit查询值.BindDepartmentLookUp(false, true, false);
                    break;
                case "cYwy":
                case "cBzStr":
                case "cCjfz2":
                case "cYwStr":
                    gridLookUpEdit查询值.ClearLookUp();
                    gridLookUpEdit查询值.BindHistoryLookUp(false, true, false);
                    break;
                case "bmmc":
                    gridLookUpEdit查询值.ClearLookUp();
                    gridLookUpEdit查询值.BindBusinessLookUp(false, true, false);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnQueryRequested(object o, EventArgs e)
        {
            LoadBills();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSelectAllCheckedChanged(object o, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                chkSelectAll.Text = "kOHJd2Kay4WbAIqT7bf";
            }
            else
            {
                chkSelectAll.Text = "NztJnaULHJSMylyE7Lt";
            }

            // Rows are updated only when the grid is bound to a DataTable. Each row's "pz" is set
            // to the checkbox state.
            var tTable = gridBills.DataSource as DataTable;
            if (tTable != null)
            {
                foreach (DataRow dr in tTable.Rows)
                {
                    dr["pz"] = chkSelectAll.Checked;
                }
            }
        }
    }
}

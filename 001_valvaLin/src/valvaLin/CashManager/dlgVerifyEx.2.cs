using System;
using System.Data;
using System.Runtime.CompilerServices;
using ZalneNex;
using valvaLin.Data;


namespace valvaLin.CashManager
{
    public partial class dlgVerifyEx
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected string GetCheckFilter()
        {
            var lVal = "";
            var sVal = "";
            // With every kind ticked no kind filter is needed, so an empty string is returned and
            // all kinds match.
            if (rR7ZMlbhim.Checked && sF9ZIyYOUe.Checked && eKeZPjRlII.Checked && stEZRuI3bo.Checked &&
                Au9ZbYH2DH.Checked && x0YZN7xIG3.Checked && UhhZBY6Ff5.Checked && SBDZ9t3sxp.Checked &&
                jd1ZxKq8Lo.Checked && oZOZ5r1Z7x.Checked && M4nZYlm21F.Checked && o9BZG9Om8h.Checked)
            {
                return lVal;
            }
            if (rR7ZMlbhim.Checked) sVal += ",1";
            if (sF9ZIyYOUe.Checked) sVal += ",2";
            if (eKeZPjRlII.Checked) sVal += ",7";
            if (stEZRuI3bo.Checked) sVal += ",8";
            if (Au9ZbYH2DH.Checked) sVal += ",5";
            if (x0YZN7xIG3.Checked) sVal += ",6";
            if (UhhZBY6Ff5.Checked) sVal += ",13";
            if (SBDZ9t3sxp.Checked) sVal += ",14";
            if (jd1ZxKq8Lo.Checked) sVal += ",11";
            if (oZOZ5r1Z7x.Checked) sVal += ",12";
            if (M4nZYlm21F.Checked) sVal += ",4";
            if (o9BZG9Om8h.Checked) sVal += ",3";
            // With no kind ticked the result is also empty, so no kind filter is applied at all.
            if (sVal != "")
            {
                // Substring(1) removes the leading comma, e.g. ",1,7" becomes " and kind in
                // (1,7)".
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

            // Text equal to the picker's NullText is only the placeholder shown when empty, so it
            // counts as no value.
            if (sVal == gridLookUpEdit查询值.Properties.NullText)
            {
                sVal = "";
            }

            if (string.IsNullOrEmpty(sVal))
            {
                return sVal;
            }

            // Doubles single quotes so the typed value stays inside the quoted LIKE pattern, e.g.
            // O'Brien becomes O''Brien.
            sVal = sVal.Replace("'", "''");

            if (k4bZ8T7yOb.SelectedIndex >= 0)
            {
                var svItem = k4bZ8T7yOb.SelectedItem as ItemKeyValue<string, string>;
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
            foreach (var str in sCheck)
            {
                lVal += string.Format(" or {0} like '%{1}%'", str, sVal);
            }
            // Drops the leading " or" so the terms join into one OR condition, e.g. "kmmc like
            // '%x%' or bmmc like '%x%' ...".
            lVal = lVal.Substring(3);

            return lVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnQueryFieldChanged(object o, EventArgs e)
        {
            // A cleared field leaves the picker with no list and no text.
            if (k4bZ8T7yOb.EditValue == null)
            {
                gridLookUpEdit查询值.ClearLookUp();
                gridLookUpEdit查询值.ResetText();
                return;
            }

            if (k4bZ8T7yOb.SelectedIndex < 0)
            {
                return;
            }
            var conf = k4bZ8T7yOb.SelectedItem as ItemKeyValue<string, string>;

            var sField = conf.Key;

            // Each field gets the lookup list that matches it; fields not listed keep whatever
            // list is already bound.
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
            kyil6tOZEf();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSelectAllCheckedChanged(object o, EventArgs e)
        {
            // The caption follows the check state.
            if (AxKtJ2bCud.Checked)
            {
                AxKtJ2bCud.Text = "kOHJd2Kay4WbAIqT7bf";
            }
            else
            {
                AxKtJ2bCud.Text = "NztJnaULHJSMylyE7Lt";
            }

            var tTable = EfmZp0RlmL.DataSource as DataTable;
            if (tTable != null)
            {
                // Sets "pz" on every row of the bound table, so ticking ticks every listed row and
                // unticking unticks them all.
                foreach (DataRow dr in tTable.Rows)
                {
                    dr["pz"] = AxKtJ2bCud.Checked;
                }
            }
        }
    }
}

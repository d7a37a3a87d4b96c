/*
 * Applies a subject-type filter and column options for the receipts-and-payments analysis dialog.
 * When a subject type is picked, its key is looked up in a shared name-to-index map that is built
 * lazily, and the index chooses which filter the lookup editor gets after it is reset. The two
 * option checkboxes are kept so that at least one stays checked, and they show or hide pairs of
 * grid columns and renumber them. Changes reload the data only when immediate refresh is enabled
 * in the system configuration.
 */
namespace valvaLin.Report
{
    using System;
    using System.Web;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data.SQLite;

    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;

    using WeifenLuo.WinFormsUI.Docking;

    using ZalneNex;
    using ZalneNex.Dev;
    using ZalneNex.Interface;

    using valvaLin.Data;


    /// <summary>
    /// 收支往来分析
    /// </summary>
    public partial class dlgRecPayAnalyse
        : DockContent, IRefresh, IPrint, IExport
    {
        #region 字段

        /// <summary>
        /// Static, so BuildSubjectType fills it once and every dialog instance shares it; it maps a
        /// subject-type name to the case index used in the switch below.
        /// </summary>
        private static Dictionary<string, int> SubjectType类型Mapping;
        #endregion


        #region 事件处理

        /// <summary>
        /// 科目类型
        /// </summary>
        private void CbSubjectTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected, the lookup is reset and its subject-type filter cleared, so
            // no earlier filter stays in effect.
            if (cbSubjectType.SelectedItem == null)
            {
                controlReset(gridLookUpEdit查询值);
                gridLookUpEdit查询值.Clear科目类型过滤();
                return;
            }
            if (cbSubjectType.SelectedIndex < 0) { return; }

            ItemKeyValue<string, string> ikv = cbSubjectType.SelectedItem as ItemKeyValue<string, string>;

            string SubjName = ikv.Key;
            if (SubjName == null) { return; }

            // Ensures the map exists before the lookup; a key missing from it returns early and
            // leaves the current filter unchanged.
            BuildSubjectType();

            int subjectTypeIndex;
            if (!SubjectType类型Mapping.TryGetValue(SubjName, out subjectTypeIndex)) { return; }

            // Every case resets the lookup editor before filtering, and each filter call passes
            // (false, true, false); cases 4 to 6 share one branch that resets the type filter
            // rather than narrowing it.
            switch (subjectTypeIndex)
            {
                case 0:
                    controlReset(gridLookUpEdit查询值);
                    gridLookUpEdit查询值.Set资产科目过滤(false, true, false);
                    break;
                case 1:
                    controlReset(gridLookUpEdit查询值);
                    gridLookUpEdit查询值.Set负债科目过滤(false, true, false);
                    break;
                case 2:
                    controlReset(gridLookUpEdit查询值);
                    // Chooses asset or liability by comparing the item's Value with the string
                    // loaded for id 24622: equal gives 资产, anything else gives 负债.
                    gridLookUpEdit查询值.Set科目类型ByAlias(ikv.Value == LoadString(24622) ?
                        SubjectType.资产 :
                        SubjectType.负债, false, true, false);
                    break;
                case 3:
                    controlReset(gridLookUpEdit查询值);
                    gridLookUpEdit查询值.Set成本科目过滤(false, true, false);
                    break;
                case 4:
                case 5:
                case 6:
                    controlReset(gridLookUpEdit查询值);
                    gridLookUpEdit查询值.Reset科目类型过滤(false, true, false);
                    break;
                case 7:
                    controlReset(gridLookUpEdit查询值);
                    gridLookUpEdit查询值.Set本年利润科目过滤(false, true, false);
                    break;
            }
        }


        /// <summary>
        /// 生成科目类型项目
        /// </summary>
        private void BuildSubjectType()
        {
            // Built on first use with a capacity of 8, matching the eight entries; only the key
            // for index 3 comes from LoadString rather than a literal.
            if (SubjectType类型Mapping == null)
            {
                SubjectType类型Mapping = new Dictionary<string, int>(8);
                SubjectType类型Mapping.Add("资产", 0);
                SubjectType类型Mapping.Add("负债", 1);
                SubjectType类型Mapping.Add("权益", 2);
                SubjectType类型Mapping.Add(LoadString(17422), 3);
                SubjectType类型Mapping.Add("收入", 4);
                SubjectType类型Mapping.Add("费用", 5);
                SubjectType类型Mapping.Add("通用科目", 6);
                SubjectType类型Mapping.Add("本年利润", 7);
            }
        }

        /// <summary>
        /// Fetches the resource for the id through the external loader and casts it with as, so a
        /// result that is not a string comes back as null.
        /// </summary>
        private static string LoadString(int id)
        {
            return KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(id) as string;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshOnChanged(object sender, EventArgs e)
        {
            // Reloads only when the configuration asks for immediate refresh; otherwise the change
            // waits for an explicit refresh.
            if (SysCfg.m_bImmediateRefresh)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void Option2CheckedChanged(object sender, EventArgs e)
        {
            // Keeps at least one option checked: if both are off, PTm6mGfJV3 is checked again
            // instead of the columns being updated.
            if (PTm6mGfJV3.Checked || lQg6AqWKyg.Checked)
            {
                UpdateColumnVisibility();
                return;
            }

            PTm6mGfJV3.Checked = true;
        }

        private void Option1CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as Option2CheckedChanged, except that lQg6AqWKyg is the one checked again.
            if (PTm6mGfJV3.Checked || lQg6AqWKyg.Checked)
            {
                UpdateColumnVisibility();
                return;
            }

            lQg6AqWKyg.Checked = true;
        }

        private void UpdateColumnVisibility()
        {
            g0ndrqeEUi.Visible = PTm6mGfJV3.Checked;
            vucdzbLkZ7.Visible = PTm6mGfJV3.Checked;
            Hpa6OvYj8W.Visible = lQg6AqWKyg.Checked;
            vMs67v0li9.Visible = lQg6AqWKyg.Checked;

            // Visible columns are numbered from 2 in a fixed order, and tumdHGhOQ3 always comes
            // after them; with only PTm6mGfJV3 checked, g0ndrqeEUi=2, vucdzbLkZ7=3 and
            // tumdHGhOQ3=4, and with both checked tumdHGhOQ3=6.
            int index = 2;
            if (g0ndrqeEUi.Visible)
            {
                g0ndrqeEUi.VisibleIndex = index++;
            }
            if (vucdzbLkZ7.Visible)
            {
                vucdzbLkZ7.VisibleIndex = index++;
            }
            if (Hpa6OvYj8W.Visible)
            {
                Hpa6OvYj8W.VisibleIndex = index++;
            }
            if (vMs67v0li9.Visible)
            {
                vMs67v0li9.VisibleIndex = index++;
            }
            tumdHGhOQ3.VisibleIndex = index++;
        }
        #endregion
    }
}

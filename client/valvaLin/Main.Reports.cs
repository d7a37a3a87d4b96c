using System;
using valvaLin.Report;

namespace valvaLin
{
    /// <summary>
    /// 主窗口：首页和统计报表
    /// </summary>
    public partial class Main
    {
        void OnHomepageClick(object e, EventArgs f) { ShowDock(typeof(dlgHomepage)); }

        void 科目收支趋势分析() { ShowDock(typeof(dlgSubjectTrend)); }
        void 科目分类统计() { ShowDock(typeof(dlgSubjectStatistics)); }
        void 人员分类统计() { ShowDock(typeof(dlgPersonStatistics)); }
        void 借款报账明细统计() { ShowDock(typeof(dlgBorrowDetail)); }
        void 员工借款明细统计() { ShowDock(typeof(dlgEmployeeBorrowDetail)); }
        void 员工借款汇总统计() { ShowDock(typeof(dlgEmployeeBorrowSummary)); }
        void 内资明细统计() { ShowDock(typeof(dlgInnerDetail)); }
        void 其他收支明细统计() { ShowDock(typeof(dlgOtherInOutDetail)); }
    }
}

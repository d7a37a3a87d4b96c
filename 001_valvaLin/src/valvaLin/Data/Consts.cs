/*
 * Defines integer-backed enums for the accounting data layer: subject kinds for income and
 * expense, tag colours, review states, and a table of feature permissions. Most members carry
 * explicit values, so each name keeps its integer even if members are reordered. PowerType builds
 * its hierarchy into the number itself. A one-digit module holds three-digit pages under it, and a
 * page holds five-digit actions under it. Each PowerType member is labelled by an EnumDescription
 * attribute whose text is not always the same as the member name.
 */
namespace valvaLin.Data {
    //收支科目类型
    public enum SubjectType {
        /// <summary>
        /// 0 is income and 1 is expense. 2 names subjects that are both, and 3 names all subjects.
        /// </summary>
        收入科目 = 0,
        支出科目 = 1,
        收支科目 = 2,
        全部科目 = 3, 
    }

    //标签颜色
    public enum TagColorType {
        /// <summary>
        /// tctNone at 0 sits before the default colour at 1, so each numbered colour is one above
        /// its suffix: tctColor1 is 2 and tctColor8 is 9.
        /// </summary>
        tctNone        = 0, 
        tctColorDefault = 1, 
        tctColor1      = 2,
        tctColor2      = 3,
        tctColor3      = 4,
        tctColor4      = 5,
        tctColor5      = 6,
        tctColor6      = 7,
        tctColor7      = 8,
        tctColor8      = 9
    }

    //审核状态
    public enum VerifyStatus {
        /// <summary>
        /// The four states are pinned to the integers 0 through 3 in the order written, so these
        /// values stay the same if members are moved.
        /// </summary>
        vsNeedNo   = 0, 
        vsNeedYes  = 1, 
        vsNoNeedNo = 2, 
        vsNoNeedYes = 3
    }

    //功能权限
    public enum PowerType
    {
        /// <summary>
        /// None is -1, below every module, page and action code, so it cannot share a value with
        /// any other member of this enum.
        /// </summary>
        [EnumDescription("无")]
        None = -1,

        /// <summary>
        /// Module code 1 holds pages 101 to 109. A page's actions are its code times 100 plus 1 to
        /// 5, in the order add, modify, delete, verify and reverse-verify. For example, income
        /// bookkeeping verify is 101*100+4 = 10104.
        /// </summary>
        [EnumDescription("往来管理")]
        往来管理 = 1,
        [EnumDescription("收入记账")]
        收入记账 = 101,
        [EnumDescription("收入记账_添加")]
        收入记账_添加 = 10101,
        [EnumDescription("收入记账_修改")]
        收入记账_修改 = 10102,
        [EnumDescription("收入记账_删除")]
        收入记账_删除 = 10103,
        [EnumDescription("收入记账_审核")]
        收入记账_审核 = 10104,
        [EnumDescription("收入记账_反审")]
        收入记账_反审 = 10105,
        [EnumDescription("支出记账")]
        支出记账 = 102,
        [EnumDescription("支出记账_添加")]
        支出记账_添加 = 10201,
        [EnumDescription("支出记账_修改")]
        支出记账_修改 = 10202,
        [EnumDescription("支出记账_删除")]
        支出记账_删除 = 10203,
        [EnumDescription("支出记账_审核")]
        支出记账_审核 = 10204,
        [EnumDescription("支出记账_反审")]
        支出记账_反审 = 10205,
        [EnumDescription("应收款项")]
        应收款项 = 103,
        [EnumDescription("应收款项_添加")]
        应收款项_添加 = 10301,
        [EnumDescription("应收款项_修改")]
        应收款项_修改 = 10302,
        [EnumDescription("应收款项_删除")]
        应收款项_删除 = 10303,
        [EnumDescription("应收款项_审核")]
        应收款项_审核 = 10304,
        [EnumDescription("应收款项_反审")]
        应收款项_反审 = 10305,
        [EnumDescription("应付款项")]
        应付款项 = 104,
        [EnumDescription("应付款项_添加")]
        应付款项_添加 = 10401,
        [EnumDescription("应付款项_修改")]
        应付款项_修改 = 10402,
        [EnumDescription("应付款项_删除")]
        应付款项_删除 = 10403,
        [EnumDescription("应付款项_审核")]
        应付款项_审核 = 10404,
        [EnumDescription("应付款项_反审")]
        应付款项_反审 = 10405,
        [EnumDescription("应收入账")]
        应收入账 = 105,
        [EnumDescription("应收入账_添加")]
        应收入账_添加 = 10501,
        [EnumDescription("应收入账_修改")]
        应收入账_修改 = 10502,
        [EnumDescription("应收入账_删除")]
        应收入账_删除 = 10503,
        [EnumDescription("应收入账_审核")]
        应收入账_审核 = 10504,
        [EnumDescription("应收入账_反审")]
        应收入账_反审 = 10505,
        [EnumDescription("应付入账")]
        应付入账 = 106,
        [EnumDescription("应付入账_添加")]
        应付入账_添加 = 10601,
        [EnumDescription("应付入账_修改")]
        应付入账_修改 = 10602,
        [EnumDescription("应付入账_删除")]
        应付入账_删除 = 10603,
        [EnumDescription("应付入账_审核")]
        应付入账_审核 = 10604,
        [EnumDescription("应付入账_反审")]
        应付入账_反审 = 10605,
        /// <summary>
        /// Pages 107 to 109 have no action codes. The descriptions for 108 and 109 end in _查看
        /// (view), but their member names do not.
        /// </summary>
        [EnumDescription("往来明细统计")]
        往来明细统计 = 107,
        [EnumDescription("应收应付_查看")]
        应收应付 = 108,
        [EnumDescription("应收应付汇总统计_查看")]
        应收应付汇总统计 = 109,

        /// <summary>
        /// Module 2 repeats the pattern. Pages 201 to 205 each have five actions in the same order,
        /// running from 20101 to 20505, while pages 206 to 208 have no actions.
        /// </summary>
        [EnumDescription("内资管理")]
        内资管理 = 2,
        [EnumDescription("员工借款")]
        员工借款 = 201,
        [EnumDescription("员工借款_添加")]
        员工借款_添加 = 20101,
        [EnumDescription("员工借款_修改")]
        员工借款_修改 = 20102,
        [EnumDescription("员工借款_删除")]
        员工借款_删除 = 20103,
        [EnumDescription("员工借款_审核")]
        员工借款_审核 = 20104,
        [EnumDescription("员工借款_反审")]
        员工借款_反审 = 20105,
        [EnumDescription("报账还款")]
        报账还款 = 202,
        [EnumDescription("报账还款_添加")]
        报账还款_添加 = 20201,
        [EnumDescription("报账还款_修改")]
        报账还款_修改 = 20202,
        [EnumDescription("报账还款_删除")]
        报账还款_删除 = 20203,
        [EnumDescription("报账还款_审核")]
        报账还款_审核 = 20204,
        [EnumDescription("报账还款_反审")]
        报账还款_反审 = 20205,
        [EnumDescription("其他收入")]
        其他收入 = 203,
        [EnumDescription("其他收入_添加")]
        其他收入_添加 = 20301,
        [EnumDescription("其他收入_修改")]
        其他收入_修改 = 20302,
        [EnumDescription("其他收入_删除")]
        其他收入_删除 = 20303,
        [EnumDescription("其他收入_审核")]
        其他收入_审核 = 20304,
        [EnumDescription("其他收入_反审")]
        其他收入_反审 = 20305,
        [EnumDescription("其他支出")]
        其他支出 = 204,
        [EnumDescription("其他支出_添加")]
        其他支出_添加 = 20401,
        [EnumDescription("其他支出_修改")]
        其他支出_修改 = 20402,
        [EnumDescription("其他支出_删除")]
        其他支出_删除 = 20403,
        [EnumDescription("其他支出_审核")]
        其他支出_审核 = 20404,
        [EnumDescription("其他支出_反审")]
        其他支出_反审 = 20405,
        [EnumDescription("转账取款")]
        转账取款 = 205,
        [EnumDescription("转账取款_添加")]
        转账取款_添加 = 20501,
        [EnumDescription("转账取款_修改")]
        转账取款_修改 = 20502,
        [EnumDescription("转账取款_删除")]
        转账取款_删除 = 20503,
        [EnumDescription("转账取款_审核")]
        转账取款_审核 = 20504,
        [EnumDescription("转账取款_反审")]
        转账取款_反审 = 20505,
        [EnumDescription("内资明细统计")]
        内资明细统计 = 206,
        [EnumDescription("借款报账明细统计")]
        借款报账明细统计 = 207,
        [EnumDescription("其他收支明细统计")]
        其他收支明细统计 = 208,

        /// <summary>
        /// Module 3 holds report pages 302 to 319 with no action codes, and no member uses 301.
        /// Every description here ends in _查看, though the member names do not.
        /// </summary>
        [EnumDescription("报表中心")]
        报表中心 = 3,
        [EnumDescription("当日明细统计_查看")]
        当日明细统计 = 302,
        [EnumDescription("历史明细统计_查看")]
        历史明细统计 = 303,
        [EnumDescription("账户余额统计_查看")]
        账户余额统计 = 304,
        [EnumDescription("日汇总统计_查看")]
        日汇总统计 = 305,
        [EnumDescription("月汇总统计_查看")]
        月汇总统计 = 306,
        [EnumDescription("科目收支结构分析_查看")]
        科目收支结构分析 = 307,
        [EnumDescription("科目收支趋势分析_查看")]
        科目收支趋势分析 = 308,
        [EnumDescription("科目分类统计_查看")]
        科目分类统计 = 309,
        [EnumDescription("人员分类统计_查看")]
        人员分类统计 = 310,
        [EnumDescription("客户收支统计_查看")]
        客户收支统计 = 311,
        [EnumDescription("客户往来明细统计_查看")]
        客户往来明细统计 = 312,
        [EnumDescription("客户收支结构分析_查看")]
        客户收支结构分析 = 313,
        [EnumDescription("客户收支趋势分析_查看")]
        客户收支趋势分析 = 314,
        [EnumDescription("员工借款明细统计_查看")]
        员工借款明细统计 = 315,
        [EnumDescription("员工借款汇总统计_查看")]
        员工借款汇总统计 = 316,
        [EnumDescription("转账统计_查看")]
        转账统计 = 317,
        [EnumDescription("账户综合统计_查看")]
        账户综合统计 = 318,
        [EnumDescription("管理主页_查看")]
        管理主页 = 319,

        /// <summary>
        /// The member name 信息设置 and its description 信息维护 differ, so the attribute text and the enum
        /// name do not match for module 4.
        /// </summary>
        [EnumDescription("信息维护")]
        信息设置 = 4,
        [EnumDescription("基本信息")]
        基本信息 = 401,
        [EnumDescription("科目设置")]
        科目设置 = 402,
        [EnumDescription("账户设置")]
        账户设置 = 403,
        [EnumDescription("客户设置")]
        客户设置 = 404,
        [EnumDescription("员工设置")]
        员工设置 = 405,

        /// <summary>
        /// Module 5 pages 501 to 509 have no five-digit actions under them. Page 501's description
        /// adds a 数据库_ prefix to its name.
        /// </summary>
        [EnumDescription("系统管理")]
        系统管理 = 5,
        [EnumDescription("数据库_备份还原")]
        备份还原 = 501,
        [EnumDescription("日记事")]
        日记事 = 502,
        [EnumDescription("备忘录")]
        备忘录 = 503,
        [EnumDescription("导入")]
        导入 = 504,
        [EnumDescription("查看账户余额")]
        查看账户余额 = 505,
        [EnumDescription("查看应收应付")]
        查看应收应付 = 506,
        [EnumDescription("打印")]
        打印 = 507,
        [EnumDescription("导出")]
        导出 = 508,
        [EnumDescription("复制")]
        复制 = 509,
    }
}

/*
 * Declares two enums with explicit consecutive integer values: TagColorType from 0 to 9 and
 * VerifyStatus from 0 to 3.
 */
namespace valvaLin.Data
{
    #region 数据枚举
    /// <tag, bg color>
    public enum TagColorType
    {
        tctNone = 0,
        tctColorDefault = 1,
        /// <summary>
        /// Each numbered color's value is its number plus one, so tctColor8 is 9.
        /// </summary>
        tctColor1 = 2,
        tctColor2 = 3,
        tctColor3 = 4,
        tctColor4 = 5,
        tctColor5 = 6,
        tctColor6 = 7,
        tctColor7 = 8,
        tctColor8 = 9,
    }

    public enum VerifyStatus
    {
        vsNeedNo = 0,
        vsNeedYes = 1,
        vsNoNeedNo = 2,
        vsNoNeedYes = 3,
    }
    #endregion 
}

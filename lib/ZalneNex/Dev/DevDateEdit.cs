using System;
using DevExpress.XtraEditors;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 日期编辑框的设置
    /// </summary>
    public class DevDateEdit
    {
        /// <summary>
        /// 默认为当前日期
        /// </summary>
        public static void InitDateTime(DateEdit edit)
        {
            // Local time, including the time of day.
            edit.DateTime = DateTime.Now;
        }

        /// <summary>
        /// 进入编辑框时选中全部日期文字，便于直接输入
        /// </summary>
        public static void InitAutoSelectDay(DateEdit edit)
        {
            // Each call adds another handler.
            edit.Enter += (s, e) => edit.SelectAll();
        }
    }
}

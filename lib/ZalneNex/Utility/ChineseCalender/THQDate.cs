using System;
using System.Globalization;

namespace ZalneNex.Utility.ChineseCalender
{
    /// <summary>
    /// 农历日期
    /// </summary>
    public class THQDate
    {
        /// <summary>今天的农历，如 "农历 11月14日"（闰月前加"闰"）</summary>
        public static string ShowFullString2()
        {
            ChineseLunisolarCalendar cal = new ChineseLunisolarCalendar();
            DateTime dt = DateTime.Today;
            int year = cal.GetYear(dt), month = cal.GetMonth(dt), leap = cal.GetLeapMonth(year);
            // GetMonth counts 1 to 13 in a leap year, and the leap month and every month after it
            // sit one higher. E.g. with leap = 7, month 7 shows as 闰6月 and month 8 as 7月.
            if (leap > 0 && month >= leap)
                month--;
            // Compare the raw month, not the decremented one, to tell whether today falls in the
            // leap month.
            return string.Format("农历 {0}{1}月{2}日", cal.GetMonth(dt) == leap ? "闰" : "", month, cal.GetDayOfMonth(dt));
        }
    }
}

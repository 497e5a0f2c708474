/*
 * Formats dates as Chinese text: the Gregorian date, the lunar date with the year's stem-branch
 * name and zodiac animal, and the weekday name. Each formatter has an overload taking a DateTime
 * and a parameterless one that passes DateTime.Now. The lunar one reads year, month, day and
 * sixty-year cycle position from one shared ChineseLunisolarCalendar and maps them to the name
 * tables by 1-based index.
 */
using System;
using System.Globalization;

namespace WindowsFormsAnalyse
{
    /// <summary>
    /// 公用命令类，提供公历、农历和星期的中文名称
    /// </summary>
    public static class Command
    {
        #region 定义字段

        /// <summary>
        /// 中国农历
        /// </summary>
        private static readonly ChineseLunisolarCalendar lunarCalendar = new ChineseLunisolarCalendar();

        /// <summary>
        /// 天干
        /// </summary>
        private static readonly string[] celestialStems = { "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" };

        /// <summary>
        /// 地支
        /// </summary>
        private static readonly string[] terrestrialBranches = { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };

        /// <summary>
        /// 生肖
        /// </summary>
        private static readonly string[] animals = { "鼠", "牛", "虎", "兔", "龙", "蛇", "马", "羊", "猴", "鸡", "狗", "猪" };

        /// <summary>
        /// 农历月份名称
        /// </summary>
        private static readonly string[] monthNames = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "十一", "腊" };

        /// <summary>
        /// 农历日期名称
        /// </summary>
        private static readonly string[] dayNames =
        {
            "初一", "初二", "初三", "初四", "初五", "初六", "初七", "初八", "初九", "初十",
            "十一", "十二", "十三", "十四", "十五", "十六", "十七", "十八", "十九", "二十",
            "廿一", "廿二", "廿三", "廿四", "廿五", "廿六", "廿七", "廿八", "廿九", "三十"
        };

        /// <summary>
        /// 星期名称
        /// </summary>
        private static readonly string[] weekDayNames = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

        #endregion

        #region 定义方法

        /// <summary>
        /// 获得今天的公历日期，例如 2026年12月13日
        /// </summary>
        public static string GetFullYearName()
        {
            return GetFullYearName(DateTime.Now);
        }

        /// <summary>
        /// 获得指定日期的公历日期
        /// </summary>
        public static string GetFullYearName(DateTime date)
        {
            // Numbers are not padded, so the fifth of March gives the year followed by 年3月5日.
            return string.Format("{0}年{1}月{2}日", date.Year, date.Month, date.Day);
        }

        /// <summary>
        /// 获得今天的农历日期，例如 丙午马年 十一月初五
        /// </summary>
        public static string GetLunarCalendar()
        {
            return GetLunarCalendar(DateTime.Now);
        }

        /// <summary>
        /// 获得指定日期的农历日期
        /// </summary>
        public static string GetLunarCalendar(DateTime date)
        {
            int year = lunarCalendar.GetYear(date);
            int month = lunarCalendar.GetMonth(date);
            int day = lunarCalendar.GetDayOfMonth(date);
            int sexagenaryYear = lunarCalendar.GetSexagenaryYear(date);
            int branch = lunarCalendar.GetTerrestrialBranch(sexagenaryYear);

            //有闰月的年份，闰月本身及其后的月份序号都比月份名称多一
            int leapMonth = lunarCalendar.GetLeapMonth(year);
            string monthName;
            // Example: in a year whose leap month follows the fourth month, GetLeapMonth returns
            // 5, so month 5 becomes 闰四 (index 3), month 6 becomes 五 (index 4), and month 13
            // becomes 腊 (index 11).
            if (leapMonth > 0 && month >= leapMonth)
            {
                monthName = (month == leapMonth ? "闰" : "") + monthNames[month - 2];
            }
            else
            {
                // In a year without a leap month, or before the leap month, months 1 to 12 map
                // straight to indexes 0 to 11.
                monthName = monthNames[month - 1];
            }

            // GetCelestialStem returns 1 to 10 and the branch is 1 to 12, so both subtract one;
            // the branch also picks the animal, and day 1 to 30 picks its name.
            return string.Format("{0}{1}{2}年 {3}月{4}", celestialStems[lunarCalendar.GetCelestialStem(sexagenaryYear) - 1],
                terrestrialBranches[branch - 1], animals[branch - 1], monthName, dayNames[day - 1]);
        }

        /// <summary>
        /// 获得今天的星期名称
        /// </summary>
        public static string GetWeekDay()
        {
            return GetWeekDay(DateTime.Now);
        }

        /// <summary>
        /// 获得指定日期的星期名称
        /// </summary>
        public static string GetWeekDay(DateTime date)
        {
            // DayOfWeek counts from Sunday as 0, which is why the table starts with 星期日.
            return weekDayNames[(int)date.DayOfWeek];
        }

        #endregion
    }
}

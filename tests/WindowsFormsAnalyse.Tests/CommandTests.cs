/*
 * Checks Command's three date formatters: the Gregorian full date, the lunar year-and-day text and
 * the weekday name. It uses one ordinary day and two dates that fall in or after a lunar leap
 * month.
 */
using System;
using WindowsFormsAnalyse;
using Xunit;

namespace WindowsFormsAnalyse.Tests
{
    /// <summary>
    /// 日期行：公历、农历和星期
    /// </summary>
    public class CommandTests
    {
        [Fact]
        public void CommonDayGivesDateLunarDateAndWeekDay()
        {
            DateTime date = new DateTime(2026, 12, 13);
            Assert.Equal("2026年12月13日", Command.GetFullYearName(date));
            Assert.Equal("丙午马年 十一月初五", Command.GetLunarCalendar(date));
            Assert.Equal("星期日", Command.GetWeekDay(date));
        }

        [Fact]
        public void LeapMonthAndTheMonthsAfterItAreNamedByTheMonthBefore()
        {
            // In 2023 the leap month follows the second lunar month, so this date is named by that
            // month with the leap marker.
            Assert.Equal("癸卯兔年 闰二月十一", Command.GetLunarCalendar(new DateTime(2023, 4, 1)));
            Assert.Equal("癸卯兔年 腊月三十", Command.GetLunarCalendar(new DateTime(2024, 2, 9)));
        }
    }
}

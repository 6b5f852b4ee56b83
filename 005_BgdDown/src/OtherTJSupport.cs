/*
 * The data and helpers of the "other statistics" view (OtherTJ). A market party (MergerName) is a
 * trading company of the local export declarations (T_CkBgd_Info.jydw_name), numbered by its rank;
 * each period table gives per party and period the number of declarations (按份数) or the USD
 * amount (按金额) as TotalNumber, its change on the party's previous period (Jzq), the USD amount
 * (Jcq) and the rank in the period; DivName is the period's number (month, quarter or year), the x
 * value of the 按金额 charts. The top table gives each party's total over the chosen months.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;

namespace BgdDown
{
    /// <summary>
    /// Each public method reads the declarations for its date range once through Query, numbers the
    /// parties with Parties and shapes the rows; nothing is kept between calls.
    /// </summary>
    public class OtherTjProvider
    {
        /// <summary>
        /// Begin and end drop to the first of their months, and one month is added to the end, so
        /// both end months are whole: 2024-03-15 to 2024-05-02 reads from 2024-03-01 up to, but not
        /// including, 2024-06-01. The Fs variants count declarations; the DivNum variants sum USD.
        /// </summary>
        public DataTable StatisicMonthFsDataTable(DateTime begin, DateTime end, bool isSub, int topCount)
        {
            return Build("month", new DateTime(begin.Year, begin.Month, 1), new DateTime(end.Year, end.Month, 1).AddMonths(1), false, isSub, topCount);
        }

        /// <summary>
        /// Reads from January 1 up to the end of the chosen quarter, so the table holds every
        /// quarter of the year up to it: quarter 2 of 2024 reads 2024-01-01 up to 2024-07-01. A
        /// quarter outside 1 to 4 gives an invalid month, and the DateTime constructor throws.
        /// </summary>
        public DataTable StatisicQuarterFsDataTable(int quarter, int year, bool isSub, int topCount)
        {
            return Build("quarter", new DateTime(year, 1, 1), new DateTime(year, quarter * 3, 1).AddMonths(1), false, isSub, topCount);
        }

        public DataTable StatisicYearFsDataTable(int beginYear, int endYear, bool isSub, int topCount)
        {
            // The end year is inclusive: 2022 to 2024 reads up to 2025-01-01.
            return Build("year", new DateTime(beginYear, 1, 1), new DateTime(endYear + 1, 1, 1), false, isSub, topCount);
        }

        public DataTable StatisicMonthDivnumDataTable(DateTime begin, DateTime end, bool isSub, int topCount)
        {
            // Uses the same whole-month range as the count version; only the measure changes, to
            // summed USD.
            return Build("month", new DateTime(begin.Year, begin.Month, 1), new DateTime(end.Year, end.Month, 1).AddMonths(1), true, isSub, topCount);
        }

        public DataTable StatisicQuarterDivNumDataTable(int quarter, int year, bool isSub, int topCount)
        {
            return Build("quarter", new DateTime(year, 1, 1), new DateTime(year, quarter * 3, 1).AddMonths(1), true, isSub, topCount);
        }

        public DataTable StatisicYearDivNumDataTable(int beginYear, int endYear, bool isSub, int topCount)
        {
            return Build("year", new DateTime(beginYear, 1, 1), new DateTime(endYear + 1, 1, 1), true, isSub, topCount);
        }

        /// <summary>
        /// 各市场方在期间内的合计（占比图）：MergerName, MergerTypeName, TotalNumber
        /// </summary>
        public DataTable GetJzqZhzs(DataTable typeNames, DateTime begin, DateTime end, bool byAmount)
        {
            // Uses the same whole-month range as the monthly tables, and Parties runs on the same
            // rows, so a party's number here matches its MergerName in a period table built for
            // the same months.
            DataTable src = Query(new DateTime(begin.Year, begin.Month, 1), new DateTime(end.Year, end.Month, 1).AddMonths(1));
            Dictionary<string, int> parties = Parties(src);
            DataTable top = new DataTable();
            top.Columns.Add("MergerName", typeof(int));
            top.Columns.Add("MergerTypeName", typeof(string));
            top.Columns.Add("TotalNumber", typeof(int));
            // One row per party. In amount mode the USD sum is cast to int, which drops the
            // fraction (1234.99 becomes 1234).
            foreach (var g in src.Rows.Cast<DataRow>().GroupBy(r => r["jydw_name"].ToString()))
                top.Rows.Add(parties[g.Key], g.Key, byAmount ? (int)g.Sum(r => Convert.ToDecimal(r["usd"])) : g.Count());
            return top;
        }

        private static DataTable Query(DateTime from, DateTime to)
        {
            // The range is half-open, [from, to). Dates go in as yyyy-MM-dd text and are compared
            // as text, which orders by time only when jgRq_day starts in that same form. Null
            // company names become '' and group as one party; null amounts count as 0.
            return SQLiteHelper.ExecuteDataTable(SQLiteHelper.coonSourceStr,
                "select ifnull(jydw_name, '') jydw_name, jgRq_day, cast(ifnull(jeUSD, 0) as real) usd from T_CkBgd_Info where jgRq_day >= @from and jgRq_day < @to",
                new SQLiteParameter("@from", from.ToString("yyyy-MM-dd")), new SQLiteParameter("@to", to.ToString("yyyy-MM-dd")));
        }

        /// <summary>
        /// 市场方编号：按份数从多到少
        /// </summary>
        private static Dictionary<string, int> Parties(DataTable src)
        {
            int i = 1;
            // Parties are numbered from 1 by declaration count, most first, with ties ordered by
            // name: counts A=5, B=9, C=5 give B=1, A=2, C=3. The captured counter i rises as
            // ToDictionary walks the ordered groups, so the sort fixes the numbers.
            return src.Rows.Cast<DataRow>().GroupBy(r => r["jydw_name"].ToString()).OrderByDescending(g => g.Count()).ThenBy(g => g.Key).ToDictionary(g => g.Key, g => i++);
        }

        private static DataTable Build(string period, DateTime from, DateTime to, bool byAmount, bool isSub, int topCount)
        {
            DataTable src = Query(from, to);
            Dictionary<string, int> parties = Parties(src);
            DataTable dt = new DataTable();
            dt.Columns.Add("DivName", typeof(int));
            dt.Columns.Add("MergerName", typeof(int));
            dt.Columns.Add("MergerTypeName", typeof(string));
            dt.Columns.Add("Year", typeof(int));
            // Monthly tables store the first day of the month here; the others store the period's
            // last month as a decimal (3, 6, 9 or 12 for quarters, 12 for years).
            dt.Columns.Add("Month", period == "month" ? typeof(DateTime) : typeof(decimal));
            dt.Columns.Add("TotalNumber", typeof(int));
            dt.Columns.Add("Jzq", typeof(int));
            dt.Columns.Add("Jcq", typeof(decimal));
            dt.Columns.Add("RankNum", typeof(int));
            // The period key is the year plus the period's last month: 12 for years, (m + 2) / 3 *
            // 3 for quarters (May: 7 / 3 * 3 = 6), and the month itself for months. Sorting by
            // year, then month, puts each party's periods in time order, which the running totals
            // in 'last' rely on.
            var groups = src.Rows.Cast<DataRow>().Select(r => new { Party = r["jydw_name"].ToString(), Day = DateTime.Parse(r["jgRq_day"].ToString()), Usd = Convert.ToDecimal(r["usd"]) })
                .GroupBy(r => new { r.Party, Year = r.Day.Year, Month = period == "year" ? 12 : period == "quarter" ? (r.Day.Month + 2) / 3 * 3 : r.Day.Month })
                .OrderBy(g => g.Key.Year).ThenBy(g => g.Key.Month).ToList();
            // Holds each party's total from its most recently added period. In a party's first
            // period nothing is found, before stays 0, and Jzq equals the total.
            Dictionary<string, int> last = new Dictionary<string, int>();
            foreach (var g in groups)
            {
                int total = byAmount ? (int)g.Sum(r => r.Usd) : g.Count();
                // Rank is one plus the number of groups in the same period with a strictly larger
                // total, so ties share a rank: totals 9, 7, 7, 3 rank 1, 2, 2, 4. Every group
                // rescans all groups, so the cost grows with the square of the group count.
                int rank = groups.Where(o => o.Key.Year == g.Key.Year && o.Key.Month == g.Key.Month)
                    .Count(o => (byAmount ? (int)o.Sum(r => r.Usd) : o.Count()) > total) + 1;
                // With isSub, only ranks up to topCount are kept, and ties at the limit all stay:
                // with topCount 2, totals 9, 7, 7 keep all three rows.
                if (isSub && rank > topCount) continue;
                int before;
                last.TryGetValue(g.Key.Party, out before);
                object month = period == "month" ? (object)new DateTime(g.Key.Year, g.Key.Month, 1) : (object)(decimal)g.Key.Month;
                // DivName is the year for yearly tables, the quarter number for quarterly ones
                // (end month 6 / 3 = 2), and the month number for monthly ones.
                int divName = period == "year" ? g.Key.Year : period == "quarter" ? g.Key.Month / 3 : g.Key.Month;
                // Jcq is always the exact decimal USD sum, even when TotalNumber holds the
                // truncated int amount.
                dt.Rows.Add(divName, parties[g.Key.Party], g.Key.Party, g.Key.Year, month, total, total - before, g.Sum(r => r.Usd), rank);
                last[g.Key.Party] = total;
            }
            return dt;
        }
    }

    public class StaffUserProvider
    {
        /// <summary>
        /// 最早的报关单年份（没有时为今年）
        /// </summary>
        public int GetFirstOrderYear()
        {
            // The year is the first four characters of the date text, and min compares them as
            // text; rows with a null or empty date are left out.
            object firstYear = SQLiteHelper.ExecuteScalar("select min(substr(jgRq_day, 1, 4)) from T_CkBgd_Info where ifnull(jgRq_day, '') <> ''");
            // With no dated rows, min yields NULL, which ExecuteScalar turns into null, so the
            // current year is returned.
            return firstYear == null ? DateTime.Now.Year : Convert.ToInt32(firstYear);
        }
    }

    public class Classes
    {
        public List<KeyValuePair<string, string>> TypeName { get; private set; }

        /// <summary>
        /// 统计栏目
        /// </summary>
        public static Classes InitData()
        {
            // The keys are the column names of the tables Build returns, each paired with its
            // display caption.
            return new Classes()
            {
                TypeName = new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("TotalNumber", "数量"),
                    new KeyValuePair<string, string>("Jzq", "净增值"),
                    new KeyValuePair<string, string>("Jcq", "美元金额"),
                    new KeyValuePair<string, string>("RankNum", "排名")
                }
            };
        }
    }

    public class getColors
    {
        /// <summary>
        /// count种颜色（按色相均分）
        /// </summary>
        public static Color[] GetRandColor(int count)
        {
            // At least one colour is made, so a count of 0 or less yields one. Hues are spread
            // evenly over 360 degrees and converted from full-saturation, full-value HSV to RGB:
            // count 3 gives hues 0, 120 and 240, that is pure red, green and blue. The result is
            // the same on every call.
            Color[] colors = new Color[Math.Max(count, 1)];
            for (int i = 0; i < colors.Length; i++)
            {
                double h = 360.0 * i / colors.Length;
                // x is the rising or falling component within each 60-degree sector: h = 90 gives
                // 90 / 60 % 2 = 1.5, so x = 255 * 0.5 = 127 and the colour is (127, 255, 0).
                int x = (int)(255 * (1 - Math.Abs(h / 60 % 2 - 1)));
                colors[i] = h < 60 ? Color.FromArgb(255, x, 0) : h < 120 ? Color.FromArgb(x, 255, 0) : h < 180 ? Color.FromArgb(0, 255, x)
                    : h < 240 ? Color.FromArgb(0, x, 255) : h < 300 ? Color.FromArgb(x, 0, 255) : Color.FromArgb(255, 0, x);
            }
            return colors;
        }
    }

    public class TimeSeaon
    {
        public int Quarter { get; set; }

        public override string ToString()
        {
            // Returns the bare quarter number, so a TimeSeaon shows as 1 to 4 wherever it is
            // turned into text.
            return Quarter.ToString();
        }
    }

    public class BasicRuleProvider
    {
        public static TimeSeaon CalculateSeason(DateTime time)
        {
            return CalculateSeason((decimal)time.Month);
        }

        /// <summary>
        /// 月份所在季度
        /// </summary>
        public static TimeSeaon CalculateSeason(decimal month)
        {
            // Integer division of (month + 2) by 3 maps 1-3 to 1, 4-6 to 2, 7-9 to 3 and 10-12 to
            // 4; a fractional month is truncated first.
            return new TimeSeaon() { Quarter = ((int)month + 2) / 3 };
        }
    }

    public class MessageDxUtil
    {
        public static void ShowError(string message)
        {
            // Shows a modal DevExpress box with a single OK button and the error icon, and returns
            // once the user closes it.
            XtraMessageBox.Show(message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }
}

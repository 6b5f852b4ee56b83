/*
 * Holds one chart point, a Value and Unit for a Year and Month. From those two fields it derives
 * the quarter plus the text keys and display labels used to group points by year, month or
 * quarter.
 */
namespace BgdDown
{
    public partial class ChartTj
    {
        /// <summary>
        /// 年份
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 月份
        /// </summary>
        public int Month { get; set; }

        /// <summary>
        /// 例表型日志：年
        /// </summary>
        public string Y
        {
            get { return Year.ToString(); }
        }

        /// <summary>
        /// 例表型日志：年月
        /// </summary>
        public string Ym
        {
            get
            {
                // Pads the month to two digits so the keys sort correctly as text: Month 7 gives
                // the suffix "-07" after the year.
                return string.Format("{0}-{1}", Year, Month.ToString().PadLeft(2, '0'));
            }
        }

        /// <summary>
        /// 季度
        /// </summary>
        public int Quarter
        {
            get
            {
                // Months outside 1 to 12 fall through to 0, so Month 0 or 13 gives Quarter 0,
                // while Month 11 gives 4.
                if (Month >= 1 && Month <= 3)
                {
                    return 1;
                }
                if (Month >= 4 && Month <= 6)
                {
                    return 2;
                }
                if (Month >= 7 && Month <= 9)
                {
                    return 3;
                }
                if (Month >= 10 && Month <= 12)
                {
                    return 4;
                }
                return 0;
            }
        }

        /// <summary>
        /// 例表型日志：年季
        /// </summary>
        public string YQuarter
        {
            get
            {
                // Pads the quarter the same way, so Month 8 gives Quarter 3 and the suffix "-03",
                // and an out-of-range month gives "-00".
                return string.Format("{0}-{1}", Year, Quarter.ToString().PadLeft(2, '0'));
            }
        }

        public decimal Value { get; set; }

        public string Unit { get; set; }

        public string YearShow
        {
            get
            {
                return Year + "年";
            }
        }

        public string MonthShow
        {
            get
            {
                // The month is not padded here, so Month 7 shows as 7 before 月, while Ym shows 07.
                return Year + "年" + Month + "月";
            }
        }

        public string QuarterShow
        {
            get
            {
                return Year + "年" + Quarter + "季";
            }
        }
    }
}

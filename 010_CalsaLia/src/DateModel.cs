/*
 * Splits one moment into int calendar and clock parts. timeStamp is a long, so it can hold values
 * beyond the int range.
 */
namespace CalsaLia
{
    public class DateModel
    {
        private int year;
        private int month;
        private int day;
        private int hour;
        private int minute;
        private int second;
        private long timeStamp;
        private int dayOfWeek;
        private int dayOfYear;
    }

}

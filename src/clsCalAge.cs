using System;

namespace ThaiReferSync
{
    /// <summary>
    /// Age between a birth date and a given day, written by ToString as "yyy-mm-dd" (years in
    /// three digits, months and days in two), e.g. "045-03-12".
    /// </summary>
    class clsCalAge
    {
        private readonly int years, months, days;

        public clsCalAge(DateTime now, DateTime birth)
        {
            years = now.Year - birth.Year;
            months = now.Month - birth.Month;
            days = now.Day - birth.Day;
            if (days < 0)
            {
                // Borrow the length of the month before the current one.
                DateTime previous = now.AddMonths(-1);
                days += DateTime.DaysInMonth(previous.Year, previous.Month);
                months--;
            }
            if (months < 0)
            {
                months += 12;
                years--;
            }
        }

        public override string ToString()
        {
            return years.ToString("000") + "-" + months.ToString("00") + "-" + days.ToString("00");
        }
    }
}

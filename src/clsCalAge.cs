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
            // Whole months first; a birthday on a day the month lacks (31st, 29 February) falls
            // on its last day. The days are what is left after them.
            int totalMonths = (now.Year - birth.Year) * 12 + now.Month - birth.Month;
            if (birth.AddMonths(totalMonths) > now)
            {
                totalMonths--;
            }
            years = totalMonths / 12;
            months = totalMonths % 12;
            days = (now.Date - birth.AddMonths(totalMonths).Date).Days;
        }

        public override string ToString()
        {
            return years.ToString("000") + "-" + months.ToString("00") + "-" + days.ToString("00");
        }
    }
}

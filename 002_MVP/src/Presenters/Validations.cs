using System;

namespace MVP.Presenters
{
    /// <summary>
    /// Static input checks shared by the presenters.
    /// </summary>
    public class Validations
    {
        /// <summary>
        /// Static field that only receives the TryParse result; its value is never used.
        /// </summary>
        private static decimal check_decimal;

        /// <summary>
        /// Verify if a string is decimal
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool isDecimal(string input)
        {
            // TryParse uses the current culture, so whether "1,5" counts as a decimal depends on
            // the machine's settings.
            if (!decimal.TryParse(input, out check_decimal))
                return false;
            return true;
        }

        /// <summary>
        /// Verify if a string is a date
        /// </summary>
        /// <param name="opsDate"></param>
        /// <returns></returns>
        public static bool isDate(string opsDate)
        {
            try
            {
                // Parse throws ArgumentNullException on null, and that exception is not caught
                // here; only FormatException returns false.
                DateTime.Parse(opsDate);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Verify if date is after today
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool isDateAfterToday(DateTime? date)
        {
            // A null date compares as false, so a null input returns false.
            if (date > DateTime.Now)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Verify if end date is less than the start date
        /// </summary>
        /// <param name="start_date"></param>
        /// <param name="end_date"></param>
        /// <returns></returns>
        public static bool isEndBeforeStartDate(DateTime? start_date, DateTime? end_date)
        {
            // A null on either side makes the comparison false, so the result is "not before".
            if (end_date < start_date)
            {
                return true;
            }
            return false;
        }
    }
}

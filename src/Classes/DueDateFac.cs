/*
 * Computes a payment's next due date from a frequency code and the last payment date. getDueDate
 * picks one rule per code: a fixed day offset, a calendar-month step, or a snap to the 15th or
 * month end through the two private helpers. Unrecognised codes return the last payment date
 * unchanged.
 */
using System;

namespace BankPayment.Classes
{
    public class DueDateFac
    {
        public DueDateFac()
        {
        }

        public DateTime getDueDate(byte payFreq, DateTime lastPayDate)
        {
            DateTime dueDate = lastPayDate;
            // Alternates between the 15th and month end: Jan 15 gives Jan 31, while Jan 31 (or any
            // day but the 15th) gives Feb 15.
            if (payFreq == 33)
            {
                if (lastPayDate.Day == 15)
                {
                    dueDate = LastDateOfMonth(lastPayDate);
                }
                else
                {
                    dueDate = MidDateOfNextMonth(lastPayDate);
                }
            }
            else if (payFreq == 32)
            {
                // Moves to the last day of the following month: Jan 10 becomes Feb 10, then Feb 28
                // in a non-leap year.
                dueDate = LastDateOfMonth(lastPayDate.AddMonths(1));
            }
            else if (payFreq == 31)
            {
                dueDate = lastPayDate.AddMonths(1);
            }
            else if (payFreq == 11)
            {
                // Next day, pushed past a weekend: Friday lands on Saturday, then Monday; Saturday
                // lands on Sunday, then Monday.
                dueDate = lastPayDate.AddDays(1);
                if (dueDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    dueDate = dueDate.AddDays(2);
                }
                if (dueDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    dueDate = dueDate.AddDays(1);
                }
            }
            else if (payFreq == 21)
            {
                dueDate = lastPayDate.AddDays(7);
            }
            else if (payFreq == 22)
            {
                dueDate = lastPayDate.AddDays(14);
            }
            else if (payFreq == 34)
            {
                dueDate = lastPayDate.AddDays(60);
            }
            else if (payFreq == 41)
            {
                dueDate = lastPayDate.AddDays(92);
            }
            else if (payFreq == 51)
            {
                dueDate = lastPayDate.AddDays(183);
            }
            else if (payFreq == 61)
            {
                dueDate = lastPayDate.AddDays(365);
            }

            return dueDate;
        }

        /// <summary>
        /// Returns the last day of theDate's own month at midnight: Feb 10 goes to Mar 10, then Mar
        /// 1, then Feb 28.
        /// </summary>
        private DateTime LastDateOfMonth(DateTime theDate)
        {
            theDate = theDate.AddMonths(1);
            theDate = new DateTime(theDate.Year, theDate.Month, 1);
            theDate = theDate.AddDays(-1);
            return theDate;
        }
        private DateTime MidDateOfNextMonth(DateTime theDate)
        {
            theDate = theDate.AddMonths(1);
            theDate = new DateTime(theDate.Year, theDate.Month, 15);
            return theDate;
        }

    }
}

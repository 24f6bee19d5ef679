/*
 * Static helpers that keep only the digits of a string and give the signed span between two dates
 * in fractional days.
 */
using System;

namespace ZenbeVio.xBib
{
    class Funktionen
    {
        public Funktionen()
        {
        }

        public static String EntferneAlphazeichenAusString(String s)
        {
            String returnWert = String.Empty;
            for (int i = 0; i < s.Length; i++)
            {
                int ascii = s[i];
                // Codes 48 to 57 are '0' to '9', so "A1-2b" yields "12".
                if ((ascii >= 48) && (ascii <= 57))
                    returnWert += s[i];
            }
            return returnWert;
        }

        public static Double GetTageDifferenz(DateTime dVonDatum, DateTime dBisDatum)
        {
            TimeSpan tsVonDatum = new TimeSpan(dVonDatum.Ticks);
            TimeSpan tsBisDatum = new TimeSpan(dBisDatum.Ticks);

            // Negative if the end date precedes the start date; a 36-hour gap gives 1.5.
            return (tsBisDatum - tsVonDatum).TotalDays;
        }
    }
}

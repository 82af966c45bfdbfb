/*
 * Converts a dd/MM/yyyy string to yyyyMMdd, for example 15/03/1980 to 19800315; any other format
 * throws FormatException.
 */
using System;
using System.Globalization;

namespace INOUTALIMENTI.Utility
{
    class convert_date
    {
        public string datetostring(string d)
        {
            return DateTime.ParseExact(d,"dd/MM/yyyy",CultureInfo.InvariantCulture).ToString("yyyyMMdd");
        }
    }
}

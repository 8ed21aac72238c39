using System;
using System.Xml.Linq;

namespace DRGNational
{
    public static class Extensions
    {
        /// <summary>
        /// The same moment without seconds and fractions, so two times in the same minute compare
        /// equal.
        /// </summary>
        public static DateTime RoundToMinutes(this DateTime data)
        {
            return new DateTime(data.Year, data.Month, data.Day, data.Hour, data.Minute, 0, data.Kind);
        }

        /// <summary>
        /// The calendar day, at midnight.
        /// </summary>
        public static DateTime RoundToDate(this DateTime data)
        {
            return data.Date;
        }

        /// <summary>
        /// True when the element has an attribute of that name.
        /// </summary>
        public static bool areAtribut(this XElement element, string numeAtribut)
        {
            return element != null && element.Attribute(numeAtribut) != null;
        }
    }
}

/*
 * Wraps an OMSTimeStamp, treated as a count of seconds added to OMSTimeStamp.BASEDATE, and turns
 * it into display text or a DateTime using per-instance flags and static format strings. ToString
 * picks one view in a fixed order: blank, time only, date with time, then date only. The static
 * TimeFormat setter keeps the shared DateTimeFormat in step with a 24- or 12-hour choice. A lazily
 * built, shared DateTimeFormatInfo supplies upper-case month abbreviations.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class OMSTimeStampWrapper : IComparable, IConvertible, IFormattable
    {
        /// <summary>
        /// Date-only pattern shared by every instance. Changing it alters every wrapper that has
        /// neither the time nor the date-time flag set.
        /// </summary>
        public static string DateFormat = "ddMMMyyyy";
        private OMSTimeStamp m_TimeStamp;

        private static string m_TimeFormat = "TWENTY_FOUR";
        public static string TimeFormat
        {
            get
            {
                return m_TimeFormat;
            }
            set
            {
                // Any value other than "TWENTY_FOUR" selects the 12-hour pattern with an AM/PM
                // marker. Assigning DateTimeFormat directly afterwards does not update
                // m_TimeFormat, so the two can disagree.
                m_TimeFormat = value;
                if(value == "TWENTY_FOUR")
                {
                    DateTimeFormat = "ddMMMyyyy HH:mm:ss";
                }
                else
                {
                    DateTimeFormat = "ddMMMyyyy hh:mm:ss tt";
                }
            }
        }
        public static string DateTimeFormat = "ddMMMyyyy HH:mm:ss";
        /// <summary>
        /// Created on first use in ToString and then reused by all instances.
        /// </summary>
        private static System.Globalization.DateTimeFormatInfo DateFormatInfo;
        /// <summary>
        /// Per-instance date-time pattern, set only by the dateFormat constructor. When it is null,
        /// ToString falls back to the static DateTimeFormat.
        /// </summary>
        private string m_DateTimeFormat;
        private bool m_ShowTime;
        public bool ShowTime
        {
            get
            {
                return m_ShowTime;
            }
            set
            {
                m_ShowTime = value;
            }
        }

        private bool m_ShowDateTime;
        public bool ShowDateTime
        {
            get
            {
                return m_ShowDateTime;
            }
            set
            {
                m_ShowDateTime = value;
            }
        }

        private bool m_ShowBlank;
        public bool ShowBlank
        {
            get
            {
                return m_ShowBlank;
            }
            set
            {
                m_ShowBlank = value;
            }
        }

        public int TimeStamp
        {
            get
            {
                return (int)m_TimeStamp;
            }
        }

        public OMSTimeStampWrapper(OMSTimeStamp value)
        {
            m_TimeStamp = value;
            // Only this constructor and the dateFormat one turn on the date-and-time view. The
            // others leave it off, so their instances show time or date alone.
            this.m_ShowDateTime = true;
        }

        public OMSTimeStampWrapper(OMSTimeStamp value, bool showTime)
        {
            m_ShowTime = showTime;
            m_TimeStamp = value;
        }

        public OMSTimeStampWrapper(OMSTimeStamp value, bool showTime, bool showBlank)
            : this(value, showTime)
        {
            m_ShowBlank = showBlank;
        }

        public OMSTimeStampWrapper(OMSTimeStamp value, string dateFormat)
        {
            // The time part is chosen from TimeFormat at construction and fixed for this instance.
            // "dd/MM/yyyy" under a 12-hour setting becomes "dd/MM/yyyy hh:mm:ss tt", and later
            // TimeFormat changes leave it unchanged.
            if (TimeFormat.Equals("TWENTY_FOUR"))
            {
                m_DateTimeFormat = dateFormat + " HH:mm:ss";
            }
            else
            {
                m_DateTimeFormat = dateFormat + " hh:mm:ss tt";
            }
            this.m_ShowDateTime = true;
            m_TimeStamp = value;
        }

        public static object GetOMSTimeStampWrapperValue(OMSTimeStampWrapper wrapper)
        {
            object value = null;
            // ShowDateTime wins and yields the formatted string; otherwise the result is a
            // DateTime. It holds only the date part when ShowTime is false. When ShowTime is true,
            // its ticks equal the time since midnight, so it sits on the first calendar day and
            // carries only the time of day.
            if (wrapper.ShowDateTime)
            {
                value = wrapper.ToString();
            }
            else if (!wrapper.ShowTime)
            {
                DateTime tempTime = (DateTime)wrapper.EffectedTime;
                value = tempTime.Date;
            }
            else if (wrapper.ShowTime)
            {
                DateTime tempTime = (DateTime)wrapper.EffectedTime;
                value = new DateTime(tempTime.Ticks - ((DateTime)wrapper.EffectedTime).Date.Ticks);
            }
            else
            {
                value = wrapper.EffectedTime;
            }
            return value;
        }

        public OMSTimeStamp EffectedTime
        {
            get
            {
                return this.m_TimeStamp;
            }
        }

        public override string ToString()
        {
            if (this.m_ShowBlank)
            {
                return string.Empty;
            }

            if (this.m_ShowTime)
            {
                // TimeFormat holds a keyword, not a pattern. It is passed with a null provider to
                // OMSTimeStamp's own ToString, which decides how to render it.
                OMSTimeStamp tmpTimeStamp = (OMSTimeStamp)OMSTimeStamp.BASEDATE.AddSeconds((int)m_TimeStamp);
                return tmpTimeStamp.ToString(TimeFormat, null);
            }
            if (DateFormatInfo == null)
            {
                // DateTimeFormatInfo requires thirteen month entries, hence the trailing empty
                // string. The regular and genitive lists get the same names, so month three prints
                // as MAR whichever list the formatter consults.
                string[] abbreviatedMonthNames = {"JAN",
												  "FEB",
												  "MAR",
												  "APR",
												  "MAY",
												  "JUN",
												  "JUL",
												  "AUG",
												  "SEP",
												  "OCT",
												  "NOV",
												  "DEC",
												  ""							  							  
												  };
                // A new DateTimeFormatInfo is culture-invariant, so apart from the month names,
                // separators and AM/PM designators are the invariant ones.
                DateFormatInfo = new DateTimeFormatInfo();
                DateFormatInfo.AbbreviatedMonthNames = abbreviatedMonthNames;
                DateFormatInfo.AbbreviatedMonthGenitiveNames = abbreviatedMonthNames;
            }
            if (this.m_ShowDateTime)
            {
                OMSTimeStamp tmpTimeStamp = (OMSTimeStamp)OMSTimeStamp.BASEDATE.AddSeconds((int)m_TimeStamp);
                return tmpTimeStamp.ToString(m_DateTimeFormat ?? DateTimeFormat, DateFormatInfo);
            }

            return (((OMSTimeStamp)OMSTimeStamp.BASEDATE.AddSeconds((int)m_TimeStamp)).ToString(OMSTimeStampWrapper.DateFormat, DateFormatInfo));
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            OMSTimeStampWrapper refTimeStamp = obj as OMSTimeStampWrapper;
            // Expects another wrapper and orders by the underlying OMSTimeStamp's own CompareTo.
            return m_TimeStamp.CompareTo(refTimeStamp.m_TimeStamp);
        }

        #endregion

        #region IConvertible Members

        public TypeCode GetTypeCode()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public byte ToByte(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public char ToChar(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            return m_TimeStamp.ToDateTime(provider);
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public double ToDouble(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public short ToInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int ToInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public long ToInt64(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public float ToSingle(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public string ToString(IFormatProvider provider)
        {
            // Without a provider this follows the wrapper's flags. With a provider it defers to
            // the timestamp and ignores ShowBlank, ShowTime and ShowDateTime.
            if (provider == null) return ToString();

            return m_TimeStamp.ToString(provider);
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            if (format == null) return ToString();

            // Both keywords give time-only text from BASEDATE plus the seconds and ignore the
            // instance flags and formatProvider. "TWELVE" uses the current culture's AM/PM
            // designators. Any other non-null format falls through to the flag-driven ToString.
            if (format == "TWENTY_FOUR")
            {
                DateTime tmpTime = OMSTimeStamp.BASEDATE;
                DateTime tempTime = tmpTime.AddSeconds((int)this.m_TimeStamp);
                return tempTime.ToString("HH:mm:ss");
            }
            else if (format == "TWELVE")
            {
                DateTime tmpTime = OMSTimeStamp.BASEDATE;
                return tmpTime.AddSeconds((int)this.m_TimeStamp).ToString("hh:mm:ss tt");
            }

            return ToString();
        }

        #endregion
    }
}

/*
 * Holds an underlying instrument name as a value type cut to at most 10 characters and marshaled
 * inline as a fixed 11-character ANSI buffer. It converts implicitly to and from string and char
 * arrays and compares and hashes by the stored text. It reports the null of a default instance as
 * an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Ansi)]
    [Serializable]
    public struct OMSInstrumentUnderlying : IDBInterface
    {
        /// <summary>
        /// Shared by the constructor cut and Length, and plus one for the null terminator it sets
        /// the marshaled size.
        /// </summary>
        private const int m_nCapacity = 10;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sInstrumentUnderlying; // 10 char + 1 null

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        public OMSInstrumentUnderlying(string sInstrumentUnderlying)
        {
            // Null and "" both end up as "", so only a default instance holds null.
            if (string.IsNullOrEmpty(sInstrumentUnderlying))
            {
                sInstrumentUnderlying = string.Empty;
            }
            // Keeps the first 10 characters without changing case or spaces, so "UNDERLYING1" (11
            // characters) becomes "UNDERLYING".
            m_sInstrumentUnderlying = sInstrumentUnderlying.Substring(0, Math.Min(sInstrumentUnderlying.Length, m_nCapacity));
        }

        public OMSInstrumentUnderlying(char[] sInstrumentUnderlying)
        {
            // Applies the same 10-character cut, taken from the start of the array.
            m_sInstrumentUnderlying = new string(sInstrumentUnderlying, 0, Math.Min(sInstrumentUnderlying.Length, m_nCapacity));
        }

        public static implicit operator OMSInstrumentUnderlying(string sInstrumentUnderlying)
        {
            return new OMSInstrumentUnderlying(sInstrumentUnderlying);
        }

        public static implicit operator OMSInstrumentUnderlying(char[] sInstrumentUnderlying)
        {
            return new OMSInstrumentUnderlying(sInstrumentUnderlying);
        }

        public static implicit operator String(OMSInstrumentUnderlying stOMSInstrumentUnderlying)
        {
            if (stOMSInstrumentUnderlying.m_sInstrumentUnderlying != null)
            {
                return stOMSInstrumentUnderlying.m_sInstrumentUnderlying;
            }
            return string.Empty;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSInstrumentUnderlying))
            {
                return false;
            }

            // Compares ordinally and case-sensitively, matching the string hash used by
            // GetHashCode.
            return m_sInstrumentUnderlying == ((OMSInstrumentUnderlying)obj).m_sInstrumentUnderlying;
        }


        public override int GetHashCode()
        {
            return (m_sInstrumentUnderlying != null) ? m_sInstrumentUnderlying.GetHashCode() : 0;
        }


        public static bool operator ==(OMSInstrumentUnderlying stOMSInstrumentUnderlying1, OMSInstrumentUnderlying stOMSInstrumentUnderlying2)
        {
            return stOMSInstrumentUnderlying1.m_sInstrumentUnderlying == stOMSInstrumentUnderlying2.m_sInstrumentUnderlying;
        }

        public static bool operator ==(OMSInstrumentUnderlying stOMSInstrumentUnderlying, string sInstrumentUnderlying)
        {
            // Compares the stored text with the raw string, so a default instance equals a null
            // string.
            return stOMSInstrumentUnderlying.m_sInstrumentUnderlying == sInstrumentUnderlying;
        }

        public static bool operator !=(OMSInstrumentUnderlying stOMSInstrumentUnderlying1, OMSInstrumentUnderlying stOMSInstrumentUnderlying2)
        {
            return stOMSInstrumentUnderlying1.m_sInstrumentUnderlying != stOMSInstrumentUnderlying2.m_sInstrumentUnderlying;
        }

        public static bool operator !=(OMSInstrumentUnderlying stOMSInstrumentUnderlying, string sInstrumentUnderlying)
        {
            return stOMSInstrumentUnderlying.m_sInstrumentUnderlying != sInstrumentUnderlying;
        }

        public override String ToString()
        {
            if (m_sInstrumentUnderlying != null)
            {
                return m_sInstrumentUnderlying;
            }
            return string.Empty;
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Returns "" for a default instance, so callers of ToDBString never receive null.
            return (m_sInstrumentUnderlying != null) ? m_sInstrumentUnderlying : string.Empty;
        }

        #endregion
    }
}

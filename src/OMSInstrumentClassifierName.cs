/*
 * Holds an instrument classifier name capped at 10 characters, as a class rather than a struct,
 * with implicit conversions from and to string. Equals, == and != compare the stored text, not the
 * references, so two separate instances built from "EQ" count as equal. Only a string constructor
 * exists; there is no char array conversion.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public class OMSInstrumentClassifierName : IDBInterface
    {
        /// <summary>
        /// Marshals as an inline buffer of 11 characters: 10 usable plus a terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        string m_sInstrumentClassifierName;

        private const int m_nCapacity = 10;

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        public OMSInstrumentClassifierName(string sInstrumentClassifierName)
        {
            // Null input becomes string.Empty, so an instance made by this constructor never holds
            // a null field.
            if (null == sInstrumentClassifierName)
                sInstrumentClassifierName = string.Empty;
            // Keeps the first 10 characters, e.g. "ABCDEFGHIJKL" is stored as "ABCDEFGHIJ".
            m_sInstrumentClassifierName = sInstrumentClassifierName.Substring(0, Math.Min(sInstrumentClassifierName.Length, m_nCapacity));
        }


        /// <summary>
        /// Each assignment of a string allocates a new instance.
        /// </summary>
        public static implicit operator OMSInstrumentClassifierName(string sInstrumentClassifierName)
        {
            return new OMSInstrumentClassifierName(sInstrumentClassifierName);
        }

        public static implicit operator string(OMSInstrumentClassifierName stOMSInstrumentClassifierName)
        {
            if (null != stOMSInstrumentClassifierName.m_sInstrumentClassifierName)
                return stOMSInstrumentClassifierName.m_sInstrumentClassifierName;
            return "";
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || !(obj is OMSInstrumentClassifierName))
                return false;
            return m_sInstrumentClassifierName == (((OMSInstrumentClassifierName)obj).m_sInstrumentClassifierName);
        }

        /// <summary>
        /// Hash of the stored text, consistent with Equals comparing the same text.
        /// </summary>
        public override int GetHashCode()
        {
            if (null != m_sInstrumentClassifierName)
                return m_sInstrumentClassifierName.GetHashCode();
            return 0;
        }

        /// <summary>
        /// Reads the field of both operands, so each operand must be an instance, not null.
        /// </summary>
        public static bool operator ==(OMSInstrumentClassifierName stOMSInstrumentClassifierName1, OMSInstrumentClassifierName stOMSInstrumentClassifierName2)
        {
            return (stOMSInstrumentClassifierName1.m_sInstrumentClassifierName == stOMSInstrumentClassifierName2.m_sInstrumentClassifierName);
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, and runs against the untruncated string.
        /// </summary>
        public static bool operator ==(OMSInstrumentClassifierName stOMSInstrumentClassifierName1, string sInstrumentClassifierName2)
        {
            return (stOMSInstrumentClassifierName1.m_sInstrumentClassifierName == sInstrumentClassifierName2);
        }

        public static bool operator !=(OMSInstrumentClassifierName stOMSInstrumentClassifierName1, OMSInstrumentClassifierName stOMSInstrumentClassifierName2)
        {
            return (stOMSInstrumentClassifierName1.m_sInstrumentClassifierName != stOMSInstrumentClassifierName2.m_sInstrumentClassifierName);
        }

        public static bool operator !=(OMSInstrumentClassifierName stOMSInstrumentClassifierName1, string sInstrumentClassifierName2)
        {
            return (stOMSInstrumentClassifierName1.m_sInstrumentClassifierName != sInstrumentClassifierName2);
        }

        public override string ToString()
        {
            if (null != m_sInstrumentClassifierName)
                return m_sInstrumentClassifierName;
            return "";
        }
        #region IDBInterface Members

        public string ToDBString()
        {
            if (null != m_sInstrumentClassifierName)
                return m_sInstrumentClassifierName;
            return "";
        }

        #endregion
    }
}

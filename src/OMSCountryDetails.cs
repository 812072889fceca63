/*
 * Holds country details as upper-cased text capped at 40 characters, implicitly convertible from
 * string or char array and back to string. Both constructors and Parse truncate first and then
 * upper-case, so every built instance stores upper-case text, while a default instance holds null
 * and reads back as "". Equality and hashing use the stored text, CompareTo orders by it, and
 * ToString(IFormatProvider) hands back the same text as ToString().
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSCountryDetails : IDBInterface, IComparable, IConvertible
    {
        /// <summary>
        /// Inline fixed buffer of 41 characters when marshaled: 40 usable plus a terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        string m_sCountryDetails;

        /// <summary>
        /// Cap used by both constructors and exposed through Length.
        /// </summary>
        private const int m_nCapacity = 40;

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        public OMSCountryDetails(string sCountryDetails)
        {
            // Null input becomes "", so Parse(null) gives an instance holding "" rather than null,
            // and it does not equal a default instance.
            if (null == sCountryDetails)
                sCountryDetails = "";

            // Truncation happens before upper-casing, so the cap counts input characters: a
            // 45-character string keeps its first 40, which are then upper-cased.
            m_sCountryDetails = sCountryDetails.Substring(0, Math.Min(sCountryDetails.Length, m_nCapacity));
            // ToUpper uses the current culture, so for some letters the stored text depends on the
            // culture settings of the running thread.
            m_sCountryDetails = m_sCountryDetails.ToUpper();
        }

        public OMSCountryDetails(char[] sCountryDetails)
        {
                // Same steps as the string constructor: take the first 40 array chars, then
                // upper-case them.
                m_sCountryDetails = new string(sCountryDetails, 0, Math.Min(sCountryDetails.Length, m_nCapacity));
                m_sCountryDetails = m_sCountryDetails.ToUpper();
        }

        public static implicit operator OMSCountryDetails(string sCountryDetails)
        {
            return new OMSCountryDetails(sCountryDetails);
        }

        public static implicit operator OMSCountryDetails(char[] sCountryDetails)
        {
            return new OMSCountryDetails(sCountryDetails);
        }

        public static implicit operator string(OMSCountryDetails stOMSCountryDetails)
        {
            if (null != stOMSCountryDetails.m_sCountryDetails)
                return stOMSCountryDetails.m_sCountryDetails;
            return "";
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || !(obj is OMSCountryDetails))
                return false;
            return m_sCountryDetails == (((OMSCountryDetails)obj).m_sCountryDetails);
        }

        /// <summary>
        /// A null field hashes to 0, matching the case where two default instances are equal.
        /// </summary>
        public override int GetHashCode()
        {
            if (null != m_sCountryDetails)
                return m_sCountryDetails.GetHashCode();
            return 0;
        }

        public static bool operator ==(OMSCountryDetails stOMSCountryDetails1, OMSCountryDetails stOMSCountryDetails2)
        {
            return (stOMSCountryDetails1.m_sCountryDetails == stOMSCountryDetails2.m_sCountryDetails);
        }

        /// <summary>
        /// Compares the stored upper-case text to the raw string ordinally, so an instance built
        /// from "india" equals "INDIA" but not "india".
        /// </summary>
        public static bool operator ==(OMSCountryDetails stOMSCountryDetails, string sCountryDetails)
        {
            return (stOMSCountryDetails.m_sCountryDetails == sCountryDetails);
        }

        public static bool operator !=(OMSCountryDetails stOMSCountryDetails1, OMSCountryDetails stOMSCountryDetails2)
        {
            return (stOMSCountryDetails1.m_sCountryDetails != stOMSCountryDetails2.m_sCountryDetails);
        }

        public static bool operator !=(OMSCountryDetails stOMSCountryDetails, string sCountryDetails)
        {
            return (stOMSCountryDetails.m_sCountryDetails != sCountryDetails);
        }

        public override string ToString()
        {
            if (null != m_sCountryDetails)
                return m_sCountryDetails;
            return "";
        }

        /// <summary>
        /// Same as the constructor, so it never fails on content: null gives "" and long text is
        /// truncated.
        /// </summary>
        public static OMSCountryDetails Parse(string sCountryDetails)
        {
            return new OMSCountryDetails(sCountryDetails);
        }
        #region IDBInterface Members

        public string ToDBString()
        {
            if (null != m_sCountryDetails)
                return m_sCountryDetails;
            return "";
        }

        #endregion

        #region IComparable Members

        public int CompareTo(object o)
        {
            OMSCountryDetails other = (OMSCountryDetails)o;
            // String.Compare here is culture-sensitive and orders null before any string, so a
            // default instance sorts before any built one. The cast makes an argument of any other
            // type throw InvalidCastException.
            return String.Compare(this.m_sCountryDetails, other.m_sCountryDetails);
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
            throw new Exception("The method or operation is not implemented.");
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public double ToDouble(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public Int16 ToInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public Int32 ToInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public Int64 ToInt64(IFormatProvider provider)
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

        /// <summary>
        /// Same text as ToString(); the provider is ignored.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return ToString();
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public UInt16 ToUInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public UInt32 ToUInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public UInt64 ToUInt64(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}

/*
 * Holds a mail group name capped at 50 characters, convertible implicitly from string or char
 * array and back to string, and comparable for sorting. Construction and Parse truncate long input
 * rather than reject it. Equality, hashing and ordering read the one stored string. ToString()
 * returns the stored text as is, while ToString(IFormatProvider) trims surrounding white space, so
 * the two can differ.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSMailGroupName : IConvertible,IComparable
    {
        /// <summary>
        /// Marshals as an inline 51-character buffer: 50 usable characters plus a terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        string m_sFormatName;

        /// <summary>
        /// Cap shared by both constructors and the Length property.
        /// </summary>
        private const int m_nCapacity = 50;

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        public OMSMailGroupName(string sFormatName)
        {
            // Null becomes string.Empty, so a built instance holds "" where a default instance
            // holds null, and == treats the two as different.
            if (null == sFormatName)
                sFormatName = string.Empty;
            // Keeps the first 50 characters. White space is kept, so padding counts toward the
            // cap, e.g. 5 leading spaces leave room for 45 more characters.
            m_sFormatName = sFormatName.Substring(0, Math.Min(sFormatName.Length, m_nCapacity));
        }

        public OMSMailGroupName(char[] sFormatName)
        {
            // At most the first 50 chars of the array are copied.
            m_sFormatName = new string(sFormatName, 0, Math.Min(sFormatName.Length, m_nCapacity));
        }

        public static implicit operator OMSMailGroupName(string sFormatName)
        {
            return new OMSMailGroupName(sFormatName);
        }

        public static implicit operator OMSMailGroupName(char[] sFormatName)
        {
            return new OMSMailGroupName(sFormatName);
        }

        public static implicit operator string(OMSMailGroupName stOMsFormatName)
        {
            if (null != stOMsFormatName.m_sFormatName)
                return stOMsFormatName.m_sFormatName;
            return "";
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || !(obj is OMSMailGroupName))
                return false;
            // Ordinal, case-sensitive and untrimmed, so "Sales" and "Sales " are different names.
            return m_sFormatName == (((OMSMailGroupName)obj).m_sFormatName);
        }

        public override int GetHashCode()
        {
            // A null field hashes to 0, so two default instances, which are equal, share a hash.
            if (null != m_sFormatName)
                return m_sFormatName.GetHashCode();
            return 0;
        }

        public static bool operator ==(OMSMailGroupName stOMsFormatName1, OMSMailGroupName stOMsFormatName2)
        {
            return (stOMsFormatName1.m_sFormatName == stOMsFormatName2.m_sFormatName);
        }

        /// <summary>
        /// Compares to the raw string without truncating it, so strings over 50 characters never
        /// match.
        /// </summary>
        public static bool operator ==(OMSMailGroupName stOMsFormatName, string sFormatName)
        {
            return (stOMsFormatName.m_sFormatName == sFormatName);
        }


        public static bool operator !=(OMSMailGroupName stOMsFormatName1, OMSMailGroupName stOMsFormatName2)
        {
            return (stOMsFormatName1.m_sFormatName != stOMsFormatName2.m_sFormatName);
        }

        public static bool operator !=(OMSMailGroupName stOMsFormatName, string sFormatName)
        {
            return (stOMsFormatName.m_sFormatName != sFormatName);
        }

        /// <summary>
        /// Returns the stored text untrimmed; a null field becomes "".
        /// </summary>
        public override string ToString()
        {
            if (null != m_sFormatName)
                return m_sFormatName;
            return "";
        }

        /// <summary>
        /// Same as the string constructor; null yields "".
        /// </summary>
        public static OMSMailGroupName Parse(string sFormatName)
        {
            return new OMSMailGroupName(sFormatName);
        }

        #region IComparable Members

        public int CompareTo(object o)
        {
            OMSMailGroupName other = (OMSMailGroupName)o;
            // Culture-sensitive order with null first; the cast requires an OMSMailGroupName
            // argument.
            return String.Compare(this.m_sFormatName, other.m_sFormatName);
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

        public string ToString(IFormatProvider provider)
        {
            // Trims here only, e.g. " Sales " comes back as "Sales" while ToString() returns "
            // Sales ".
            if (null != m_sFormatName)
                return m_sFormatName.Trim();
            return "";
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

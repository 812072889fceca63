/*
 * Holds a configuration parameter data type name as text capped at 25 characters, with implicit
 * conversions from string and char arrays and back to string. Both constructors truncate longer
 * input rather than reject it, and equality, hashing and the text outputs all read the one stored
 * string. The text outputs turn a null field, as in a default instance, into "".
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public  struct OMSConfigurationParameterDataType : IDBInterface
    {
        /// <summary>
        /// ByValTStr marshals the text as an inline fixed buffer; one slot above the capacity
        /// leaves room for the terminating character, so 25 usable characters need 26.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity+1)]
        string m_sConfigurationParameterDataType;

        /// <summary>
        /// Cap used by both truncating constructors and the Length property; the marshal size above
        /// is derived from it.
        /// </summary>
        private const int m_nCapacity = 25;

        public static int Length
        {
            get 
            {
                return m_nCapacity;
            }
        }
        
        public OMSConfigurationParameterDataType(string sConfigurationParameterDataType )
        {
            // Null becomes an empty string here, so a struct built from null holds "" while a
            // default struct holds null; the two compare unequal under == and Equals.
            if (null == sConfigurationParameterDataType)
                sConfigurationParameterDataType = "";
    
                // Keeps at most the first 25 characters, e.g. a 30-character name keeps characters
                // 0 to 24 and a 10-character one is kept whole.
                m_sConfigurationParameterDataType = sConfigurationParameterDataType.Substring(0, Math.Min(sConfigurationParameterDataType.Length, m_nCapacity));
            
        }

        public OMSConfigurationParameterDataType(char[] sConfigurationParameterDataType)
        {
            // Copies at most the first 25 chars of the array into a new string.
            m_sConfigurationParameterDataType = new string(sConfigurationParameterDataType, 0, Math.Min(sConfigurationParameterDataType.Length, m_nCapacity));
        }

        public static implicit operator OMSConfigurationParameterDataType(string sConfigurationParameterDataType)
        {
            return new OMSConfigurationParameterDataType(sConfigurationParameterDataType );
        }

        public static implicit operator OMSConfigurationParameterDataType(char[] sConfigurationParameterDataType)
        {
            return new OMSConfigurationParameterDataType(sConfigurationParameterDataType);
        }

        public static implicit operator string(OMSConfigurationParameterDataType stOMSConfigurationParameterDataType)
        {
            if (null != stOMSConfigurationParameterDataType.m_sConfigurationParameterDataType)
                return stOMSConfigurationParameterDataType.m_sConfigurationParameterDataType;
            return "";
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || !(obj is OMSConfigurationParameterDataType))
                return false;
            // Ordinal, case-sensitive string comparison, so "Int" and "INT" are different values.
            return  m_sConfigurationParameterDataType == (((OMSConfigurationParameterDataType)obj).m_sConfigurationParameterDataType);
        }

        public override int GetHashCode()
        {
            // A null field hashes to 0, so default instances share one hash code, consistent with
            // Equals.
            if (null != m_sConfigurationParameterDataType)
                return m_sConfigurationParameterDataType.GetHashCode();
            return 0;
        }

        public static bool operator ==(OMSConfigurationParameterDataType stOMSConfigurationParameterDataType1, OMSConfigurationParameterDataType stOMSConfigurationParameterDataType2)
        {
            return (stOMSConfigurationParameterDataType1.m_sConfigurationParameterDataType == stOMSConfigurationParameterDataType2.m_sConfigurationParameterDataType);
        }

        /// <summary>
        /// Compares against the raw text without truncating it, so a string over 25 characters
        /// never matches even if its first 25 do.
        /// </summary>
        public static bool operator ==(OMSConfigurationParameterDataType stOMSConfigurationParameterDataType, string sConfigurationParameterDataType)
        {
            return (stOMSConfigurationParameterDataType.m_sConfigurationParameterDataType == sConfigurationParameterDataType);
        }

        public static bool operator !=(OMSConfigurationParameterDataType stOMSConfigurationParameterDataType1, OMSConfigurationParameterDataType stOMSConfigurationParameterDataType2)
        {
            return (stOMSConfigurationParameterDataType1.m_sConfigurationParameterDataType != stOMSConfigurationParameterDataType2.m_sConfigurationParameterDataType);
        }


        public static bool operator !=(OMSConfigurationParameterDataType stOMSConfigurationParameterDataType, string sConfigurationParameterDataType)
        {
            return (stOMSConfigurationParameterDataType.m_sConfigurationParameterDataType != sConfigurationParameterDataType);
        }

        public override string ToString()
        {
            if (null != m_sConfigurationParameterDataType)
                return m_sConfigurationParameterDataType;
            return "";
        }
        #region IDBInterface Members

        public string ToDBString()
        {
            if (null != m_sConfigurationParameterDataType)
                return m_sConfigurationParameterDataType;
            return "";
        }

        #endregion
    }
}

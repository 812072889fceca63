/*
 * Holds a currency code of at most four characters, cuts longer input at construction, and
 * converts implicitly to and from strings and char arrays. Equality and hashing use ordinal string
 * comparison on the stored text. ToString, ToDBString and the string conversion all map a missing
 * value to an empty string. The MarshalAs attribute gives the field a fixed inline buffer so the
 * struct can be marshaled as a fixed-size record.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSCurrencyCode : IDBInterface
    {
        /// <summary>
        /// Capacity in characters. The marshaled buffer adds one slot for the terminating null, so
        /// changing this value alters the struct's unmanaged size.
        /// </summary>
        private const Int32 m_nCapacity = 4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sCurrencyCode;

        public static Int32 Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        //Non-Static Initialzation
        public OMSCurrencyCode(String sCurrencyCode)
        {
            // Null becomes empty so that Substring has a string to work on. A
            // default(OMSCurrencyCode) still holds null, and == treats that as different from a
            // code built from "", even though both print as empty.
            if (sCurrencyCode == null)
                sCurrencyCode = "";

            // Truncates to the capacity: "USDX1" keeps "USDX", and "EU" stays "EU".
            m_sCurrencyCode = sCurrencyCode.Substring(0, Math.Min(sCurrencyCode.Length, m_nCapacity));
        }

        //Non-Static Initialzation
        public OMSCurrencyCode(char[] sCurrencyCode)
        {
            // This overload does not replace a null array, so reading its Length throws
            // NullReferenceException.
            m_sCurrencyCode = new String(sCurrencyCode, 0, Math.Min(sCurrencyCode.Length, m_nCapacity));
        }

        //Double way implicit conversions
        static public implicit operator OMSCurrencyCode(String sCurrencyCode)
        {
            return new OMSCurrencyCode(sCurrencyCode);
        }

        static public implicit operator OMSCurrencyCode(char[] sCurrencyCode)
        {
            return new OMSCurrencyCode(sCurrencyCode);
        }

        static public implicit operator String(OMSCurrencyCode stOMSCurrencyCode)
        {
            if (stOMSCurrencyCode.m_sCurrencyCode != null)
                return stOMSCurrencyCode.m_sCurrencyCode;
            else
                return "";
        }

        //comparision operators
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!(obj is OMSCurrencyCode))
                return false;

            return (m_sCurrencyCode == ((OMSCurrencyCode)obj).m_sCurrencyCode);
        }

        public override int GetHashCode()
        {
            if (m_sCurrencyCode == null)
                return 0;

            return m_sCurrencyCode.GetHashCode();
        }

        static public bool operator ==(OMSCurrencyCode stOMSCurrencyCode1, OMSCurrencyCode stOMSCurrencyCode2)
        {
            return (stOMSCurrencyCode1.m_sCurrencyCode == stOMSCurrencyCode2.m_sCurrencyCode);
        }

        /// <summary>
        /// Compares the raw stored string ordinally and case-sensitively, so "usd" does not match a
        /// code holding "USD".
        /// </summary>
        static public bool operator ==(OMSCurrencyCode stOMSCurrencyCode, String sCurrencyCode)
        {
            return (stOMSCurrencyCode.m_sCurrencyCode == sCurrencyCode);
        }

        static public bool operator !=(OMSCurrencyCode stOMSCurrencyCode1, OMSCurrencyCode stOMSCurrencyCode2)
        {
            return (stOMSCurrencyCode1.m_sCurrencyCode != stOMSCurrencyCode2.m_sCurrencyCode);
        }

        static public bool operator !=(OMSCurrencyCode stOMSCurrencyCode, String sCurrencyCode)
        {
            return (stOMSCurrencyCode.m_sCurrencyCode != sCurrencyCode);
        }

        public override String ToString()
        {
            if (m_sCurrencyCode != null)
                return m_sCurrencyCode;
            else
                return "";
        }

        public static OMSCurrencyCode Parse(string sCurrencyCode)
        {
            return new OMSCurrencyCode(sCurrencyCode);
        }

        public string ToDBString()
        {
            if (m_sCurrencyCode != null)
                return m_sCurrencyCode;
            else
                return "";
        }
    }
}

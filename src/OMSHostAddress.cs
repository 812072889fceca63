/*
 * Holds a host address string of at most thirty-two characters in a value type, truncates longer
 * input at construction, and converts implicitly to and from string and char arrays. Equality and
 * hashing compare the stored text ordinally, and all text outputs turn an unset field into an
 * empty string. The MarshalAs attribute fixes the field to an inline buffer of capacity plus one
 * characters for marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSHostAddress : IDBInterface
    {
        /// <summary>
        /// Limit in characters. The marshaled buffer is one larger so it can hold the terminating
        /// null.
        /// </summary>
        private const int capacity = 32;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = capacity + 1)]
        private string m_RootString;

        public static int Length
        {
            get
            {
                return capacity;
            }
        }

        //Non-Static Initialzation
        public OMSHostAddress(String sHostAddress)
        {
            if (sHostAddress == null)
                sHostAddress = String.Empty;

            // Truncates to the limit, so a 40-character name keeps only its first 32 characters.
            // Two inputs that differ only after that point become equal.
            m_RootString = sHostAddress.Substring(0, Math.Min(sHostAddress.Length, capacity));
        }

        public OMSHostAddress(char[] sHostAddress)
        {
            // There is no null substitution here: a null array throws when its Length is read.
            m_RootString = new String(sHostAddress, 0, Math.Min(sHostAddress.Length, capacity));
        }

        //Double way implicit conversions
        static public implicit operator OMSHostAddress(String sHostAddress)
        {
            return new OMSHostAddress(sHostAddress);
        }

        static public implicit operator OMSHostAddress(char[] sHostAddress)
        {
            return new OMSHostAddress(sHostAddress);
        }

        static public implicit operator String(OMSHostAddress sHostAddress)
        {
            if (sHostAddress.m_RootString != null)
                return sHostAddress.m_RootString;
            else
                return "";
        }

        //comparision operators
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!(obj is OMSHostAddress))
                return false;

            return (this.m_RootString == ((OMSHostAddress)obj).m_RootString);
        }

        public override int GetHashCode()
        {
            if (m_RootString == null)
                return 0;

            return m_RootString.GetHashCode();
        }

        static public bool operator ==(OMSHostAddress sHostAddress1, OMSHostAddress sHostAddress2)
        {
            return (sHostAddress1.m_RootString == sHostAddress2.m_RootString);
        }

        /// <summary>
        /// Compares the raw field ordinally and case-sensitively, so an unset instance matches null
        /// and not "".
        /// </summary>
        static public bool operator ==(OMSHostAddress sHostAddress, String strHostAddress)
        {
            return (sHostAddress.m_RootString == strHostAddress);
        }

        static public bool operator !=(OMSHostAddress sHostAddress1, OMSHostAddress sHostAddress2)
        {
            return (sHostAddress1.m_RootString != sHostAddress2.m_RootString);
        }

        static public bool operator !=(OMSHostAddress sHostAddress, String sString)
        {
            return (sHostAddress.m_RootString != sString);
        }

        public override string ToString()
        {
            if (m_RootString != null)
                return m_RootString;
            else
                return "";
        }

        public string ToDBString()
        {
            if (m_RootString != null)
                return m_RootString;
            else
                return "";
        }
    }
}

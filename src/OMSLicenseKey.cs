/*
 * Keeps a license key of up to twenty characters as a value type, cuts longer input at
 * construction, and converts implicitly to and from string and char arrays. Equality, hashing and
 * the comparison operators all work on the stored text with ordinal rules. Every text output maps
 * an unset field to an empty string, and the field's MarshalAs attribute gives it a fixed inline
 * buffer for marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSLicenseKey : IDBInterface
    {
        /// <summary>
        /// Twenty characters of key text. SizeConst adds one so that the 21-character marshaled
        /// buffer still fits the terminating null.
        /// </summary>
        private const int capacity = 20;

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
        public OMSLicenseKey(String sLicenseKey)
        {
            // Null becomes empty so that Substring has a string to work on. default(OMSLicenseKey)
            // never runs this and keeps a null field, which == treats as different from "".
            if (sLicenseKey == null)
                sLicenseKey = String.Empty;

            // A 25-character key keeps characters 0 through 19, so keys that differ only after the
            // twentieth character are stored identically and compare equal.
            m_RootString = sLicenseKey.Substring(0, Math.Min(sLicenseKey.Length, capacity));
        }

        //Non-Static Initialzation
        public OMSLicenseKey(char[] sLicenseKey)
        {
            // The array form copies at most twenty characters from index 0 and does not check for
            // a null array.
            m_RootString = new String(sLicenseKey, 0, Math.Min(sLicenseKey.Length, capacity));
        }

        //Double way implicit conversions
        static public implicit operator OMSLicenseKey(String sLicenseKey)
        {
            return new OMSLicenseKey(sLicenseKey);
        }

        static public implicit operator OMSLicenseKey(char[] sLicenseKey)
        {
            return new OMSLicenseKey(sLicenseKey);
        }

        static public implicit operator String(OMSLicenseKey sLicenseKey)
        {
            if (sLicenseKey.m_RootString != null)
                return sLicenseKey.m_RootString;
            else
                return "";
        }

        //comparision operators
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!(obj is OMSLicenseKey))
                return false;

            return (this.m_RootString == ((OMSLicenseKey)obj).m_RootString);
        }

        public override int GetHashCode()
        {
            if (m_RootString == null)
                return 0;

            return m_RootString.GetHashCode();
        }

        static public bool operator ==(OMSLicenseKey sLicenseKey1, OMSLicenseKey sLicenseKey2)
        {
            return (sLicenseKey1.m_RootString == sLicenseKey2.m_RootString);
        }

        static public bool operator ==(OMSLicenseKey sLicenseKey, String slicenseKey)
        {
            return (sLicenseKey.m_RootString == slicenseKey);
        }

        static public bool operator !=(OMSLicenseKey sLicenseKey1, OMSLicenseKey sLicenseKey2)
        {
            return (sLicenseKey1.m_RootString != sLicenseKey2.m_RootString);
        }

        static public bool operator !=(OMSLicenseKey sLicenseKey, String sString)
        {
            return (sLicenseKey.m_RootString != sString);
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

/*
 * Holds a text value of up to 40 characters in a fixed-size marshalled field. Strings and char
 * arrays convert in implicitly and are cut to capacity without trimming, and the value converts
 * back to string implicitly, returning empty when nothing was stored. Equality is ordinal and
 * case-sensitive. A default instance holds null, so == treats it as different from one built from
 * an empty string.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace RENBEMEX.OMS
{
    namespace DataTypes
    {


        [Serializable]
        public struct OMSStatePincode : IDBInterface
        {
            /// <summary>
            /// The character limit; SizeConst adds a slot for the terminating null, giving a
            /// 41-character buffer.
            /// </summary>
            private const int m_nCapacity = 40;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
            private string m_sStatePincode;

            public static int Length
            {
                get
                {
                    return m_nCapacity;
                }
            }

            public OMSStatePincode(string sStatePincode)
            {
                if (sStatePincode == null)
                    sStatePincode = String.Empty;
                // Keeps at most the first 40 characters as given, spaces included, so 45
                // characters in leaves the first 40.
                m_sStatePincode = sStatePincode.Substring(0, Math.Min(sStatePincode.Length, m_nCapacity));
            }

            public OMSStatePincode(char[] sStatePincode)
            {
                // Reading Length on a null array throws, whereas the string constructor turns null
                // text into empty.
                m_sStatePincode = new string(sStatePincode, 0, Math.Min(sStatePincode.Length, m_nCapacity));
            }

            public static implicit operator OMSStatePincode(string sStatePincode)
            {
                return new OMSStatePincode(sStatePincode);
            }

            public static implicit operator OMSStatePincode(char[] sStatePincode)
            {
                return new OMSStatePincode(sStatePincode);
            }

            public static implicit operator string(OMSStatePincode stOMSStatePincode)
            {
                return (stOMSStatePincode.m_sStatePincode != null) ? stOMSStatePincode.m_sStatePincode : "";
            }

            public override bool Equals(object obj)
            {
                if ((obj == null) || !(obj is OMSStatePincode))
                    return false;
                return m_sStatePincode == ((OMSStatePincode)obj).m_sStatePincode;
            }

            public override int GetHashCode()
            {
                // Checks for null so the default instance hashes to 0 instead of throwing.
                return (m_sStatePincode != null) ? m_sStatePincode.GetHashCode() : 0;
            }

            public static bool operator ==(OMSStatePincode stOMSStatePincode1, OMSStatePincode stOMSStatePincode2)
            {
                return stOMSStatePincode1.m_sStatePincode == stOMSStatePincode2.m_sStatePincode;
            }

            public static bool operator ==(OMSStatePincode stOMSStatePincode, string sStatePincode)
            {
                // Compares the stored, possibly truncated text with the raw string exactly as
                // given; no trimming or truncation is applied to the right-hand side.
                return stOMSStatePincode.m_sStatePincode == sStatePincode;
            }

            public static bool operator !=(OMSStatePincode stOMSStatePincode1, OMSStatePincode stOMSStatePincode2)
            {
                return stOMSStatePincode1.m_sStatePincode != stOMSStatePincode2.m_sStatePincode;
            }

            public static bool operator !=(OMSStatePincode stOMSStatePincode, string sStatePincode)
            {
                return stOMSStatePincode.m_sStatePincode != sStatePincode;
            }

            public override string ToString()
            {
                return (m_sStatePincode != null) ? m_sStatePincode : "";
            }

            public string ToDBString()
            {
                // Returns the stored text unchanged, spaces and case included, for the database
                // layer.
                return (m_sStatePincode != null) ? m_sStatePincode : "";
            }
        }
    }
}

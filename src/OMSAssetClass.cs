/*
 * Wraps an asset-class text value of at most 10 characters; longer input is cut when the value is
 * built and is never stored whole. Strings and char arrays convert in implicitly through the two
 * constructors, and the value converts back to string implicitly; when nothing was stored, every
 * output member returns an empty string. Equality compares the stored text ordinally and
 * case-sensitively. A default instance stores null, so the == operators treat it as different from
 * one built from an empty string, even though both print as empty.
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
        public struct OMSAssetClass : IDBInterface
        {
            /// <summary>
            /// Maximum number of stored characters; the marshalled buffer adds one slot for the
            /// terminating null character, so it holds 11.
            /// </summary>
            private const int m_nCapacity = 10;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
            private string m_sAssetClass;

            public static int Length
            {
                get
                {
                    return m_nCapacity;
                }
            }

            public OMSAssetClass(string sAssetClass)
            {
                if (sAssetClass == null)
                    sAssetClass = "";

                // Truncates without trimming, e.g. "EQUITY-DERIVATIVE" (17 characters) keeps
                // "EQUITY-DER".
                m_sAssetClass = sAssetClass.Substring(0, Math.Min(sAssetClass.Length, m_nCapacity));
            }

            public OMSAssetClass(char[] sAssetClass)
            {
                // There is no null check here, so a null array throws when Length is read; at most
                // the first 10 elements are copied.
                m_sAssetClass = new string(sAssetClass, 0, Math.Min(sAssetClass.Length, m_nCapacity));
            }

            public static implicit operator OMSAssetClass(string sAssetClass)
            {
                return new OMSAssetClass(sAssetClass);
            }

            public static implicit operator OMSAssetClass(char[] sAssetClass)
            {
                return new OMSAssetClass(sAssetClass);
            }

            public static implicit operator string(OMSAssetClass stOMSAssetClass)
            {
                return (stOMSAssetClass.m_sAssetClass != null) ? stOMSAssetClass.m_sAssetClass : "";
            }

            public override bool Equals(object obj)
            {
                if ((obj == null) || !(obj is OMSAssetClass))
                    return false;
                return m_sAssetClass == ((OMSAssetClass)obj).m_sAssetClass;
            }

            public override int GetHashCode()
            {
                // Returns zero for the null-holding default instance, which matches Equals
                // treating two null fields as equal.
                return (m_sAssetClass != null) ? m_sAssetClass.GetHashCode() : 0;
            }

            public static bool operator ==(OMSAssetClass stOMSAssetClass1, OMSAssetClass stOMSAssetClass2)
            {
                return stOMSAssetClass1.m_sAssetClass == stOMSAssetClass2.m_sAssetClass;
            }

            public static bool operator ==(OMSAssetClass stOMSAssetClass1, string sAssetClass)
            {
                return stOMSAssetClass1.m_sAssetClass == sAssetClass;
            }

            public static bool operator !=(OMSAssetClass stOMSAssetClass1, OMSAssetClass stOMSAssetClass2)
            {
                return stOMSAssetClass1.m_sAssetClass != stOMSAssetClass2.m_sAssetClass;
            }

            public static bool operator !=(OMSAssetClass stOMSAssetClass1, string sAssetClass)
            {
                return stOMSAssetClass1.m_sAssetClass != sAssetClass;
            }

            public override string ToString()
            {
                return (m_sAssetClass != null) ? m_sAssetClass : "";
            }

            public string ToDBString()
            {
                return (m_sAssetClass != null) ? m_sAssetClass : "";
            }
        }
    }
}

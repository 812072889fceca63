/*
 * Holds exchange message text capped at 239 characters, the capacity of its fixed marshalled
 * buffer. Input arrives through the string or char-array constructors, either directly or by
 * implicit conversion, and anything longer is cut silently rather than rejected. The string
 * conversion, ToString and ToDBString all return the stored text unchanged, or an empty string
 * when nothing was stored. Comparisons are ordinal and case-sensitive on the stored text.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Security.Cryptography .X509Certificates;

namespace RENBEMEX.OMS
{
    namespace DataTypes
    {
        [Serializable]
        public struct OMSExchangeMessageText : IDBInterface
        {
            /// <summary>
            /// With SizeConst set one higher, the buffer has 240 slots and the last is reserved for
            /// the terminating null, so at most 239 characters survive marshalling.
            /// </summary>
            private const int m_nCapacity = 239;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
            private string m_sExchangeMessageText;

            public static int Length
            {
                get
                {
                    return m_nCapacity;
                }
            }

            public OMSExchangeMessageText(string sExchangeMessageText)
            {
                if (sExchangeMessageText == null)
                    sExchangeMessageText = String.Empty;

                // A 300-character message keeps characters 0 through 238; shorter text, including
                // empty text, is kept whole with no padding or trimming.
                m_sExchangeMessageText = sExchangeMessageText.Substring(0, Math.Min(sExchangeMessageText.Length, m_nCapacity));
            }

            public OMSExchangeMessageText(char[] sExchangeMessageText)
            {
                // A null array throws when Length is read, unlike the string constructor, which
                // maps null to empty.
                m_sExchangeMessageText = new string(sExchangeMessageText, 0, Math.Min(sExchangeMessageText.Length, m_nCapacity));
            }

            public static implicit operator OMSExchangeMessageText(string sExchangeMessageText)
            {
                return new OMSExchangeMessageText(sExchangeMessageText);
            }

            public static implicit operator OMSExchangeMessageText(char[] sExchangeMessageText)
            {
                return new OMSExchangeMessageText(sExchangeMessageText);
            }

            public static implicit operator string(OMSExchangeMessageText stOMsExchangeMessageText)
            {
                return (stOMsExchangeMessageText.m_sExchangeMessageText != null) ? stOMsExchangeMessageText.m_sExchangeMessageText : "";
            }

            public override bool Equals(object obj)
            {
                if ((obj == null) || !(obj is OMSExchangeMessageText))
                    return false;
                // Compares the fields directly, so a default instance holding null does not equal
                // one built from an empty string.
                return (m_sExchangeMessageText == ((OMSExchangeMessageText)obj).m_sExchangeMessageText);
            }

            public override int GetHashCode()
            {
                return (m_sExchangeMessageText != null) ? m_sExchangeMessageText.GetHashCode() : 0;
            }

            public static bool operator ==(OMSExchangeMessageText stOMSExchangeMessageText1, OMSExchangeMessageText stOMSExchangeMessageText2)
            {
                return (stOMSExchangeMessageText1.m_sExchangeMessageText == stOMSExchangeMessageText2.m_sExchangeMessageText);
            }

            public static bool operator ==(OMSExchangeMessageText stOMSExchangeMessageText, string sExchangeMessageText)
            {
                // Comparing with a raw string uses the stored, possibly truncated text, so a
                // 300-character string never equals the instance made from it.
                return (stOMSExchangeMessageText.m_sExchangeMessageText == sExchangeMessageText);
            }

            public static bool operator !=(OMSExchangeMessageText stOMSExchangeMessageText1, OMSExchangeMessageText stOMSExchangeMessageText2)
            {
                return (stOMSExchangeMessageText1.m_sExchangeMessageText != stOMSExchangeMessageText2.m_sExchangeMessageText);
            }

            public static bool operator !=(OMSExchangeMessageText stOMSExchangeMessageText, string sExchangeMessageText)
            {
                return (stOMSExchangeMessageText.m_sExchangeMessageText != sExchangeMessageText);
            }

            public override string ToString()
            {
                return (m_sExchangeMessageText != null) ? m_sExchangeMessageText : "";
            }

            public string ToDBString()
            {
                return (m_sExchangeMessageText != null) ? m_sExchangeMessageText : "";
            }
        }
    }
}

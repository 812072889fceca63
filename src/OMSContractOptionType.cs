/*
 * Holds a two-character code in a value type that marshals as a fixed-size inline ANSI field and
 * converts implicitly to and from string and char arrays. Every constructor cuts input to the
 * capacity, so the stored text never exceeds two characters. Equality, hashing and both string
 * renderings read that one stored string, and they render a null field as empty.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct OMSContractOptionType : IDBInterface
    {
        /// <summary>
        /// Maximum characters kept. The marshaled field is one longer to hold the terminating null,
        /// so changing this value changes the native layout.
        /// </summary>
        private const int m_nCapacity = 2;

        /// <summary>
        /// ByValTStr embeds the text inline as SizeConst characters. With SizeConst 3 the marshaler
        /// writes at most 2 characters plus the terminator, which matches the truncation in the
        /// constructors.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sContractOptionType;

        /// <summary>
        /// Reports the capacity, not the length of the stored text: an instance holding "A" still
        /// reports 2.
        /// </summary>
        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        public OMSContractOptionType(string sContractOptionType)
        {
            // A null argument becomes empty text so Substring has something to cut. "ABC" is cut
            // to "AB", while "A" is kept whole because Math.Min picks its length 1.
            if (sContractOptionType == null)
            {
                sContractOptionType = "";
            }

            m_sContractOptionType = sContractOptionType.Substring(0, Math.Min(sContractOptionType.Length, m_nCapacity));
        }

        public OMSContractOptionType(char[] sContractOptionType)
        {
            m_sContractOptionType = new string(sContractOptionType, 0, Math.Min(sContractOptionType.Length, m_nCapacity));
        }

        public static implicit operator OMSContractOptionType(String sContractOptionType)
        {
            return new OMSContractOptionType(sContractOptionType);
        }

        public static implicit operator OMSContractOptionType(char[] sContractOptionType)
        {
            return new OMSContractOptionType(sContractOptionType);
        }

        /// <summary>
        /// A default struct has a null field. This conversion, ToString and ToDBString all turn
        /// that into an empty string, so callers never receive null.
        /// </summary>
        public static implicit operator String(OMSContractOptionType stOMSContractOptionType)
        {
            if (stOMSContractOptionType.m_sContractOptionType != null)
            {
                return stOMSContractOptionType.m_sContractOptionType;
            }
            return "";
        }

        public override bool Equals(object obj)
        {
            if (null == obj || !(obj is OMSContractOptionType))
            {
                return false;
            }
            // String equality is ordinal and case-sensitive, so "ab" and "AB" are different codes.
            return (this.m_sContractOptionType == ((OMSContractOptionType)obj).m_sContractOptionType);
        }

        public override int GetHashCode()
        {
            if (m_sContractOptionType != null)
            {
                return m_sContractOptionType.GetHashCode();
            }
            return 0;
        }

        public static bool operator ==(OMSContractOptionType stOMSContractOptionType1, OMSContractOptionType stOMSContractOptionType2)
        {
            return (stOMSContractOptionType1.m_sContractOptionType == stOMSContractOptionType2.m_sContractOptionType);
        }

        public static bool operator ==(OMSContractOptionType stOMSContractOptionType, String sContractOptionType)
        {
            return (stOMSContractOptionType.m_sContractOptionType == sContractOptionType);
        }

        public static bool operator !=(OMSContractOptionType stOMSContractOptionType1, OMSContractOptionType stOMSContractOptionType2)
        {
            return (stOMSContractOptionType1.m_sContractOptionType != stOMSContractOptionType2.m_sContractOptionType);
        }

        public static bool operator !=(OMSContractOptionType stOMSContractOptionType, String sContractOptionType)
        {
            return (stOMSContractOptionType.m_sContractOptionType != sContractOptionType);
        }

        public override string ToString()
        {
            if (m_sContractOptionType != null)
            {
                return m_sContractOptionType;
            }
            return "";
        }

        public string ToDBString()
        {
            if (m_sContractOptionType != null)
            {
                return m_sContractOptionType;
            }
            return "";
        }
    }
}

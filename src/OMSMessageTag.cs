/*
 * Wraps a 64-bit message tag as an ordered value type that converts implicitly to and from long.
 * It supports ==, !=, < and > and IComparable on the number, parses from text, and writes decimal
 * text for display and for ToDBString.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSMessageTag : IDBInterface, IComparable
    {
        private long m_nMessageTag;

        public OMSMessageTag(long nMessageTag)
        {
            m_nMessageTag = nMessageTag;
        }

        public static implicit operator OMSMessageTag(long nMessageTag)
        {
            return new OMSMessageTag(nMessageTag);
        }

        public static implicit operator long(OMSMessageTag stOMSMessageTag)
        {
            return stOMSMessageTag.m_nMessageTag;
        }

        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSMessageTag))
            {
                return false;
            }

            return m_nMessageTag == ((OMSMessageTag)obj).m_nMessageTag;
        }


        public override int GetHashCode()
        {
            return m_nMessageTag.GetHashCode();
        }


        public static bool operator ==(OMSMessageTag stOMSMessageTag1, OMSMessageTag stOMSMessageTag2)
        {
            return stOMSMessageTag1.m_nMessageTag == stOMSMessageTag2.m_nMessageTag;
        }

        public static bool operator !=(OMSMessageTag stOMSMessageTag1, OMSMessageTag stOMSMessageTag2)
        {
            return !(stOMSMessageTag1.m_nMessageTag == stOMSMessageTag2.m_nMessageTag);
        }

        /// <summary>
        /// Compares the tags as numbers, so 9 &gt; 10 is false even though "9" sorts after "10" as
        /// text.
        /// </summary>
        public static bool operator >(OMSMessageTag stOMSMessageTag1, OMSMessageTag stOMSMessageTag2)
        {
            return (stOMSMessageTag1.m_nMessageTag > stOMSMessageTag2.m_nMessageTag);
        }

        public static bool operator <(OMSMessageTag stOMSMessageTag1, OMSMessageTag stOMSMessageTag2)
        {
            return (stOMSMessageTag1.m_nMessageTag < stOMSMessageTag2.m_nMessageTag);
        }

        public override string ToString()
        {
            return String.Format("{0}", m_nMessageTag);
        }

        public static OMSMessageTag Parse(string sMessageTag)
        {
            // long.Parse uses the current culture and throws for null, for non-numeric text and
            // for values outside the long range.
            return new OMSMessageTag(long.Parse(sMessageTag));
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Rejects null or any other type with InvalidCastException instead of ordering it.
            if ((obj == null) || !(obj is OMSMessageTag))
                throw new InvalidCastException("object is not a OMSMessageTag.");
            OMSMessageTag nComparedOMSMessageTag = (OMSMessageTag)obj;
            // Compares instead of subtracting, so the result is always -1, 0 or 1 and cannot
            // overflow for tags far apart, such as long.MinValue against long.MaxValue.
            if (m_nMessageTag < nComparedOMSMessageTag.m_nMessageTag)
                return -1;
            if (m_nMessageTag > nComparedOMSMessageTag.m_nMessageTag)
                return 1;
            return 0;
        }

        #endregion

        #region IDBInterface Members

        public string ToDBString()
        {
            return this.m_nMessageTag.ToString();
        }

        #endregion
    }
}

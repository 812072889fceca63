/*
 * Wraps a 16-bit trade status code in a value type with implicit conversions to and from Int16,
 * equality on the wrapped number, and number text for display and database use. It has no parsing
 * or ordering operators, so status codes are compared only for equality.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSTradeStatus : IDBInterface
    {
        private Int16 m_nTradeStatus;

        public OMSTradeStatus(Int16 nTradeStatus)
        {
            m_nTradeStatus = nTradeStatus;
        }

        static public implicit operator OMSTradeStatus(Int16 nTradeStatus)
        {
            return new OMSTradeStatus(nTradeStatus);
        }

        static public implicit operator Int16(OMSTradeStatus stOMSTradeStatus)
        {
            return stOMSTradeStatus.m_nTradeStatus;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Only a boxed OMSTradeStatus can match; a boxed Int16 holding the same code returns
            // false.
            if (!(obj is OMSTradeStatus))
                return false;

            return (m_nTradeStatus == ((OMSTradeStatus)obj).m_nTradeStatus);
        }

        public override int GetHashCode()
        {
            return m_nTradeStatus.GetHashCode();
        }

        static public bool operator ==(OMSTradeStatus stOMSTradeStatus1, OMSTradeStatus stOMSTradeStatus2)
        {
            return (stOMSTradeStatus1.m_nTradeStatus == stOMSTradeStatus2.m_nTradeStatus);
        }

        static public bool operator !=(OMSTradeStatus stOMSTradeStatus1, OMSTradeStatus stOMSTradeStatus2)
        {
            return (stOMSTradeStatus1.m_nTradeStatus != stOMSTradeStatus2.m_nTradeStatus);
        }

        public override string ToString()
        {
            return string.Format("{0}", m_nTradeStatus);
        }

        /// <summary>
        /// Returns the unquoted number, the same text ToString gives, so 4 becomes "4".
        /// </summary>
        public string ToDBString()
        {
            return m_nTradeStatus.ToString();
        }
    }
}

/*
 * Wraps a 16-bit message length with implicit conversion to and from short, value equality, and
 * add and subtract operators, so lengths can be combined without unwrapping. Arithmetic results
 * are narrowed back to short.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSMessageLength : IDBInterface
    {
        private short m_nMessageLength;

        public OMSMessageLength(short nMessageLength)
        {
            m_nMessageLength = nMessageLength;
        }

        public static implicit operator OMSMessageLength(short nMsgLength)
        {
            return new OMSMessageLength(nMsgLength);
        }

        public static implicit operator short(OMSMessageLength stOMSMessageLength)
        {
            return stOMSMessageLength.m_nMessageLength;
        }

        public override bool Equals(object obj)
        {
            if (null == obj || !(obj is OMSMessageLength))
            {
                return false;
            }
            return (this.m_nMessageLength == ((OMSMessageLength)obj).m_nMessageLength);
        }

        public override int GetHashCode()
        {
            return m_nMessageLength.GetHashCode();
        }

        public static bool operator ==(OMSMessageLength stOMSMessageLength1, OMSMessageLength stOMSMessageLength2)
        {
            return (stOMSMessageLength1.m_nMessageLength == stOMSMessageLength2.m_nMessageLength);
        }

        public static bool operator !=(OMSMessageLength stOMSMessageLength1, OMSMessageLength stOMSMessageLength2)
        {
            return (stOMSMessageLength1.m_nMessageLength != stOMSMessageLength2.m_nMessageLength);
        }

        public static OMSMessageLength operator +(OMSMessageLength stOMSMsgLength1, OMSMessageLength stOMSMsgLength2)
        {
            // The two shorts are added as int and then cast back. In the default unchecked context
            // a sum above 32767 wraps, so 30000 + 30000 yields -5536.
            short nLen = (short)(stOMSMsgLength1.m_nMessageLength + stOMSMsgLength2.m_nMessageLength);
            return new OMSMessageLength(nLen);
        }

        public static OMSMessageLength operator -(OMSMessageLength stOMSMsgLength1, OMSMessageLength stOMSMsgLength2)
        {
            // Subtraction narrows the same way. 100 - 250 gives -150, a negative length the type
            // accepts, and a difference below -32768 wraps around.
            short nLen = (short)(stOMSMsgLength1.m_nMessageLength - stOMSMsgLength2.m_nMessageLength);
            return new OMSMessageLength(nLen);
        }

        public override string ToString()
        {
            // Prints the bare number, the same text as ToDBString.
            return string.Format("{0}", m_nMessageLength);
        }

        public string ToDBString()
        {
            return this.m_nMessageLength.ToString();
        }
    }
}

/*
 * Wraps a 16-bit message code as its own type while converting implicitly to and from short.
 * Equality and hashing defer to the short value, and Parse builds an instance from text.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSMessageCode : IDBInterface
    {
        private short m_nMessageCode;

        public short MessageCode
        {
            get
            {
                return m_nMessageCode;
            }
        }

        public OMSMessageCode(short nMessageCode)
        {
            m_nMessageCode = nMessageCode;
        }

        public static implicit operator OMSMessageCode(short nMessageCode)
        {
            return new OMSMessageCode(nMessageCode);
        }

        public static implicit operator short(OMSMessageCode stOMSMessageCode)
        {
            return stOMSMessageCode.m_nMessageCode;
        }

        public override bool Equals(object obj)
        {
            if (null == obj || !(obj is OMSMessageCode))
            {
                return false;
            }
            return (this.m_nMessageCode == ((OMSMessageCode)obj).m_nMessageCode);
        }

        public override int GetHashCode()
        {
            return m_nMessageCode.GetHashCode();
        }

        public static bool operator ==(OMSMessageCode stOMSMessageCode1, OMSMessageCode stOMSMessageCode2)
        {
            return (stOMSMessageCode1.m_nMessageCode == stOMSMessageCode2.m_nMessageCode);
        }

        public static bool operator !=(OMSMessageCode stOMSMessageCode1, OMSMessageCode stOMSMessageCode2)
        {
            return (stOMSMessageCode1.m_nMessageCode != stOMSMessageCode2.m_nMessageCode);
        }

        public override string ToString()
        {
            // This method and ToDBString both print the plain decimal number: 101 becomes "101",
            // and negative codes keep their minus sign.
            return string.Format("{0}", m_nMessageCode);
        }

        public string ToDBString()
        {
            return this.m_nMessageCode.ToString();
        }

        public static OMSMessageCode Parse(string sMessageCode)
        {
            // short.Parse accepts only whole numbers from -32768 to 32767. Text out of that range
            // raises OverflowException, non-numeric text raises FormatException, and null raises
            // ArgumentNullException.
            return new OMSMessageCode(short.Parse(sMessageCode));
        }
    }
}

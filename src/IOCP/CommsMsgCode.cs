/*
 * Wraps a 16-bit message code in its own value type that converts implicitly to and from Int16.
 * Equality, hashing and text all read the single stored number.
 */
using System;

namespace RENBEMEX.OMS.DataTypes.IOCP
{
    /// <summary>
    /// Message code of a message send from Comms RE to all other Engines.
    /// </summary>
    [Serializable]
    public struct CommsMsgCode
    {
        /// <summary>
        /// Only state; a default instance holds 0, so it equals a code built from (Int16)0.
        /// </summary>
        private Int16 baseVar;

        public CommsMsgCode(Int16 msgCode)
        {
            baseVar = msgCode;
        }

        public static implicit operator CommsMsgCode(Int16 msgCode)
        {
            return new CommsMsgCode(msgCode);
        }

        public static implicit operator Int16(CommsMsgCode commsMsgCode)
        {
            return commsMsgCode.baseVar;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || !(obj is CommsMsgCode))
                return false;
            return this.baseVar == ((CommsMsgCode)obj).baseVar;
        }

        public override int GetHashCode()
        {
            return baseVar.GetHashCode();
        }

        public static bool operator ==(CommsMsgCode commsMsgCode1, CommsMsgCode commsMsgCode2)
        {
            return (commsMsgCode1.baseVar == commsMsgCode2.baseVar);
        }


        public static bool operator !=(CommsMsgCode commsMsgCode1, CommsMsgCode commsMsgCode2)
        {
            return !(commsMsgCode1.baseVar == commsMsgCode2.baseVar);
        }

        /// <summary>
        /// Gives the plain decimal number, e.g. code 7 prints as "7" and -3 as "-3".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", this.baseVar);
        }
    }
}

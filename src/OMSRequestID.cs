/*
 * Wraps a 32-bit request identifier as a value type that converts implicitly to and from int. It
 * compares and hashes by that number and writes it as decimal text for display and for ToDBString.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSRequestID : IDBInterface
    {
        /// <summary>
        /// This is the only state, so default(OMSRequestID) holds 0 and equals new OMSRequestID(0).
        /// </summary>
        private int baseVar;

        public OMSRequestID(int requestId)
        {
            this.baseVar = requestId;
        }

        public static implicit operator OMSRequestID(int requestId)
        {
            return new OMSRequestID(requestId);
        }

        public static implicit operator int(OMSRequestID omsRequestID)
        {
            return omsRequestID.baseVar;
        }

        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSRequestID))
            {
                return false;
            }

            return this.baseVar == ((OMSRequestID)obj).baseVar;
        }


        public override int GetHashCode()
        {
            return this.baseVar.GetHashCode();
        }


        public static bool operator ==(OMSRequestID omsRequestID1, OMSRequestID omsRequestID2)
        {
            return omsRequestID1.baseVar == omsRequestID2.baseVar;
        }

        public static bool operator !=(OMSRequestID omsRequestID1, OMSRequestID omsRequestID2)
        {
            return !(omsRequestID1.baseVar == omsRequestID2.baseVar);
        }

        public override string ToString()
        {
            return String.Format("{0}", this.baseVar);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Gives the decimal text of the ID, e.g. -5 gives "-5", matching ToString.
            return this.baseVar.ToString();
        }

        #endregion
    }
}

/*
 * Wraps an int identifier in a value type that converts implicitly to and from int. It compares
 * and hashes by that number, and writes it as decimal text for both display and database use.
 */
using System;
using RENBEMEX.OMS.DataTypes;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSMailDraftID : IDBInterface
    {
        /// <summary>
        /// Only state; a default instance holds 0.
        /// </summary>
        private int baseVar;

        public OMSMailDraftID(int groupID)
        {
            this.baseVar = groupID;
        }

        public static implicit operator OMSMailDraftID(int groupID)
        {
            return new OMSMailDraftID(groupID);
        }

        public static implicit operator int(OMSMailDraftID omsPort)
        {
            return omsPort.baseVar;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || !(obj is OMSMailDraftID))
                return false;
            return this.baseVar == ((OMSMailDraftID)obj).baseVar;
        }

        public override int GetHashCode()
        {
            return baseVar.GetHashCode();
        }

        public static bool operator ==(OMSMailDraftID OMSMailDraftID1, OMSMailDraftID OMSMailDraftID2)
        {
            return (OMSMailDraftID1.baseVar == OMSMailDraftID2.baseVar);
        }

        public static bool operator !=(OMSMailDraftID OMSMailDraftID1, OMSMailDraftID OMSMailDraftID2)
        {
            return !(OMSMailDraftID1.baseVar == OMSMailDraftID2.baseVar);
        }

        /// <summary>
        /// ToString and ToDBString give the same decimal text, e.g. 42 gives "42".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", this.baseVar);
        }
        #region IDBInterface Members

        public string ToDBString()
        {
            // The database form is the number's own text, with no quotes or padding added.
            return baseVar.ToString();
        }

        #endregion
    }
}

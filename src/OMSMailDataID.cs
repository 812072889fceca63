/*
 * Wraps an int as a value type, with implicit conversions both ways and equality by value. It
 * offers two text forms of the number and orders instances by their numeric value.
 */
using System;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSMailDataID.
	/// </summary>
	#region OMSMailDataID
	[Serializable]
    public struct OMSMailDataID : IDBInterface, IComparable
    {
        int baseVar;

        public OMSMailDataID(int groupID)
        {
            baseVar = groupID;
        } //OMSMailDataID

        // Conversion from int to OMSMailDataID.
        public static implicit operator OMSMailDataID(int groupID)
        {
            return new OMSMailDataID(groupID);
        } //int-->OMSMailDataID

        // Conversion from OMSMailDataID to int.
        public static implicit operator int(OMSMailDataID omsPort)
        {
            return omsPort.baseVar;
        } //OMSMailDataID --> int

        // Equals override.
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSMailDataID == false) return false;

            return baseVar == ((OMSMailDataID)obj).baseVar;
        } //Equals

        // GetHashCode override.
        public override int GetHashCode()
        {
            // Hashes the int itself, so equal values hash alike.
            return baseVar.GetHashCode();
        } //GetHashCode

        public static bool operator ==(OMSMailDataID OMSMailDataID1, OMSMailDataID OMSMailDataID2)
        {
            return (OMSMailDataID1.baseVar == OMSMailDataID2.baseVar);
        } //==

        // != operator.
        public static bool operator !=(OMSMailDataID OMSMailDataID1, OMSMailDataID OMSMailDataID2)
        {
            return (!(OMSMailDataID1.baseVar == OMSMailDataID2.baseVar));
        } //!=

        public override string ToString()
        {
            return String.Format("{0}", baseVar);
        } //ToString

        #region IDBInterface Members

        public string ToDBString()
        {
            // Plain int.ToString, so 42 gives "42".
            return baseVar.ToString();
        } //ToDBString

        #endregion

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Unboxes directly. An argument of another type throws InvalidCastException, and null
            // throws NullReferenceException.
            OMSMailDataID mailDataID = (OMSMailDataID)obj;

            // Compares explicitly instead of subtracting, so values near int.MinValue and
            // int.MaxValue cannot overflow into the wrong sign. Comparing 5 to 3 returns 1, and 3
            // to 5 returns -1.
            if (this.baseVar > mailDataID.baseVar) return 1;
            if (this.baseVar < mailDataID.baseVar) return -1;
            return 0;
        } //CompareTo

        #endregion
    } //OMSMailDataID
	#endregion //OMSMailDataID
} //RENBEMEX.OMS.DataTypes

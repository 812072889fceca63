/*
 * Wraps a 64-bit transaction status as a value type, with implicit conversions to and from long
 * and equality by value. The number's decimal text serves both for display and for ToDBString.
 */
using System;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSTransactionStatus.
	/// </summary>
	#region OMSTransactionStatus
	[Serializable]
    public struct OMSTransactionStatus : IDBInterface
    {
        /// <summary>
        /// Holds a 64-bit value, and a default instance holds 0.
        /// </summary>
        private long m_nTransactionStatus;

        public OMSTransactionStatus(long nTransactionStatus)
        {
            m_nTransactionStatus = nTransactionStatus;
        } //OMSTransactionStatus

        // Conversion from long to OMSTransactionStatus.
        public static implicit operator OMSTransactionStatus(long nTransactionStatus)
        {
            // An int or short argument also works here, because C# widens it to long before
            // applying this conversion.
            return new OMSTransactionStatus(nTransactionStatus);
        } //long-->OMSTransactionStatus

        // Conversion from OMSTransactionStatus to long.
        public static implicit operator long(OMSTransactionStatus stOMSTransactionStatus)
        {
            return stOMSTransactionStatus.m_nTransactionStatus;
        } //OMSTransactionStatus --> long

        // Equals override.
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSTransactionStatus == false) return false;

            // Compares the longs by value, so equal numbers give equal instances.
            return m_nTransactionStatus == ((OMSTransactionStatus)obj).m_nTransactionStatus;
        } //Equals

        // GetHashCode override.
        public override int GetHashCode()
        {
            return m_nTransactionStatus.GetHashCode();
        } //GetHashCode

        public static bool operator ==(OMSTransactionStatus stOMSTransactionStatus1, OMSTransactionStatus stOMSTransactionStatus2)
        {
            return (stOMSTransactionStatus1.m_nTransactionStatus == stOMSTransactionStatus2.m_nTransactionStatus);
        } //==

        // != operator.
        public static bool operator !=(OMSTransactionStatus stOMSTransactionStatus1, OMSTransactionStatus stOMSTransactionStatus2)
        {
            return (!(stOMSTransactionStatus1.m_nTransactionStatus == stOMSTransactionStatus2.m_nTransactionStatus));
        } //!=

        public override string ToString()
        {
            // Gives the decimal text of the number, so 1024 gives "1024".
            return String.Format("{0}", m_nTransactionStatus);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Returns the same digits as ToString.
            return m_nTransactionStatus.ToString();
        } //ToDBString

        #endregion
    } //OMSTransactionStatus
	#endregion //OMSTransactionStatus
} //RENBEMEX.OMS.DataTypes

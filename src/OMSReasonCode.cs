/*
 * Wraps a 16-bit reason code as a value type, with implicit conversions to and from short and
 * equality by value. It gives the code's decimal text both for display and for ToDBString.
 */
using System;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSReasonCode.
	/// </summary>
	#region OMSReasonCode
	[Serializable]
    public struct OMSReasonCode : IDBInterface
    {
        /// <summary>
        /// The range is that of short, -32768 to 32767.
        /// </summary>
        private short m_nReasonCode;

        public OMSReasonCode(short nReasonCode)
        {
            m_nReasonCode = nReasonCode;
        } //OMSReasonCode

        // Conversion from short to OMSReasonCode.
        public static implicit operator OMSReasonCode(short nReasonCode)
        {
            return new OMSReasonCode(nReasonCode);
        } //short-->OMSReasonCode

        // Conversion from OMSReasonCode to short.
        public static implicit operator short(OMSReasonCode stOMSReasonCode)
        {
            return stOMSReasonCode.m_nReasonCode;
        } //OMSReasonCode --> short

        // Equals override.
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSReasonCode == false) return false;

            return m_nReasonCode == ((OMSReasonCode)obj).m_nReasonCode;
        } //Equals

        // GetHashCode override.
        public override int GetHashCode()
        {
            // Hashes the short itself, so equal codes hash alike.
            return m_nReasonCode.GetHashCode();
        } //GetHashCode

        public static bool operator ==(OMSReasonCode stOMSReasonCode1, OMSReasonCode stOMSReasonCode2)
        {
            return (stOMSReasonCode1.m_nReasonCode == stOMSReasonCode2.m_nReasonCode);
        } //==

        // != operator.
        public static bool operator !=(OMSReasonCode stOMSReasonCode1, OMSReasonCode stOMSReasonCode2)
        {
            return (!(stOMSReasonCode1.m_nReasonCode == stOMSReasonCode2.m_nReasonCode));
        } //!=

        public override string ToString()
        {
            // Gives the decimal text of the code, so 7 gives "7".
            return String.Format("{0}", m_nReasonCode);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Returns the same digits as ToString, without going through String.Format.
            return m_nReasonCode.ToString();
        } //ToDBString

        #endregion
    } //OMSReasonCode
	#endregion //OMSReasonCode
} //RENBEMEX.OMS.DataTypes

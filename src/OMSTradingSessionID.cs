/*
 * Wraps a 16-bit trading session number as a value type, with implicit conversions to and from
 * short and equality by value. The number's decimal text serves both for display and for
 * ToDBString.
 */
using System;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSTradingSessionID.
	/// </summary>
	#region OMSTradingSessionID
	[Serializable]
    public struct OMSTradingSessionID : IDBInterface
    {
        /// <summary>
        /// The range is that of short, -32768 to 32767, and a default instance holds 0.
        /// </summary>
        private short m_nTradingSessionId;

        public OMSTradingSessionID(short nTradingSessionId)
        {
            m_nTradingSessionId = nTradingSessionId;
        } //OMSTradingSessionID

        // Conversion from short to OMSTradingSessionID.
        public static implicit operator OMSTradingSessionID(short nTradingSessionId)
        {
            return new OMSTradingSessionID(nTradingSessionId);
        } //short-->OMSTradingSessionID

        // Conversion from OMSTradingSessionID to short.
        public static implicit operator short(OMSTradingSessionID stOMSTradingSessionID)
        {
            return stOMSTradingSessionID.m_nTradingSessionId;
        } //OMSTradingSessionID --> short

        // Equals override.
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSTradingSessionID == false) return false;

            return m_nTradingSessionId == ((OMSTradingSessionID)obj).m_nTradingSessionId;
        } //Equals

        // GetHashCode override.
        public override int GetHashCode()
        {
            // Hashes the short itself, so equal sessions hash alike.
            return m_nTradingSessionId.GetHashCode();
        } //GetHashCode

        public static bool operator ==(OMSTradingSessionID stOMSTradingSessionID1, OMSTradingSessionID stOMSTradingSessionID2)
        {
            return (stOMSTradingSessionID1.m_nTradingSessionId == stOMSTradingSessionID2.m_nTradingSessionId);
        } //==

        // != operator.
        public static bool operator !=(OMSTradingSessionID stOMSTradingSessionID1, OMSTradingSessionID stOMSTradingSessionID2)
        {
            return (!(stOMSTradingSessionID1.m_nTradingSessionId == stOMSTradingSessionID2.m_nTradingSessionId));
        } //!=

        public override string ToString()
        {
            // Gives the decimal text of the number, so 12 gives "12".
            return String.Format("{0}", m_nTradingSessionId);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Returns the same digits as ToString, without going through String.Format.
            return m_nTradingSessionId.ToString();
        } //ToDBString

        #endregion
    } //OMSTradingSessionID
	#endregion
} //RENBEMEX.OMS.DataTypes

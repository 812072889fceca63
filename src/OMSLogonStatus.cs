/*
 * Wraps a single status character as a value type, with implicit conversions to and from char. It
 * can be compared with another instance or with a bare char. Its one-character text serves both
 * for display and for ToDBString.
 */
using System;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSLogonStatus.
	/// </summary>
	#region OMSLogonStatus
	[Serializable]
    public struct OMSLogonStatus : IDBInterface
    {
        char m_cLogonStatus;

        public OMSLogonStatus(char cLogonStatus)
        {
            m_cLogonStatus = cLogonStatus;
        } //OMSLogonStatus

        // Conversion from char to OMSLogonStatus.
        public static implicit operator OMSLogonStatus(char cLogonStatus)
        {
            return new OMSLogonStatus(cLogonStatus);
        } //char-->OMSLogonStatus

        // Conversion from OMSLogonStatus to char.
        public static implicit operator char(OMSLogonStatus stOMSLogonStatus)
        {
            return stOMSLogonStatus.m_cLogonStatus;
        } //OMSLogonStatus --> char

        // Equals override.
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSLogonStatus == false) return false;

            // Compares the characters by code value, so case matters: 'a' and 'A' differ.
            return m_cLogonStatus == ((OMSLogonStatus)obj).m_cLogonStatus;
        } //Equals

        // GetHashCode override.
        public override int GetHashCode()
        {
            return m_cLogonStatus.GetHashCode();
        } //GetHashCode

        public static bool operator ==(OMSLogonStatus stOMSLogonStatus1, OMSLogonStatus stOMSLogonStatus2)
        {
            return (stOMSLogonStatus1.m_cLogonStatus == stOMSLogonStatus2.m_cLogonStatus);
        } //==

        public static bool operator ==(OMSLogonStatus stOMSLogonStatus, char cLogonStatus)
        {
            // Comparing with a char picks this overload exactly, so neither side needs a
            // conversion.
            return (stOMSLogonStatus.m_cLogonStatus == cLogonStatus);
        } //==

        // != operator.
        public static bool operator !=(OMSLogonStatus stOMSLogonStatus1, OMSLogonStatus stOMSLogonStatus2)
        {
            return (!(stOMSLogonStatus1.m_cLogonStatus == stOMSLogonStatus2.m_cLogonStatus));
        } //!=

        public static bool operator !=(OMSLogonStatus stOMSLogonStatus, char cLogonStatus)
        {
            return (!(stOMSLogonStatus.m_cLogonStatus == cLogonStatus));
        } //!=

        public override string ToString()
        {
            // Always returns a one-character string. A default instance holds '\0', so it returns
            // a string of length 1 holding that character, not an empty string.
            return m_cLogonStatus.ToString();
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Returns the same text as ToString.
            return m_cLogonStatus.ToString();
        } //ToDBString

        #endregion
    } //OMSLogonStatus
	#endregion
} //RENBEMEX.OMS.DataTypes

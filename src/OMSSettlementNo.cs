/*
 * Holds a settlement number of at most 18 characters as a value type, cutting longer input on
 * construction. The text is marshaled as an inline fixed-size string, and equality and hashing go
 * by the stored string. The string conversion, ToString and ToDBString all return the stored text,
 * or an empty string when none is set. Ordering is ordinal, character code by character code.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSSettlementNo.
	/// </summary>
	#region OMSSettlementNo
	[Serializable]
    public struct OMSSettlementNo : IDBInterface, IComparable
    {
        /// <summary>
        /// Maximum number of characters kept. Truncation, Length and the marshaled buffer size all
        /// derive from it.
        /// </summary>
        private const int m_nCapacity = 18;

        /// <summary>
        /// ByValTStr marshals the string as an inline character buffer. The extra slot holds the
        /// terminating null, so 18 characters fit in 19 slots.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sSettlementNo;
		
        public static int Length 
        {
			get { return m_nCapacity; } 
        } //Length

        public OMSSettlementNo(string sSettlementNo)
        {
            // Null becomes an empty string so that Substring below has text to work on.
            if (sSettlementNo == null) sSettlementNo = String.Empty;

            // Keeps at most 18 characters: a 25-character number gives Math.Min(25, 18) = 18 and
            // loses its last 7 characters.
            m_sSettlementNo = sSettlementNo.Substring(0, Math.Min(sSettlementNo.Length, m_nCapacity));
        } //OMSSettlementNo

        public OMSSettlementNo(char[] sSettlementNo)
        {
            // Copies at most the first 18 chars of the array into a new string.
            m_sSettlementNo = new string(sSettlementNo, 0, Math.Min(sSettlementNo.Length, m_nCapacity));
        } //OMSSettlementNo

        public static implicit operator OMSSettlementNo(string sSettlementNo)
        {
            return new OMSSettlementNo(sSettlementNo);
        } //string-->OMSSettlementNo

        public static implicit operator OMSSettlementNo(char[] sSettlementNo)
        {
            return new OMSSettlementNo(sSettlementNo);
        } //char[]-->OMSSettlementNo

        public static implicit operator string(OMSSettlementNo stOMSSettlementNo)
        {
            // A default-constructed struct holds null, so the conversion returns an empty string
            // for it.
            if (stOMSSettlementNo.m_sSettlementNo != null)
                return stOMSSettlementNo.m_sSettlementNo;
            return "";
        } //OMSSettlementNo-->string

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSSettlementNo == false) return false;

            return m_sSettlementNo == ((OMSSettlementNo)obj).m_sSettlementNo;
        } //Equals

        public override int GetHashCode()
        {
            // A null field hashes to 0; any other value hashes by its text, matching Equals.
            if (m_sSettlementNo != null)
                return m_sSettlementNo.GetHashCode();
            return 0;
        } //GetHashCode

        public static bool operator ==(OMSSettlementNo stOMSSettlementNo1, OMSSettlementNo stOMSSettlementNo2)
        {
            return (stOMSSettlementNo1.m_sSettlementNo == stOMSSettlementNo2.m_sSettlementNo);
        } //==

        public static bool operator ==(OMSSettlementNo stOMSSettlementNo, string sSettlementNo)
        {
            // Compares against the stored, truncated text, so a 20-character string does not equal
            // an instance built from it.
            return (stOMSSettlementNo.m_sSettlementNo == sSettlementNo);
        } //==

        public static bool operator !=(OMSSettlementNo stOMSSettlementNo1, OMSSettlementNo stOMSSettlementNo2)
        {
            return (stOMSSettlementNo1.m_sSettlementNo != stOMSSettlementNo2.m_sSettlementNo);
        } //!=

        public static bool operator !=(OMSSettlementNo stOMSSettlementNo, string sSettlementNo)
        {
            return (stOMSSettlementNo.m_sSettlementNo != sSettlementNo);
        }//!=

        public override string ToString()
        {
            if (m_sSettlementNo != null)
                return m_sSettlementNo;
            return "";
        } //ToString

        public static OMSSettlementNo Parse(string sSettlementNo)
        {
            return new OMSSettlementNo(sSettlementNo);
        } //Parse	

        #region IDBInterface Members

        public string ToDBString()
        {
            if (m_sSettlementNo != null)
                return m_sSettlementNo;
            return "";
        } //ToDBString

        #endregion

        #region IComparable Members

        public int CompareTo(object o)
        {
            // Unboxes directly, so an argument of another type throws InvalidCastException and
            // null throws NullReferenceException.
            OMSSettlementNo stOMSSettlementNo = (OMSSettlementNo)o;
            // Ordinal comparison ignores culture, so "A10" sorts before "a1" because 'A' has a
            // lower code than 'a'. A null field sorts before any text.
            return String.CompareOrdinal(m_sSettlementNo, stOMSSettlementNo.m_sSettlementNo);
        }//ICompareable

        #endregion
    } // OMSSettlementNo
	#endregion //OMSSettlementNo
} //RENBEMEX.OMS.DataTypes

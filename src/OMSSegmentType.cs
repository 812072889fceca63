/*
 * Wraps a 16-bit segment type as a value type, with implicit conversions to and from short and
 * equality by value. It can be parsed from text, and the number's decimal text serves both for
 * display and for ToDBString.
 */
using System;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSSegmentType.
	/// </summary>
	#region OMSSegmentType
	[Serializable]
    public struct OMSSegmentType : IDBInterface
    {
        /// <summary>
        /// The range is that of short, -32768 to 32767.
        /// </summary>
        private short m_nSegmentType;

        public OMSSegmentType(short nSegmentType)
        {
            m_nSegmentType = nSegmentType;
        } //OMSSegmentType

        // Conversion from short to OMSSegmentType.
        public static implicit operator OMSSegmentType(short nSegmentType)
        {
            return new OMSSegmentType(nSegmentType);
        } //short-->OMSSegmentType

        // Conversion from OMSSegmentType to short.
        public static implicit operator short(OMSSegmentType stOMSSegmentType)
        {
            return stOMSSegmentType.m_nSegmentType;
        } //OMSSegmentType --> short

        // Equals override.
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSSegmentType == false) return false;

            return m_nSegmentType == ((OMSSegmentType)obj).m_nSegmentType;
        } //Equals

        // GetHashCode override.
        public override int GetHashCode()
        {
            return m_nSegmentType.GetHashCode();
        } //GetHashCode

        public static bool operator ==(OMSSegmentType stOMSSegmentType1, OMSSegmentType stOMSSegmentType2)
        {
            return (stOMSSegmentType1.m_nSegmentType == stOMSSegmentType2.m_nSegmentType);
        } //==

        // != operator.
        public static bool operator !=(OMSSegmentType stOMSSegmentType1, OMSSegmentType stOMSSegmentType2)
        {
            return (!(stOMSSegmentType1.m_nSegmentType == stOMSSegmentType2.m_nSegmentType));
        } //!=

        public override string ToString()
        {
            // Gives the decimal text of the value, so 3 gives "3".
            return String.Format("{0}", m_nSegmentType);
        }

        public static OMSSegmentType Parse(string sSegmentType)
        {
            // Int16.Parse reads the text with the current culture. "40000" is past short's range
            // and throws OverflowException, non-numeric text throws FormatException, and null
            // throws ArgumentNullException.
            return new OMSSegmentType(Int16.Parse(sSegmentType));
        } //Parse

        #region IDBInterface Members

        public string ToDBString()
        {
            // Returns the same digits as ToString.
            return m_nSegmentType.ToString();
        } //ToDBString

        #endregion
    } //OMSSegmentType
	#endregion //OMSSegmentType
} //RENBEMEX.OMS.DataTypes

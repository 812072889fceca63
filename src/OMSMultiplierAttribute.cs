/*
 * Wraps a double multiplier as a value type, with implicit conversions both ways and equality by
 * value. It can be parsed from text and has two text forms that differ in which culture they use.
 */
using System;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSMultiplierAttribute.
	/// </summary>
	#region OMSMultiplierAttribute
	[Serializable]
    public struct OMSMultiplierAttribute : IDBInterface
    {
        private double m_nMultiplierAttribute;

        public OMSMultiplierAttribute(double nMultiplierAttribute)
        {
            m_nMultiplierAttribute = nMultiplierAttribute;
        } //OMSMultiplierAttribute

        // Conversion from double to OMSMultiplierAttribute.
        public static implicit operator OMSMultiplierAttribute(double nMultiplierAttribute)
        {
            return new OMSMultiplierAttribute(nMultiplierAttribute);
        } //double-->OMSMultiplierAttribute

        // Conversion from OMSMultiplierAttribute to double.
        public static implicit operator double(OMSMultiplierAttribute stOMSMultiplierAttribute)
        {
            return stOMSMultiplierAttribute.m_nMultiplierAttribute;
        } //OMSMultiplierAttribute --> double

        // Equals override.
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSMultiplierAttribute == false) return false;

            // Uses double ==, so NaN never equals itself, while 0.0 and -0.0 count as equal.
            return m_nMultiplierAttribute == ((OMSMultiplierAttribute)obj).m_nMultiplierAttribute;
        } //Equals

        // GetHashCode override.
        public override int GetHashCode()
        {
            return m_nMultiplierAttribute.GetHashCode();
        } //GetHashCode

        public static bool operator ==(OMSMultiplierAttribute stOMSMultiplierAttribute1, OMSMultiplierAttribute stOMSMultiplierAttribute2)
        {
            return (stOMSMultiplierAttribute1.m_nMultiplierAttribute == stOMSMultiplierAttribute2.m_nMultiplierAttribute);
        } //==

        // != operator.
        public static bool operator !=(OMSMultiplierAttribute stOMSMultiplierAttribute1, OMSMultiplierAttribute stOMSMultiplierAttribute2)
        {
            return (!(stOMSMultiplierAttribute1.m_nMultiplierAttribute == stOMSMultiplierAttribute2.m_nMultiplierAttribute));
        } //!=

        public override string ToString()
        {
            // Formats with the current culture, so 2.5 prints as "2,5" under a comma decimal
            // separator.
            return String.Format("{0}", m_nMultiplierAttribute);
        }

        public static OMSMultiplierAttribute Parse(string sMultiplierAttribute)
        {
            // Double.Parse reads the text with the current culture. Null throws
            // ArgumentNullException, and non-numeric text throws FormatException.
            return new OMSMultiplierAttribute(Double.Parse(sMultiplierAttribute));
        } //Parse

        #region IDBInterface Members

        public string ToDBString()
        {
            // The invariant culture gives the same text on every machine, so 2.5 always becomes
            // "2.5".
            return m_nMultiplierAttribute.ToString(System.Globalization.CultureInfo.InvariantCulture);
        } //ToDBString

        #endregion
    } //OMSMultiplierAttribute
	#endregion //OMSMultiplierAttribute
} //RENBEMEX.OMS.DataTypes

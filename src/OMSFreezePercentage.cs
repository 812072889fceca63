/*
 * Wraps a double as a value type, with implicit conversions both ways and equality by value. It
 * has two text forms: ToString follows the current culture, while ToDBString uses the invariant
 * culture.
 */
using System;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSFreezePercentage.
	/// </summary>
	#region OMSFreezePercentage
	[Serializable]
    public struct OMSFreezePercentage : IDBInterface
    {
        private double m_nFreezePercentage;

        public OMSFreezePercentage(double nFreezePercentage)
        {
            m_nFreezePercentage = nFreezePercentage;
        } //OMSFreezePercentage

        // Conversion from double to OMSFreezePercentage.
        public static implicit operator OMSFreezePercentage(double nFreezePercentage)
        {
            return new OMSFreezePercentage(nFreezePercentage);
        } //double-->OMSFreezePercentage

        // Conversion from OMSFreezePercentage to double.
        public static implicit operator double(OMSFreezePercentage stOMSFreezePercentage)
        {
            return stOMSFreezePercentage.m_nFreezePercentage;
        } //OMSFreezePercentage --> double

        // Equals override.
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSFreezePercentage == false) return false;

            // Uses double ==, so a NaN value is unequal even to itself, while 0.0 and -0.0 compare
            // equal.
            return m_nFreezePercentage == ((OMSFreezePercentage)obj).m_nFreezePercentage;
        } //Equals

        // GetHashCode override.
        public override int GetHashCode()
        {
            return m_nFreezePercentage.GetHashCode();
        } //GetHashCode

        public static bool operator ==(OMSFreezePercentage stOMSFreezePercentage1, OMSFreezePercentage stOMSFreezePercentage2)
        {
            return (stOMSFreezePercentage1.m_nFreezePercentage == stOMSFreezePercentage2.m_nFreezePercentage);
        } //==

        // != operator.
        public static bool operator !=(OMSFreezePercentage stOMSFreezePercentage1, OMSFreezePercentage stOMSFreezePercentage2)
        {
            return (!(stOMSFreezePercentage1.m_nFreezePercentage == stOMSFreezePercentage2.m_nFreezePercentage));
        } //!=

        public override string ToString()
        {
            // Formats with the current culture, so 12.5 reads "12,5" where the decimal separator
            // is a comma.
            return String.Format("{0}", m_nFreezePercentage);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // The invariant culture keeps the output the same whatever the thread culture, so 12.5
            // always gives "12.5".
            return m_nFreezePercentage.ToString(System.Globalization.CultureInfo.InvariantCulture);
        } //ToDBString

        #endregion
    } //OMSFreezePercentage
	#endregion //OMSFreezePercentage
} //RENBEMEX.OMS.DataTypes

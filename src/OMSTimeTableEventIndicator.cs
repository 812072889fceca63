/*
 * Wraps a single event indicator character as a value type, with implicit conversions to and from
 * char. It can be compared with another instance or with a bare char. The character's
 * one-character text serves both for display and for ToDBString.
 */
using System;

namespace RENBEMEX.OMS.DataTypes 
{
	/// <summary>
	/// Summary description for OMSTimeTableEventIndicator.
	/// </summary>
	#region OMSTimeTableEventIndicator
	[Serializable]
    public struct OMSTimeTableEventIndicator : IDBInterface
    {
        /// <summary>
        /// Holds '\0' in a default instance, since no constructor runs for it.
        /// </summary>
        private char m_cTimeTableEventIndicator;

        public OMSTimeTableEventIndicator(char cTimeTableEventIndicator)
        {
            m_cTimeTableEventIndicator = cTimeTableEventIndicator;
        } //OMSTimeTableEventIndicator

        // Conversion from char to OMSTimeTableEventIndicator.
        public static implicit operator OMSTimeTableEventIndicator(char cTimeTableEventIndicator)
        {
            return new OMSTimeTableEventIndicator(cTimeTableEventIndicator);
        } //char-->OMSTimeTableEventIndicator

        // Conversion from OMSTimeTableEventIndicator to char.
        public static implicit operator char(OMSTimeTableEventIndicator stOMSTimeTableEventIndicator)
        {
            return stOMSTimeTableEventIndicator.m_cTimeTableEventIndicator;
        } //OMSTimeTableEventIndicator --> char

        // Equals override.
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSTimeTableEventIndicator == false) return false;

            // Compares the characters by code value, so 'x' and 'X' are different indicators.
            return m_cTimeTableEventIndicator == ((OMSTimeTableEventIndicator)obj).m_cTimeTableEventIndicator;
        } //Equals

        // GetHashCode override.
        public override int GetHashCode()
        {
            return m_cTimeTableEventIndicator.GetHashCode();
        } //GetHashCode

        public static bool operator ==(OMSTimeTableEventIndicator stOMSTimeTableEventIndicator1, OMSTimeTableEventIndicator stOMSTimeTableEventIndicator2)
        {
            return (stOMSTimeTableEventIndicator1.m_cTimeTableEventIndicator == stOMSTimeTableEventIndicator2.m_cTimeTableEventIndicator);
        } //==

        public static bool operator ==(OMSTimeTableEventIndicator stOMSTimeTableEventIndicator, char cTimeTableEventIndicator)
        {
            // Comparing with a char picks this overload exactly, so neither side needs a
            // conversion.
            return (stOMSTimeTableEventIndicator.m_cTimeTableEventIndicator == cTimeTableEventIndicator);
        } //==

        public static bool operator !=(OMSTimeTableEventIndicator stOMSTimeTableEventIndicator1, OMSTimeTableEventIndicator stOMSTimeTableEventIndicator2)
        {
            return (!(stOMSTimeTableEventIndicator1.m_cTimeTableEventIndicator == stOMSTimeTableEventIndicator2.m_cTimeTableEventIndicator));
        } //!=

        public static bool operator !=(OMSTimeTableEventIndicator stOMSTimeTableEventIndicator, char cTimeTableEventIndicator)
        {
            // Gives the opposite of the matching == overload for a bare char.
            return (!(stOMSTimeTableEventIndicator.m_cTimeTableEventIndicator == cTimeTableEventIndicator));
        } //!=

        public override string ToString()
        {
            // Always returns a one-character string; a default instance returns the '\0' character
            // rather than an empty string.
            return m_cTimeTableEventIndicator.ToString();
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Returns the same text as ToString.
            return m_cTimeTableEventIndicator.ToString();
        }

        #endregion
    } //OMSTimeTableEventIndicator
	#endregion //OMSTimeTableEventIndicator
} //RENBEMEX.OMS.DataTypes

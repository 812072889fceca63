/*
 * Wraps a 16-bit margin type indicator in a value type that converts implicitly to and from short.
 * It compares by that value and writes it as decimal text both for display and for ToDBString.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Sequential layout with one short field gives a two-byte native form.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Ansi)]
    [Serializable]
    public struct OMSMarginTypeIndicator : IDBInterface
    {
        private short m_nMarginTypeIndicator;

        /// <summary>
        /// Any short is stored as given, and no range of indicator values is enforced.
        /// </summary>
        public OMSMarginTypeIndicator(short nMarginTypeIndicator)
        {
            m_nMarginTypeIndicator = nMarginTypeIndicator;
        }

        public static implicit operator OMSMarginTypeIndicator(short nMarginTypeIndicator)
        {
            return new OMSMarginTypeIndicator(nMarginTypeIndicator);
        }

        public static implicit operator short(OMSMarginTypeIndicator stOMSMarginTypeIndicator)
        {
            return stOMSMarginTypeIndicator.m_nMarginTypeIndicator;
        }

        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSMarginTypeIndicator))
            {
                return false;
            }

            return m_nMarginTypeIndicator == ((OMSMarginTypeIndicator)obj).m_nMarginTypeIndicator;
        }


        public override int GetHashCode()
        {
            return m_nMarginTypeIndicator.GetHashCode();
        }


        public static bool operator ==(OMSMarginTypeIndicator stOMSMarginTypeIndicator1, OMSMarginTypeIndicator stOMSMarginTypeIndicator2)
        {
            // Uses a plain numeric comparison that agrees with Equals and with GetHashCode, which
            // hashes the same short.
            return stOMSMarginTypeIndicator1.m_nMarginTypeIndicator == stOMSMarginTypeIndicator2.m_nMarginTypeIndicator;
        }

        public static bool operator !=(OMSMarginTypeIndicator stOMSMarginTypeIndicator1, OMSMarginTypeIndicator stOMSMarginTypeIndicator2)
        {
            return !(stOMSMarginTypeIndicator1.m_nMarginTypeIndicator == stOMSMarginTypeIndicator2.m_nMarginTypeIndicator);
        }

        public override string ToString()
        {
            return String.Format("{0}", m_nMarginTypeIndicator);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Gives the decimal text of the value, e.g. 3 gives "3", and ToString produces the
            // same text.
            return this.m_nMarginTypeIndicator.ToString();
        }

        #endregion
    }
}

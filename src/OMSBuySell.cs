/*
 * Wraps a 16-bit buy/sell code in a value type that converts implicitly to and from short. It
 * compares by that number and writes it as decimal text for display and for ToDBString.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Sequential layout leaves the single short as the whole native form, two bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Ansi)]
    [Serializable]
    public struct OMSBuySell : IDBInterface
    {
        private short m_nBuySell;

        /// <summary>
        /// Any short is accepted as given, and no check limits it to particular codes.
        /// </summary>
        public OMSBuySell(short nBuySell)
        {
            m_nBuySell = nBuySell;
        }

        public static implicit operator OMSBuySell(short nBuySell)
        {
            return new OMSBuySell(nBuySell);
        }

        public static implicit operator short(OMSBuySell stOMSBuySell)
        {
            return stOMSBuySell.m_nBuySell;
        }

        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSBuySell))
            {
                return false;
            }

            return m_nBuySell == ((OMSBuySell)obj).m_nBuySell;
        }


        public override int GetHashCode()
        {
            return m_nBuySell.GetHashCode();
        }


        public static bool operator ==(OMSBuySell stOMSBuySell1, OMSBuySell stOMSBuySell2)
        {
            return stOMSBuySell1.m_nBuySell == stOMSBuySell2.m_nBuySell;
        }

        public static bool operator !=(OMSBuySell stOMSBuySell1, OMSBuySell stOMSBuySell2)
        {
            return !(stOMSBuySell1.m_nBuySell == stOMSBuySell2.m_nBuySell);
        }

        public override string ToString()
        {
            return String.Format("{0}", m_nBuySell);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Gives the decimal text of the code, e.g. -1 becomes "-1", the same as ToString.
            return this.m_nBuySell.ToString();
        }

        #endregion
    }
}

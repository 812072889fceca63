/*
 * Wraps a 16-bit count of entities as a value type with implicit conversions to and from short. It
 * bases equality and hashing on the number and writes decimal text for display and for ToDBString.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Ansi)]
    [Serializable]
    public struct OMSNumberOfEntities : IDBInterface
    {
        private short m_nNoOfEntities;

        /// <summary>
        /// Any short, including a negative one, is stored as given.
        /// </summary>
        public OMSNumberOfEntities(short nNoOfEntities)
        {
            m_nNoOfEntities = nNoOfEntities;

        }

        public static implicit operator OMSNumberOfEntities(short nNoOfEntities)
        {
            return new OMSNumberOfEntities(nNoOfEntities);
        }

        public static implicit operator short(OMSNumberOfEntities stOMSNumberOfEntities)
        {
            // Lets the wrapper be used directly in arithmetic, e.g. n + 1 where n holds 4 gives 5
            // as an int.
            return stOMSNumberOfEntities.m_nNoOfEntities;
        }

        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSNumberOfEntities))
            {
                return false;
            }

            return m_nNoOfEntities == ((OMSNumberOfEntities)obj).m_nNoOfEntities;
        }


        public override int GetHashCode()
        {
            return m_nNoOfEntities.GetHashCode();
        }


        public static bool operator ==(OMSNumberOfEntities stOMSNumberOfEntities1, OMSNumberOfEntities stOMSNumberOfEntities2)
        {
            return stOMSNumberOfEntities1.m_nNoOfEntities == stOMSNumberOfEntities2.m_nNoOfEntities;
        }

        public static bool operator !=(OMSNumberOfEntities stOMSNumberOfEntities1, OMSNumberOfEntities stOMSNumberOfEntities2)
        {
            return !(stOMSNumberOfEntities1.m_nNoOfEntities == stOMSNumberOfEntities2.m_nNoOfEntities);
        }

        public override string ToString()
        {
            return String.Format("{0}", m_nNoOfEntities);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Gives the same decimal text as ToString, so 0 gives "0", not an empty string.
            return this.m_nNoOfEntities.ToString();
        }

        #endregion
    }
}

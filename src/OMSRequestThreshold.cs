/*
 * Wraps a 32-bit request threshold in a value type that converts implicitly to and from int. It
 * compares and hashes by the number and writes decimal text for display and for ToDBString.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Ansi)]
    [Serializable]
    public struct OMSRequestThreshold : IDBInterface
    {
        /// <summary>
        /// Sequential layout makes this single int the whole native form, four bytes.
        /// </summary>
        private int m_nRequestThreshold;

        /// <summary>
        /// The value is stored without checks, so zero and negative thresholds are kept as given.
        /// </summary>
        public OMSRequestThreshold(int nRequestThreshold)
        {
            m_nRequestThreshold = nRequestThreshold;

        }

        public static implicit operator OMSRequestThreshold(int nRequestThreshold)
        {
            return new OMSRequestThreshold(nRequestThreshold);
        }

        public static implicit operator int(OMSRequestThreshold stOMSRequestThreshold)
        {
            // Makes the threshold usable directly in int comparisons such as count > threshold,
            // since the struct defines no ordering operators of its own.
            return stOMSRequestThreshold.m_nRequestThreshold;
        }

        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSRequestThreshold))
            {
                return false;
            }

            return m_nRequestThreshold == ((OMSRequestThreshold)obj).m_nRequestThreshold;
        }


        public override int GetHashCode()
        {
            return m_nRequestThreshold.GetHashCode();
        }


        public static bool operator ==(OMSRequestThreshold stOMSReqThresh1, OMSRequestThreshold stOMSReqThresh2)
        {
            return stOMSReqThresh1.m_nRequestThreshold == stOMSReqThresh2.m_nRequestThreshold;
        }

        public static bool operator !=(OMSRequestThreshold stOMSReqThresh1, OMSRequestThreshold stOMSReqThresh2)
        {
            return !(stOMSReqThresh1.m_nRequestThreshold == stOMSReqThresh2.m_nRequestThreshold);
        }

        public override string ToString()
        {
            return String.Format("{0}", m_nRequestThreshold);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Gives the decimal text with no group separators, e.g. 1000 gives "1000", matching
            // ToString.
            return this.m_nRequestThreshold.ToString();
        }

        #endregion
    }
}

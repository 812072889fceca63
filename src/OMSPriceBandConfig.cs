/*
 * Wraps a 16-bit price band configuration value so that it converts implicitly to and from Int16,
 * is equal only on matching numbers, and renders as plain number text for the database. It offers
 * no parsing or ordering operators, so values come from Int16 conversions or the constructor.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSPriceBandConfig : IDBInterface
    {
        private Int16 m_nPriceBandConfig;

        public OMSPriceBandConfig(Int16 nPriceBandConfig)
        {
            m_nPriceBandConfig = nPriceBandConfig;
        }

        static public implicit operator OMSPriceBandConfig(Int16 nPriceBandConfig)
        {
            return new OMSPriceBandConfig(nPriceBandConfig);
        }

        static public implicit operator Int16(OMSPriceBandConfig stOMSPriceBandConfig)
        {
            return stOMSPriceBandConfig.m_nPriceBandConfig;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // The type test rejects anything but a boxed OMSPriceBandConfig, so Equals((short)2)
            // is false even for a value of 2.
            if (!(obj is OMSPriceBandConfig))
                return false;

            return (m_nPriceBandConfig == ((OMSPriceBandConfig)obj).m_nPriceBandConfig);
        }

        public override int GetHashCode()
        {
            return m_nPriceBandConfig.GetHashCode();
        }

        static public bool operator ==(OMSPriceBandConfig stOMSPriceBandCfg1, OMSPriceBandConfig stOMSPriceBandCfg2)
        {
            return (stOMSPriceBandCfg1.m_nPriceBandConfig == stOMSPriceBandCfg2.m_nPriceBandConfig);
        }

        static public bool operator !=(OMSPriceBandConfig stOMSPriceBandCfg1, OMSPriceBandConfig stOMSPriceBandCfg2)
        {
            return (stOMSPriceBandCfg1.m_nPriceBandConfig != stOMSPriceBandCfg2.m_nPriceBandConfig);
        }

        public override string ToString()
        {
            return string.Format("{0}", m_nPriceBandConfig);
        }

        /// <summary>
        /// Produces the unquoted number, so -1 becomes "-1".
        /// </summary>
        public string ToDBString()
        {
            return m_nPriceBandConfig.ToString();
        }
    }
}

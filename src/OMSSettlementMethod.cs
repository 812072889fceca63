/*
 * Wraps a short settlement-method code as a value type with implicit conversions to and from
 * short, value-based equality and hashing, and decimal text output. The code is stored exactly as
 * given, and a default instance holds 0.
 */
using System;
namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSSettlementMethod.
	/// </summary>
    [Serializable]
    public struct OMSSettlementMethod : IDBInterface
    {
        private short m_nSettlementMethod;
        public OMSSettlementMethod(short nSettlementMethod)
        {
            m_nSettlementMethod = nSettlementMethod;
        }

        #region Type Conversion

        public static implicit operator OMSSettlementMethod(short nSettlementMethod)
        {
            return new OMSSettlementMethod(nSettlementMethod);
        }

        /// <summary>
        /// Returns the stored code unchanged, so a round trip through short loses nothing.
        /// </summary>
        public static implicit operator short(OMSSettlementMethod stOMSSettlementMethod)
        {
            return stOMSSettlementMethod.m_nSettlementMethod;
        }

        #endregion Type Conversion

        #region == and !=

        /// <summary>
        /// Only a boxed OMSSettlementMethod can match; a boxed short with the same code returns
        /// false despite the implicit conversion.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSSettlementMethod))
            {
                return false;
            }
            return this.m_nSettlementMethod == ((OMSSettlementMethod)obj).m_nSettlementMethod;
        }

        /// <summary>
        /// Delegates to the hash of the short, which stays consistent with Equals because both use
        /// only the code.
        /// </summary>
        public override int GetHashCode()
        {
            return this.m_nSettlementMethod.GetHashCode();
        }

        public static bool operator ==(OMSSettlementMethod stOMSStlMethod1, OMSSettlementMethod stOMSStlMethod2)
        {
            return (stOMSStlMethod1.m_nSettlementMethod == stOMSStlMethod2.m_nSettlementMethod);
        }

        public static bool operator !=(OMSSettlementMethod stOMSStlMethod1, OMSSettlementMethod stOMSStlMethod2)
        {
            return (stOMSStlMethod1.m_nSettlementMethod != stOMSStlMethod2.m_nSettlementMethod);
        }

        #endregion == and !=

        /// <summary>
        /// Gives the same digits as ToDBString; for example, 3 becomes "3".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", this.m_nSettlementMethod);
        }


        /// <summary>
        /// Supports IDBInterface
        /// </summary>
        /// <returns></returns>
        public string ToDBString()
        {
            return this.m_nSettlementMethod.ToString();
        }
    }
}

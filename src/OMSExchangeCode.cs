/*
 * Wraps a short exchange code in a serializable value type that converts implicitly to and from
 * short. Equality, hashing and text come from the short, Parse builds one from text, and CompareTo
 * orders instances by numeric value, so sorting a list of codes puts them in ascending order.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSExchangeCode : IDBInterface, IComparable
	{
		private short m_nExchangeCode;
		
		public OMSExchangeCode(short nExchangeCode)
		{
			this.m_nExchangeCode = nExchangeCode;
		}

		public static implicit operator OMSExchangeCode(short nExchangeCode)
		{
			return new OMSExchangeCode(nExchangeCode);
		}

		public static implicit operator short(OMSExchangeCode stOMSExchangeCode)
		{
			return stOMSExchangeCode.m_nExchangeCode;
		}

		public override bool Equals(object obj)
		{
			if ( ( obj == null ) || !(obj is OMSExchangeCode) ) 
			{
				return false;
			}

			return ( this.m_nExchangeCode == ( ( OMSExchangeCode ) obj ).m_nExchangeCode );
		}

		public override int GetHashCode()
		{
			return this.m_nExchangeCode.GetHashCode();
		}

		public static bool operator == (OMSExchangeCode stOMSExchangeCode1, OMSExchangeCode stOMSExchangeCode2)
		{
			return ( stOMSExchangeCode1.m_nExchangeCode == stOMSExchangeCode2.m_nExchangeCode );
		}

		public static bool operator != (OMSExchangeCode stOMSExchangeCode1, OMSExchangeCode stOMSExchangeCode2)
		{
			return ( ! ( stOMSExchangeCode1.m_nExchangeCode == stOMSExchangeCode2.m_nExchangeCode ) );
		}

		public override string ToString()
		{
			return string.Format( "{0}", this.m_nExchangeCode );
		}
		
		public static OMSExchangeCode Parse(string sExchangeCode)
		{
			// Int16.Parse throws on null, on non-numeric text and on values outside the short
			// range, e.g. "40000".
			return new OMSExchangeCode(System.Int16.Parse(sExchangeCode));
		}
		
		public string ToDBString()
		{
			return m_nExchangeCode.ToString();
		}

		public int CompareTo(Object o)
		{
			// Unboxing throws if o is null or is not this struct type.
			OMSExchangeCode p = (OMSExchangeCode)o;
			// Numeric comparison: comparing 5 with 12 returns -1, 12 with 5 returns 1, equal codes
			// return 0.
			if (m_nExchangeCode > p.m_nExchangeCode)
			{
				return 1;
			}
			else  if (m_nExchangeCode < p.m_nExchangeCode)
			{
				return -1;
			}
			return 0;
		}
	}
}

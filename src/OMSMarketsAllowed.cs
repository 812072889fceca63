/*
 * Wraps an int in a serializable value type with implicit conversions both ways, value-based
 * equality and hashing, and a decimal database text form via IDBInterface.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSMarketsAllowed : IDBInterface
	{
		/// <summary>
		/// The only state; a default instance holds 0.
		/// </summary>
		private int m_nMarketsAllowed;
		
		public OMSMarketsAllowed(int nMarketsAllowed)
		{
			this.m_nMarketsAllowed = nMarketsAllowed;
		}

		public static implicit operator OMSMarketsAllowed(int nMarketsAllowed)
		{
			return new OMSMarketsAllowed(nMarketsAllowed);
		}

		public static implicit operator int(OMSMarketsAllowed stOMSMarketsAllowed)
		{
			return stOMSMarketsAllowed.m_nMarketsAllowed;
		}

		public override bool Equals(object obj)
		{
			// A boxed int of the same value is not equal, since only this struct type passes the
			// check.
			if ( ( obj == null ) || !(obj is OMSMarketsAllowed) ) 
			{
				return false;
			}

			return ( this.m_nMarketsAllowed == ( ( OMSMarketsAllowed ) obj ).m_nMarketsAllowed );
		}

		public override int GetHashCode()
		{
			return this.m_nMarketsAllowed.GetHashCode();
		}

		public static bool operator == (OMSMarketsAllowed stOMSMarketsAllowed1, OMSMarketsAllowed stOMSMarketsAllowed2)
		{
			return ( stOMSMarketsAllowed1.m_nMarketsAllowed == stOMSMarketsAllowed2.m_nMarketsAllowed );
		}

		public static bool operator != (OMSMarketsAllowed stOMSMarketsAllowed1, OMSMarketsAllowed stOMSMarketsAllowed2)
		{
			return ( ! ( stOMSMarketsAllowed1.m_nMarketsAllowed == stOMSMarketsAllowed2.m_nMarketsAllowed ) );
		}

		public override string ToString()
		{
			return string.Format( "{0}", this.m_nMarketsAllowed );
		}

		/// <summary>
		/// Same decimal text as ToString, e.g. 12 becomes "12".
		/// </summary>
		public string ToDBString()
		{
			return m_nMarketsAllowed.ToString();
		}
	}
}

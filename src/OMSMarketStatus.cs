/*
 * Wraps a short market status code in a value type that converts implicitly to and from short, so
 * code can switch between the wrapper and the raw number freely. Equality, hashing and both text
 * forms use the single short field.
 */
using System;

namespace	RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSMarketStatus.
	/// </summary>
	/// 
	[Serializable]
	public	struct	OMSMarketStatus : IDBInterface
	{
		/// <summary>
		/// The only state; a default instance holds 0.
		/// </summary>
		private		short				m_nMarketStatus;

		public OMSMarketStatus( short nMarketStatus )
		{
			m_nMarketStatus = nMarketStatus;
		}

		public static	implicit		operator	OMSMarketStatus( short	nMarketStatus )
		{
			return	new OMSMarketStatus( nMarketStatus );
		}

		public static	implicit operator short( OMSMarketStatus stOMSMarketStatus )
		{
			return stOMSMarketStatus.m_nMarketStatus;
		}

		#region Overridden Methods
		public override bool Equals(object obj)
		{
			if( obj == null || !( obj is OMSMarketStatus ) )
			{
				return false;
			}
			// Only a boxed OMSMarketStatus matches; a boxed short with the same number still
			// returns false.
			return	( this.m_nMarketStatus == ( ( OMSMarketStatus ) obj ).m_nMarketStatus );
		}

		public override int GetHashCode()
		{
			return m_nMarketStatus.GetHashCode();
		}
		#endregion

		#region Equal to ( == ) Methods
		public	static	bool	operator == ( OMSMarketStatus stOMSMarketStatus1, OMSMarketStatus stOMSMarketStatus2 )
		{
			// A raw short on either side is wrapped by the implicit conversion before the fields
			// are compared.
			return stOMSMarketStatus1.m_nMarketStatus == stOMSMarketStatus2.m_nMarketStatus;
		}
		#endregion

		#region Not Equal to ( != ) Methods
		public	static	bool	operator != ( OMSMarketStatus stOMSMarketStatus1, OMSMarketStatus stOMSMarketStatus2 )
		{
			return ( ! ( stOMSMarketStatus1.m_nMarketStatus == stOMSMarketStatus2.m_nMarketStatus ) );
		}
		#endregion

		#region IDBInterface Members
		public override string ToString()
		{
			// Both text forms give the same decimal text, e.g. "3" for 3.
			return string.Format("{0}",m_nMarketStatus);
		}

		public	string ToDBString()
		{
			return	m_nMarketStatus.ToString();
		}

		#endregion	
	}
}

/*
 * Wraps an unsigned 16-bit port number in a value type that converts implicitly to and from
 * ushort. Equality, hashing and text use that one field, and Parse builds an instance from decimal
 * text.
 */
using System;

namespace	RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// The ushort field is the only state, so a default instance holds port 0, and values range
	/// from 0 to 65535.
	/// </summary>
	[Serializable]
	public struct OMSPortNumber : IDBInterface
	{
		private	ushort				m_nPortNumber;

		public OMSPortNumber( ushort	nPortNumber )
		{
			m_nPortNumber	= nPortNumber;
		}

		public	static	implicit	operator	OMSPortNumber( ushort	nPortNumber )
		{
			return	new OMSPortNumber( nPortNumber );
		}

		public	static	implicit	operator	ushort( OMSPortNumber	stOMSPortNumber )
		{
			return	stOMSPortNumber.m_nPortNumber;
		}

		#region Overridden Methods
		public override bool Equals(object obj)
		{
			if( obj == null  || !( obj is OMSPortNumber ) )
			{
				return false;
			}
			// Only a boxed OMSPortNumber matches; a boxed ushort or int with the same number
			// returns false.
			return	( this.m_nPortNumber == ( ( OMSPortNumber ) obj ).m_nPortNumber );
		}

		public override int GetHashCode()
		{
			return m_nPortNumber.GetHashCode();
		}
		#endregion
		
		#region Equal to ( == ) Methods
		public	static	bool	operator == ( OMSPortNumber stOMSPortNumber1, OMSPortNumber stOMSPortNumber2 )
		{
			return ( stOMSPortNumber1.m_nPortNumber == stOMSPortNumber2.m_nPortNumber );
		}
		#endregion

		#region Not Equal to ( != ) Methods
		public	static	bool	operator != ( OMSPortNumber stOMSPortNumber1, OMSPortNumber stOMSPortNumber2 )
		{
			return	( ! ( stOMSPortNumber1.m_nPortNumber == stOMSPortNumber2.m_nPortNumber ) );
		}
		#endregion

		#region IDBInterface Members
		public override string ToString()
		{
			// Both text forms give plain decimal digits, e.g. "8080".
			return string.Format("{0}",m_nPortNumber);
		}

		public	string ToDBString()
		{
			return	m_nPortNumber.ToString();
		}
		#endregion
			
		public	static	OMSPortNumber	Parse( string	sPortNumber )
		{
			// ushort.Parse rejects bad input with exceptions: FormatException for non-numeric
			// text, OverflowException for values such as "70000" or "-1", and
			// ArgumentNullException for null.
			return	new	OMSPortNumber( ushort.Parse( sPortNumber ) );
		}
	}
}

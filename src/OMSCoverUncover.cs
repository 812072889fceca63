/*
 * Holds a single-character cover/uncover flag as a value type that converts implicitly to and from
 * char. Equality operators accept either another instance or a raw char, and both text forms
 * return the flag as a one-character string.
 */
using System;

namespace	RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// The char field is the only state, so a default instance holds '\0'.
	/// </summary>
	[Serializable]
	public	struct	OMSCoverUncover : IDBInterface
	{
		#region Conversion override methods
		private	char				m_cCoverUncover;

		public OMSCoverUncover( char	cCoverUncover )
		{
			m_cCoverUncover		= cCoverUncover;
		}

		public	static	implicit	operator	OMSCoverUncover( char	cCoverUncover )
		{
			return	new	OMSCoverUncover( cCoverUncover );
		}

		public	static	implicit	operator	char( OMSCoverUncover	stOMSCoverUncover )
		{
			return	stOMSCoverUncover.m_cCoverUncover;
		}
		#endregion		

		#region Overridden Methods

		public override bool Equals( object	obj )
		{
			if( obj == null || !( obj is OMSCoverUncover ) )
			{
				return false;
			}
			// Characters are compared exactly, so 'C' and 'c' are different flags.
			return	( this.m_cCoverUncover == ( ( OMSCoverUncover ) obj ).m_cCoverUncover );
		}

		public override int GetHashCode()
		{
			return	m_cCoverUncover.GetHashCode();
		}
		#endregion

		#region Equal to ( = ) methods

		public	static	bool	operator ==( OMSCoverUncover	stOMSCoverUncover1, OMSCoverUncover	stOMSCoverUncover2 )
		{
			return	( stOMSCoverUncover1.m_cCoverUncover == stOMSCoverUncover2.m_cCoverUncover );
		}

		public	static	bool	operator ==( OMSCoverUncover	stOMSCoverUncover, char cCoverUncover )
		{
			// Allows a direct test against a literal such as 'C' without wrapping it first.
			return	( stOMSCoverUncover.m_cCoverUncover == cCoverUncover );
		}
		#endregion

		#region Not Equal to ( != ) methods
		public	static	bool	operator !=( OMSCoverUncover	stOMSCoverUncover1, OMSCoverUncover	stOMSCoverUncover2 )
		{
			return	( !( stOMSCoverUncover1.m_cCoverUncover == stOMSCoverUncover2.m_cCoverUncover ) );
		}

		public	static	bool	operator !=( OMSCoverUncover	stOMSCoverUncover, char cCoverUncover )
		{
			return	( !( stOMSCoverUncover.m_cCoverUncover == cCoverUncover ) );
		}
		#endregion

		#region	IDBInterface Members

		public override string ToString()
		{
			// Always a one-character string; a default instance yields a string holding '\0', not
			// "".
			return	m_cCoverUncover.ToString();
		}

		public	string ToDBString()
		{
			return	m_cCoverUncover.ToString();
		}
		#endregion		

	}
}

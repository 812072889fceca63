/*
 * Wraps a 64-bit request reference id in a value type that converts implicitly to and from long,
 * so ids can be passed as raw numbers. Equality, hashing and both text forms read the single long
 * field.
 */
using System;

namespace	RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// The long field is the only state, so a default instance holds 0.
	/// </summary>
	[Serializable]
	public	struct	OMSRequestReferenceID			: IDBInterface
	{
		private		long		m_nRequestReferenceId;
		
		public OMSRequestReferenceID( long nRequestReferenceId )
		{
			m_nRequestReferenceId = nRequestReferenceId;
		}

		public	static implicit	operator	OMSRequestReferenceID( long	nRequestReferenceId )
		{
			return	new OMSRequestReferenceID( nRequestReferenceId );
		}

		public static implicit	operator	long( OMSRequestReferenceID stOMSRequestReferenceID )
		{
			return stOMSRequestReferenceID.m_nRequestReferenceId;
		}

		#region	Overridden methods
		public override bool Equals( object	obj )
		{
			if( obj == null || !( obj is OMSRequestReferenceID ) )
			{
				return false;
			}
			// A boxed long fails the type test, so only another boxed OMSRequestReferenceID can
			// compare equal.
			return	( this.m_nRequestReferenceId == ( ( OMSRequestReferenceID ) obj ).m_nRequestReferenceId );
		}

		public override int GetHashCode()
		{
			return m_nRequestReferenceId.GetHashCode();
		}
		#endregion

		#region Equal to( == ) methods
		public	static	bool	operator == ( OMSRequestReferenceID stOMSRequestReferenceID1, OMSRequestReferenceID stOMSRequestReferenceID2 )
		{
			// Since an int converts implicitly to long and then to this struct, a small literal
			// such as 5 can be compared directly.
			return	( stOMSRequestReferenceID1.m_nRequestReferenceId == stOMSRequestReferenceID2.m_nRequestReferenceId );
		}
		#endregion

		#region Not Equal to ( != ) methods
		public	static	bool	operator != ( OMSRequestReferenceID stOMSRequestReferenceID1, OMSRequestReferenceID stOMSRequestReferenceID2 )
		{
			return	( ! ( stOMSRequestReferenceID1.m_nRequestReferenceId == stOMSRequestReferenceID2.m_nRequestReferenceId ) );
		}
		#endregion

		#region	IDBInterface	Members
		public override string ToString()
		{
			// Both text forms give the same decimal digits, e.g. "9000000000" for that value.
			return string.Format("{0}",m_nRequestReferenceId);
		}

		public	string ToDBString()
		{
			return	m_nRequestReferenceId.ToString();
		}
		#endregion		
	}
}

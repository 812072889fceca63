/*
 * Wraps an int thread id in a value type that converts implicitly to and from int; equality,
 * hashing and both text forms use that one field.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// The int field is the only state, so a default instance holds 0.
	/// </summary>
	[Serializable]
	public struct OMSThreadID : IDBInterface
	{
		private	int					m_nThreadId;

		public OMSThreadID( int nThreadId )
		{
			m_nThreadId	= nThreadId;
		}

		public	static	implicit	operator	OMSThreadID( int	nThreadId )
		{
			return	new OMSThreadID( nThreadId );
		}

		public	static	implicit	operator	int( OMSThreadID stOMSThreadID )
		{
			return stOMSThreadID.m_nThreadId;
		}

		#region	Overridden methods
		public override bool Equals( object	obj )
		{
			if( obj == null || !( obj is OMSThreadID ) )
			{
				return false;
			}
			// Only a boxed OMSThreadID matches; a boxed int with the same number returns false.
			return	( this.m_nThreadId == ( ( OMSThreadID ) obj ).m_nThreadId );
		}

		public override int GetHashCode()
		{
			return m_nThreadId.GetHashCode();
		}
		#endregion
		
		#region Equal to ( == ) methods
		public	static	bool	operator == ( OMSThreadID stOMSThreadID1, OMSThreadID stOMSThreadID2 )
		{
			// A raw int on either side is wrapped through the implicit conversion before the
			// fields are compared.
			return stOMSThreadID1.m_nThreadId == stOMSThreadID2.m_nThreadId;
		}
		#endregion

		#region Not Equal to ( != ) methods
		public	static	bool	operator != ( OMSThreadID stOMSThreadID1, OMSThreadID stOMSThreadID2 )
		{
			return	( ! ( stOMSThreadID1.m_nThreadId == stOMSThreadID2.m_nThreadId ) );
		}
		#endregion

		#region IDBInterface Members
		public override string ToString()
		{
			// Both text forms give the same decimal digits, e.g. "12" for 12.
			return string.Format("{0}",m_nThreadId);
		}

		public	string ToDBString()
		{
			return	m_nThreadId.ToString();
		}
		#endregion		
	}
}

/*
 * Wraps an int mail task identifier in a value type that converts implicitly to and from int;
 * equality, hashing and text all use that one field.
 */
using System;

namespace	RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// The int field is the only state, so a default instance holds 0.
	/// </summary>
	[Serializable]
	public	struct	OMSMailTaskID			: IDBInterface
	{
		private		int		baseVar;
		
		public OMSMailTaskID(  int groupID )
		{
			baseVar = groupID;
		}

		public	static implicit	operator	OMSMailTaskID(  int	groupID )
		{
			return	new OMSMailTaskID( groupID );
		}

		public static implicit	operator	int( OMSMailTaskID omsPort )
		{
			return omsPort.baseVar;
		}

		#region	Overridden methods
		public override bool Equals( object	obj )
		{
			if( obj == null || !( obj is OMSMailTaskID ) )
			{
				return false;
			}
			// A boxed int fails the type test, so only another boxed OMSMailTaskID can compare
			// equal.
			return	( this.baseVar == ( ( OMSMailTaskID ) obj ).baseVar );
		}

		public override int GetHashCode()
		{
			return baseVar.GetHashCode();
		}
		#endregion

		#region Equal to( == ) methods
		public	static	bool	operator == ( OMSMailTaskID OMSMailTaskID1, OMSMailTaskID OMSMailTaskID2 )
		{
			return	( OMSMailTaskID1.baseVar == OMSMailTaskID2.baseVar );
		}
		#endregion

		#region Not Equal to ( != ) methods
		public	static	bool	operator != ( OMSMailTaskID OMSMailTaskID1, OMSMailTaskID OMSMailTaskID2 )
		{
			return	( ! ( OMSMailTaskID1.baseVar == OMSMailTaskID2.baseVar ) );
		}
		#endregion

		#region	IDBInterface	Members
		public override string ToString()
		{
			// Both text forms give the same decimal digits, e.g. "17" for 17.
			return string.Format("{0}",baseVar);
		}

		public	string ToDBString()
		{
			return	baseVar.ToString();
		}
		#endregion		
	}
}

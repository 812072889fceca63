/*
 * Wraps an int event initiator reference in a value type that converts implicitly to and from int.
 * Equality, hashing and both text forms all read the single int field, and a default instance
 * holds 0.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSEventInitiatorReference.
	/// </summary>
	/// 

	[Serializable]
	public	struct	OMSEventInitiatorReference: IDBInterface
	{
		#region Conversion Override Methods
		/// <summary>
		/// The only state; the implicit conversions copy it unchanged in both directions.
		/// </summary>
		private	int						baseVar;

		public	OMSEventInitiatorReference( int	eventInitiator )
		{
			baseVar = eventInitiator;
		}

		public	static	implicit	operator	OMSEventInitiatorReference( int	eventInitiator )
		{
			return	new	OMSEventInitiatorReference( eventInitiator );
		}

		public	static	implicit	operator	int( OMSEventInitiatorReference	omsEventInitiatorReference )
		{
			return	omsEventInitiatorReference.baseVar;			
		}
		#endregion

		#region	Overridden Methods
		public override bool Equals(object obj)
		{
			if( obj == null || !( obj is OMSEventInitiatorReference ) )
			{
				return false;
			}
			// Only a boxed instance of this struct matches; a boxed int such as (object)7 fails
			// the type test and returns false.
			return	( this.baseVar == ( ( OMSEventInitiatorReference ) obj ).baseVar );
		}

		public override int GetHashCode()
		{
			return	baseVar.GetHashCode();
		}
		#endregion

		#region	Equal to operator methods
		public	static	bool	operator==( OMSEventInitiatorReference	omsEventInitiatorReference1, OMSEventInitiatorReference	omsEventInitiatorReference2 )
		{
			// Compares the int fields; an int on either side is first wrapped through the implicit
			// conversion.
			return	( omsEventInitiatorReference1.baseVar == omsEventInitiatorReference2.baseVar );
		}
		#endregion

		#region Not equal to operator methods
		public	static	bool	operator!=( OMSEventInitiatorReference	omsEventInitiatorReference1, OMSEventInitiatorReference	omsEventInitiatorReference2 )
		{
			return	( !( omsEventInitiatorReference1.baseVar == omsEventInitiatorReference2.baseVar ) );
		}
		#endregion

		#region	IDBInterface Implementation
		public override string ToString()
		{
			// Both text forms produce the same decimal digits, e.g. "42" for 42.
			return string.Format("{0}",baseVar);
		}

		public	string ToDBString()
		{
			return	baseVar.ToString();
		}
		#endregion		
	}
}

/*
 * Wraps a short identifier in a value type that converts implicitly to and from short, so it can
 * be passed wherever the raw number is expected. Equality, hashing and both text forms all read
 * the one short field, and a default instance holds 0.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSCommonInformationAttributeIdentifier.
	/// </summary>
	/// 
	[Serializable]
	public	struct	OMSCommonInformationAttributeIdentifier	: IDBInterface
	{
		/// <summary>
		/// The only state; the implicit conversions copy it in and out unchanged, so the full short
		/// range from -32768 to 32767 passes through.
		/// </summary>
		private		short	m_nCommonInformationAttributeIdentifier;

		public OMSCommonInformationAttributeIdentifier( short nCommonInformationAttributeIdentifier )
		{
			m_nCommonInformationAttributeIdentifier = nCommonInformationAttributeIdentifier ;
		}

		public	static	implicit	operator	short( OMSCommonInformationAttributeIdentifier	stOMSCommonInformationAttributeIdentifier )
		{
			return	stOMSCommonInformationAttributeIdentifier.m_nCommonInformationAttributeIdentifier;
		}

		public	static	implicit	operator	OMSCommonInformationAttributeIdentifier( short	nCommonInformationAttributeIdentifier )
		{
			return	new	OMSCommonInformationAttributeIdentifier( nCommonInformationAttributeIdentifier );
		}

		#region	Overridden Methods

		public override bool Equals( object	obj )
		{
			if( obj == null || !( obj is OMSCommonInformationAttributeIdentifier ) )
			{
				return false;
			}
			// Only a boxed instance of this struct can match: passing a boxed short such as
			// (object)(short)5 fails the type test and returns false, even when the field is 5.
			return	( this.m_nCommonInformationAttributeIdentifier == ( ( OMSCommonInformationAttributeIdentifier ) obj ).m_nCommonInformationAttributeIdentifier );
		}

		public override int GetHashCode()
		{
			return	m_nCommonInformationAttributeIdentifier.GetHashCode();
		}
		#endregion

		#region	Equal to ( == ) Methods

		public	static	bool	operator ==( OMSCommonInformationAttributeIdentifier	stOMSCommonInformationAttributeIdentifier1, OMSCommonInformationAttributeIdentifier	stOMSCommonInformationAttributeIdentifier2 )
		{
			// Compares the short fields alone; because short converts implicitly into this struct,
			// a raw short on either side is first wrapped and then compared.
			return	( stOMSCommonInformationAttributeIdentifier1.m_nCommonInformationAttributeIdentifier == stOMSCommonInformationAttributeIdentifier2.m_nCommonInformationAttributeIdentifier );
		}
		#endregion

		#region	Not Equal to ( != ) Methods

		public	static	bool	operator!=( OMSCommonInformationAttributeIdentifier	stOMSCommonInformationAttributeIdentifier1, OMSCommonInformationAttributeIdentifier	stOMSCommonInformationAttributeIdentifier2 )
		{
			return	( !( stOMSCommonInformationAttributeIdentifier1.m_nCommonInformationAttributeIdentifier == stOMSCommonInformationAttributeIdentifier2.m_nCommonInformationAttributeIdentifier ) );
		}
		#endregion

		#region	IDBInterface	Members

		public override string ToString()
		{
			// ToString and ToDBString yield the same decimal text, e.g. "-12" for a field of -12.
			return string.Format("{0}",m_nCommonInformationAttributeIdentifier);
		}

		public	string ToDBString()
		{
			return	m_nCommonInformationAttributeIdentifier.ToString();
		}
		#endregion		
	}
}

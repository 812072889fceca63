/*
 * Holds a two-character contract series code as a two-byte array, marshalled inline as exactly two
 * unsigned bytes. Text goes in and out through Methods.Instance helpers: the constructor, Parse
 * and the implicit conversion from string allocate the array and fill it from text, while
 * StringConversion, ToString, ToDBString and the implicit conversion to string read the bytes back
 * as text. Equality and hashing compare that converted text, not the bytes, and the indexer gives
 * raw byte access.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	///	Summary description for OMSContractSeries.
	/// </summary>
	/// 
	[Serializable]
	public	struct	OMSContractSeries : IDBInterface
	{
		#region Member declarations
		private	const	int			m_nCapacity	=	2;

		/// <summary>
		/// Public and fixed at two elements by SizeConst for marshalling; the constructor allocates
		/// exactly Length bytes to match.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = m_nCapacity, ArraySubType = UnmanagedType.U1 )]
		public	byte []	   		m_ByteArray;

		#endregion

		#region static properties

		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}

		#endregion

		#region Property methods
		
		/// <summary>
		/// Reads the bytes as text through the helper; the setter passes the array by reference
		/// together with the capacity, so the helper receives both the buffer and its two-byte
		/// limit.
		/// </summary>
		public	string StringConversion 
		{
			get         
			{
				return Methods.Instance.ConvertToString( m_ByteArray );
			}
			set
			{
				Methods.Instance.ConvertToByteArray( ref m_ByteArray, value, m_nCapacity );
			}
		}

		public string SubString( int index, int count )
		{
			return	Methods.Instance.SubString( m_ByteArray, index, count ); 
		}

		#endregion

		#region Constructor methods

		public	OMSContractSeries( string	sContractSeries )
		{
			// The array is allocated at the marshalled size before the helper fills it from the
			// text.
			m_ByteArray	= new byte[ Length ];				
			Methods.Instance.ConvertToByteArray( ref m_ByteArray, sContractSeries, m_nCapacity );
		}
		#endregion

		#region Implicit conversion methods

		public	static	implicit	operator	OMSContractSeries( string	sContractSeries )
		{
			return	new OMSContractSeries( sContractSeries );
		}
		#endregion

		#region Indexer methods
		/// <summary>
		/// Raw byte access; for a constructed instance valid indexes are 0 and 1, and any other
		/// index makes the array access throw IndexOutOfRangeException.
		/// </summary>
		public	byte	this[ int index ]
		{
			get
			{
				try
				{
					return ( m_ByteArray[ index ] );
				}
				catch( Exception ex )
				{
					throw ex;
				}
			}
			set
			{
				try
				{
					m_ByteArray[ index ] = value;
				}
				catch( Exception ex )
				{
					throw ex;
				}
			}
		}
		#endregion

		#region	Conversion override methods
		public	static	implicit	operator	string (	OMSContractSeries	stOMSContractSeries )
		{
			return stOMSContractSeries.StringConversion;
		}
		#endregion

		#region Overridden methods
		public override int GetHashCode()
		{
			// Hashing the converted text keeps the hash consistent with Equals, which also
			// compares text.
			return	StringConversion.GetHashCode();
		}

		public override bool Equals( object	obj )
		{
			if( obj == null )
			{
				return	false;
			}
			if( !( obj is OMSContractSeries ) )
			{
				return	false;
			}
			return	( this.StringConversion.Equals( ( ( OMSContractSeries ) obj ).StringConversion ) );
		}
		#endregion

		#region "Equals operators" methods 

		public	static	bool	operator ==(	OMSContractSeries	stOMSContractSeries1, OMSContractSeries	stOMSContractSeries2 )
		{
			return	( stOMSContractSeries1.Equals( stOMSContractSeries2 ) );
		}

		public	static	bool	operator ==(	OMSContractSeries	stOMSContractSeries, string	sContractSeries )
		{
			// String.Equals here is an exact ordinal comparison of the converted text with the
			// given string.
			return	( stOMSContractSeries.StringConversion.Equals( sContractSeries ) );
		}
		#endregion

		#region "Not Equal to operators" methods 

		public	static	bool	operator !=(	OMSContractSeries	stOMSContractSeries1, OMSContractSeries	stOMSContractSeries2 )
		{
			return	( !stOMSContractSeries1.Equals( stOMSContractSeries2 ) );
		}

		public	static	bool	operator !=(	OMSContractSeries	stOMSContractSeries, string	sContractSeries )
		{
			return	( !stOMSContractSeries.StringConversion.Equals( sContractSeries ) );
		}
		#endregion

		#region IDBInterface Members

		public override string ToString()
		{
			return StringConversion;
		}
		
		public	static	OMSContractSeries	Parse( string sContractSeries )
		{
			return new OMSContractSeries( sContractSeries );
		}

		public	string ToDBString()
		{
			return StringConversion;
		}

		#endregion	
	}
}

/*
 * Holds a key alias of at most 20 characters in a value type whose string field is marshalled as
 * an inline fixed-length buffer. Construction from string or char array, directly or through
 * implicit conversion, keeps the first 20 characters unchanged in case. ToString, ToDBString and
 * the implicit string conversion turn a null field, as in a default instance, into "", while
 * equality and hashing use the stored field as it is.
 */
using System;
using System.Runtime.InteropServices;

namespace	RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSKeyAlias.
	/// </summary>
	[Serializable]
	public	struct	OMSKeyAlias: IDBInterface
	{
		/// <summary>
		/// Usable length; the marshalling size adds one slot for the terminating null character.
		/// </summary>
		private const int capacity	=	20;

		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = (capacity + 1))]
		private string					m_RootString;

		#region "Property(s)"

		public static int Length	
		{
			get
			{
				return capacity;
			}
		}

		#endregion

		public OMSKeyAlias( string	sKeyAlias )
		{
			if(sKeyAlias == null)
			{
				// Null input becomes an empty string instead of failing in Substring.
				sKeyAlias	= string.Empty;
			}

			// Example: a 24-character alias keeps its first 20 characters, and a 6-character alias
			// is stored whole.
			m_RootString	= sKeyAlias.Substring( 0, Math.Min( sKeyAlias.Length, capacity ) );
		}

		public OMSKeyAlias( char [] sKeyAlias )
		{
			// Same 20-character cut, taken from the start of the array.
			m_RootString	= new string( sKeyAlias, 0, Math.Min( sKeyAlias.Length, capacity ) );
		}

		#region Implicit Conversion Methods
		public static implicit operator OMSKeyAlias( string	sKeyAlias )
		{
			return	new OMSKeyAlias( sKeyAlias );
		}

		public static implicit operator OMSKeyAlias( char[] sKeyAlias )
		{
			return	new OMSKeyAlias( sKeyAlias );
		}

		public static implicit operator string( OMSKeyAlias sKeyAlias )
		{
			if( sKeyAlias.m_RootString != null )
			{
				return	sKeyAlias.m_RootString;
			}
			else
			{
				return "";	
			}
		}
		#endregion

		#region Overridden Methods
		public override bool Equals( object	obj )
		{
			if( obj == null || !( obj is OMSKeyAlias ) )
			{
				return false;
			}
			// The raw fields are compared, so a default instance with a null field differs from
			// one built from "".
			return	( this.m_RootString == ( ( OMSKeyAlias ) obj ).m_RootString );
		}

		public override int GetHashCode()
		{
			if(m_RootString != null)
			{
				return m_RootString.GetHashCode();
			}
			return 0;
		}
		#endregion

		#region Equal to ( == ) Methods

		public static bool operator ==( OMSKeyAlias sKeyAlias1 , OMSKeyAlias sKeyAlias2 )
		{
			return	( sKeyAlias1.m_RootString == sKeyAlias2.m_RootString );
		}

		public static bool operator ==( OMSKeyAlias sKeyAlias, string strKeyAlias )
		{
			// The string operand is neither truncated nor altered, so a 25-character string never
			// equals a stored alias, which is at most 20 characters.
			return	( sKeyAlias.m_RootString == strKeyAlias );
		}

		#endregion

		#region Not Equal to ( != ) Methods

		public static bool operator !=( OMSKeyAlias sKeyAlias1 , OMSKeyAlias sKeyAlias2 )
		{
			return	( sKeyAlias1.m_RootString != sKeyAlias2.m_RootString );
		}

		public static bool operator !=( OMSKeyAlias sKeyAlias, string sString )
		{
			return	( sKeyAlias.m_RootString != sString );
		}

		#endregion

		#region IDBInterface Members
		public override	string ToString()
		{
			if( m_RootString != null )
			{
				return	m_RootString;
			}
			else
			{
				return "";
			}
		}

		public	string ToDBString()
		{
			if( m_RootString != null )
			{
				return	m_RootString;
			}
			else
			{
				return "";
			}
		}

		#endregion
	}
}

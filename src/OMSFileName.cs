/*
 * Holds a file name of at most 25 characters in a value type whose string field is marshalled as
 * an inline fixed-length buffer. The constructors and implicit conversions from string or char
 * array truncate longer input but keep its case, and every way of reading the text back returns ""
 * when the field is null, as in a default instance. Equality and hashing compare the stored field
 * directly.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSFileName.
	/// </summary>

	[Serializable]
	public	struct	OMSFileName
	{
		/// <summary>
		/// Usable length; the marshalled buffer adds one slot for the terminating null character.
		/// </summary>
		private const int				capacity	=	25;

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

		public OMSFileName( string	sFileName )
		{
			if(sFileName == null)
			{
				// Null is turned into an empty string so Substring below has input to work on.
				sFileName	= string.Empty;
			}

			// A 30-character name keeps its first 25 characters; a shorter one is stored whole,
			// e.g. 10 characters stay 10.
			m_RootString	= sFileName.Substring( 0, Math.Min( sFileName.Length, capacity ) );
		}

		public OMSFileName( char [] sFileName )
		{
			// Same 25-character cut, taken from the start of the array.
			m_RootString	= new string( sFileName, 0, Math.Min( sFileName.Length, capacity ) );
		}

		#region Implicit Conversion Methods
		public static implicit operator OMSFileName( string	sFileName )
		{
			return	new OMSFileName( sFileName );
		}

		public static implicit operator OMSFileName( char[] sFileName )
		{
			return	new OMSFileName( sFileName );
		}

		public static implicit operator string( OMSFileName sFileName )
		{
			if( sFileName.m_RootString != null )
			{
				return	sFileName.m_RootString;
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
			if( obj == null || !( obj is OMSFileName ) )
			{
				return false;
			}
			// The raw fields are compared, so a default instance with a null field does not equal
			// one built from "".
			return	( this.m_RootString == ( ( OMSFileName ) obj ).m_RootString );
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

		public static bool operator == ( OMSFileName sFileName1, OMSFileName sFileName2 )
		{
			return	( sFileName1.m_RootString == sFileName2.m_RootString );
		}

		public static bool operator == ( OMSFileName sFileName, string strFileName )
		{
			// The string is compared exactly as given: case matters, and a string longer than 25
			// characters cannot match because the stored value was truncated.
			return	( sFileName.m_RootString == strFileName );
		}

		#endregion

		#region Not Equal to ( != ) Methods

		public static bool operator != ( OMSFileName sFileName1, OMSFileName sFileName2 )
		{
			return	( sFileName1.m_RootString != sFileName2.m_RootString );
		}

		public static bool operator != ( OMSFileName sFileName, string sString )
		{
			return	( sFileName.m_RootString != sString );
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

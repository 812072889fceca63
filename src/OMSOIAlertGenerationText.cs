/*
 * Holds an alert text of at most 199 characters in a value type whose string field is marshalled
 * as an inline fixed-length buffer. Construction from string or char array, directly or through
 * implicit conversion, keeps the first 199 characters unchanged. ToString, ToDBString and the
 * implicit string conversion return "" when the field is null, as in a default instance, and
 * equality and hashing compare the stored field directly.
 */
using System;
using System.Runtime.InteropServices;

namespace	RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSOIAlertGenerationText.
	/// </summary>
	[Serializable]
	public	struct	OMSOIAlertGenerationText : IDBInterface
	{
		/// <summary>
		/// Usable length; SizeConst below is one larger to hold the terminating null character of
		/// the marshalled buffer.
		/// </summary>
		private const int capacity	=	199;

		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = (capacity + 1))]
		private string					m_alertGenerationText;

		#region "Property(s)"

		/// <summary>
		/// Reports the usable 199 characters, not the 200-character buffer size.
		/// </summary>
		public static int Length	
		{
			get
			{
				return capacity;
			}
		}

		#endregion

		public OMSOIAlertGenerationText( string	alertGenerationText )
		{
			if(alertGenerationText == null)
			{
				// Null input becomes an empty string, so the value is "" rather than a failed
				// Substring call.
				alertGenerationText	= string.Empty;
			}

			// Example: a 250-character text keeps its first 199 characters; a 50-character text is
			// stored whole.
			m_alertGenerationText	= alertGenerationText.Substring( 0, Math.Min( alertGenerationText.Length, capacity ) );
		}

		public OMSOIAlertGenerationText( char [] alertGenerationText )
		{
			// Same 199-character cut, taken from the start of the array.
			m_alertGenerationText	= new string( alertGenerationText, 0, Math.Min( alertGenerationText.Length, capacity ) );
		}

		#region Implicit Conversion Methods
		public static implicit operator OMSOIAlertGenerationText( string	alertGenerationText )
		{
			return	new OMSOIAlertGenerationText( alertGenerationText );
		}

		public static implicit operator OMSOIAlertGenerationText( char[] alertGenerationText )
		{
			return	new OMSOIAlertGenerationText( alertGenerationText );
		}

		public static implicit operator string( OMSOIAlertGenerationText alertGenerationText )
		{
			if( alertGenerationText.m_alertGenerationText != null )
			{
				return	alertGenerationText.m_alertGenerationText;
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
			if( obj == null || !( obj is OMSOIAlertGenerationText ) )
			{
				return false;
			}
			// The raw fields are compared, so a default instance with a null field does not equal
			// one built from "".
			return	( this.m_alertGenerationText == ( ( OMSOIAlertGenerationText ) obj ).m_alertGenerationText );
		}

		public override int GetHashCode()
		{
			if(m_alertGenerationText != null)
			{
				return m_alertGenerationText.GetHashCode();
			}
			return 0;
		}
		#endregion

		#region Equal to ( == ) Methods

		public static bool operator ==( OMSOIAlertGenerationText alertGenerationText1 , OMSOIAlertGenerationText alertGenerationText2 )
		{
			return	( alertGenerationText1.m_alertGenerationText == alertGenerationText2.m_alertGenerationText );
		}

		public static bool operator ==( OMSOIAlertGenerationText OMSOIAlertGenerationText, string alertGenerationText )
		{
			// The string is compared exactly as given, so any string longer than 199 characters
			// can never match the stored text.
			return	( OMSOIAlertGenerationText.m_alertGenerationText == alertGenerationText );
		}

		#endregion

		#region Not Equal to ( != ) Methods

		public static bool operator !=( OMSOIAlertGenerationText alertGenerationText1 , OMSOIAlertGenerationText alertGenerationText2 )
		{
			return	(alertGenerationText1.m_alertGenerationText != alertGenerationText2.m_alertGenerationText );
		}

		public static bool operator !=( OMSOIAlertGenerationText OMSOIAlertGenerationText, string alertGenerationText )
		{
			return	( OMSOIAlertGenerationText.m_alertGenerationText != alertGenerationText );
		}

		#endregion

		#region IDBInterface Members
		/// <summary>
		/// Returns the stored text unchanged, with no trimming, so padding spaces survive.
		/// </summary>
		public override	string ToString()
		{
			if( m_alertGenerationText != null )
			{
				return	m_alertGenerationText;
			}
			else
			{
				return "";
			}
		}

		public	string ToDBString()
		{
			if( m_alertGenerationText != null )
			{
				return	m_alertGenerationText;
			}
			else
			{
				return "";
			}
		}

		#endregion
	}
}

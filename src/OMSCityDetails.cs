/*
 * Holds a city text of at most 40 characters, stored upper-cased, as a value type whose string
 * field is marshalled as an inline fixed-length buffer. Every constructor, the implicit
 * conversions from string and char array, and Parse truncate the input and upper-case it. Reading
 * the text back through the implicit string conversion, ToString or ToDBString returns the stored
 * text, or "" when the field is null as in a default instance. Equality and ordering compare the
 * stored field directly, while ToString(IFormatProvider) also trims surrounding spaces.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSCityDetails.
	/// </summary>
	/// 
	[Serializable]
	public struct OMSCityDetails : IDBInterface, IComparable, IConvertible
	{
		/// <summary>
		/// Usable length in characters; the marshalling size below adds one slot because a by-value
		/// string buffer also holds the terminating null character.
		/// </summary>
		private const int	m_nCapacity = 40;

		[ MarshalAs( UnmanagedType.ByValTStr, SizeConst = (m_nCapacity + 1 ) )]
		private string						m_sCityDetails;

		#region Property(s)
		
		/// <summary>
		/// Reports the usable 40 characters, not the 41-character marshalled buffer size.
		/// </summary>
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		#endregion

		public OMSCityDetails( string sCityDetails )
		{
			// A null input is turned into an empty string, so the struct is built with "" instead
			// of failing in Substring.
			if( sCityDetails == null )
			{
				sCityDetails = "";
			}
			// Math.Min keeps short input whole and cuts long input: a 45-character string keeps
			// its first 40 characters, a 4-character one keeps all 4.
			m_sCityDetails	= sCityDetails.Substring( 0, Math.Min( sCityDetails.Length, m_nCapacity ) );
			// Because every constructor upper-cases, values built from "abc" and "ABC" store the
			// same text and compare equal.
			m_sCityDetails	= m_sCityDetails.ToUpper();
		}

		public OMSCityDetails( char [] sCityDetails )
		{
			// Same truncation as the string constructor, taken from the start of the array: a
			// 50-element array keeps its first 40 characters.
			m_sCityDetails	= new string( sCityDetails, 0, Math.Min( sCityDetails.Length, m_nCapacity ) );
			m_sCityDetails	= m_sCityDetails.ToUpper();
		}

		#region Implicit Conversion Methods
		public static implicit operator OMSCityDetails( string	sCityDetails )
		{
			return	new OMSCityDetails( sCityDetails );
		}

		public static implicit operator OMSCityDetails( char[] sCityDetails )
		{
			return	new OMSCityDetails( sCityDetails );
		}

		public static implicit operator string( OMSCityDetails	stOMSCityDetails )
		{
			// A default instance never runs a constructor and so has a null field; the conversion
			// reports that case as "".
			if( stOMSCityDetails.m_sCityDetails != null )
			{
				return	stOMSCityDetails.m_sCityDetails;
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
			if( obj == null || !( obj is OMSCityDetails ) )
			{
				return false;
			}
			// The raw fields are compared, so a default instance with a null field does not equal
			// one built from "", whose field is empty.
			return	( this.m_sCityDetails == ( ( OMSCityDetails ) obj ).m_sCityDetails );
		}

		public override int GetHashCode()
		{
			if( m_sCityDetails != null )
			{
				return m_sCityDetails.GetHashCode();
			}
			return	0;
		}
		#endregion

		#region Equal to ( == ) Methods

		public static bool operator ==( OMSCityDetails stOMSCityDetails1 , OMSCityDetails stOMSCityDetails2 )
		{
			return	( stOMSCityDetails1.m_sCityDetails == stOMSCityDetails2.m_sCityDetails );
		}

		public static bool operator ==( OMSCityDetails stOMSCityDetails, string sCityDetails )
		{
			// The string operand is neither truncated nor upper-cased, so a value built from "abc"
			// (stored "ABC") is not equal to "abc".
			return	( stOMSCityDetails.m_sCityDetails == sCityDetails );
		}

		#endregion

		#region Not Equal to ( != ) Methods

		public static bool operator !=( OMSCityDetails stOMSCityDetails1 , OMSCityDetails stOMSCityDetails2 )
		{
			return	( stOMSCityDetails1.m_sCityDetails != stOMSCityDetails2.m_sCityDetails );
		}

		public static bool operator !=( OMSCityDetails stOMSCityDetails, string sCityDetails )
		{
			return	( stOMSCityDetails.m_sCityDetails != sCityDetails );
		}

		#endregion

		#region IDBInterface Members
		public override	string ToString()
		{
			if( m_sCityDetails != null )
			{
				return	m_sCityDetails;
			}
			else
			{
				return "";
			}
		}

		public	static	OMSCityDetails	Parse( string sCityDetails )
		{
			return new OMSCityDetails( sCityDetails );
		}

		public	string ToDBString()
		{
			if( m_sCityDetails != null )
			{
				return	m_sCityDetails;
			}
			else
			{
				return "";			
			}
		}
		#endregion

		#region IComparable Members

		public int CompareTo( object o )
		{
			OMSCityDetails stOMSCityDetails	= ( OMSCityDetails )o;
			// The argument must be a boxed OMSCityDetails for the cast to succeed; String.Compare
			// is culture-sensitive and orders a null field before any string.
			return	String.Compare( m_sCityDetails, stOMSCityDetails.m_sCityDetails );
		}

		#endregion

		#region IConvertible Members

		public TypeCode GetTypeCode()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public bool ToBoolean(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public byte ToByte(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public char ToChar(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public DateTime ToDateTime(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public decimal ToDecimal(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public double ToDouble(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public short ToInt16(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public int ToInt32(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public long ToInt64(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public sbyte ToSByte(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public float ToSingle(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public string ToString(IFormatProvider provider)
		{
			if( m_sCityDetails != null )
			{
				// Unlike ToString(), this form trims leading and trailing white space from the
				// stored text.
				return m_sCityDetails.Trim();
			}
			else
			{
				return "";
			}
		}

		public object ToType(Type conversionType, IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public ushort ToUInt16(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public uint ToUInt32(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public ulong ToUInt64(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion
	}
}

/*
 * Wraps a buy/sell indicator enum value in a reference type so it can be compared, hashed, printed
 * as a one-letter code and read back from that code. ToString maps the enum's numeric value 0 to
 * "B" and any other value to "S", and Parse turns "B" and "S" back into the BUY and SELL members.
 * Equals, GetHashCode and CompareTo all defer to the wrapped enum value, so two wrappers behave as
 * equal exactly when their indicators are.
 */
using System;
using System.Runtime.InteropServices;

namespace	RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for BUYSELLINDICATORWrapper.
	/// </summary>
	/// 
	[Serializable]
	[StructLayout( LayoutKind.Sequential, CharSet=CharSet.Ansi,Pack=1)]
	public	class	BUYSELLINDICATORWrapper : IComparable, IConvertible
	{
		/// <summary>
		/// The single wrapped value; it can be replaced after construction through Indicator, which
		/// changes the result of every comparison and text method below.
		/// </summary>
		BUYSELLINDICATOR	m_indicator;
		
		public BUYSELLINDICATOR	Indicator
		{
			get
			{
				return m_indicator;
			}
			set	
			{
				m_indicator = value;
			}
		}


		public BUYSELLINDICATORWrapper( BUYSELLINDICATOR	indicator )
		{
			m_indicator	=	indicator;
		}

		#region IComparable Members

		public int CompareTo(object obj)
		{
			// Ordering follows the enum's underlying numeric values, the usual rule of
			// Enum.CompareTo, so a member with value 0 sorts before one with value 1.
			return m_indicator.CompareTo((obj as BUYSELLINDICATORWrapper).m_indicator);
		}

		#endregion

		#region Overridden Methods
		public override	string ToString()
		{
			// The test is on the number, not the member name: an indicator whose underlying value
			// is 0 prints "B", and any other value, such as 1 or -1, prints "S".
			if( ( short ) m_indicator == 0 )
			{
				return	"B" ;
			}
			else
			{
				return	"S" ;
			}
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
			// This text comes from the enum's own IConvertible conversion, so it can differ from
			// the one-letter code that ToString() returns.
			return (( IConvertible)m_indicator).ToString(provider);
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

		#region Overridden Methods
		public	override	bool	Equals(object obj)
		{
			// A null argument or any object that is not a wrapper fails the type test and compares
			// unequal.
			if( !( obj is BUYSELLINDICATORWrapper ) )
			{
				return false;
			}
			return	m_indicator.Equals((obj as BUYSELLINDICATORWrapper).m_indicator);
		}

		public	override	int	GetHashCode()
		{
			// Hashing the wrapped value keeps the hash consistent with Equals, so equal wrappers
			// land in the same hash bucket.
			return	m_indicator.GetHashCode();
		}
		#endregion
		
		public static BUYSELLINDICATORWrapper Parse( string val )
		{
			// Matching is exact and case-sensitive: "b", " B" or null all reach the final branch
			// and yield null, so callers must check the result before using it.
			if( val == "B" )
			{
				return new BUYSELLINDICATORWrapper( BUYSELLINDICATOR.BUY );
			}
			else if( val == "S" )
			{
				return new BUYSELLINDICATORWrapper( BUYSELLINDICATOR.SELL );
			}
			else
			{
				return null;
			}
		}
	}
}

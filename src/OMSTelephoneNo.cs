/*
 * Holds a telephone number as text of at most 40 characters in a struct, truncating longer input.
 * It converts implicitly to and from string and from char arrays. Equality works against instances
 * or plain strings, CompareTo orders numbers by ordinal character codes, and Parse runs the string
 * constructor. Through IConvertible, ToString(IFormatProvider) returns the same text as ToString.
 * A default instance has a null field, which the text members turn into an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	#region Client Management structures
	/// <summary>
	/// Enhanced Data type to record TelephoneNumber.
	/// </summary>
	[Serializable()]
	public struct OMSTelephoneNo:IDBInterface, IComparable, IConvertible
	{
		/// <summary>
		/// This limit applies to both constructors and to Length; the marshaling size below adds
		/// one for the terminator.
		/// </summary>
		private const int m_nCapacity = 40;
        
		// maximum size of 40 bytes
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
		private string m_sTelephoneNo;

		#region Required for Reflection
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		#endregion

		#region Constructors
		public OMSTelephoneNo(string sTelephoneNo)
		{
			if (sTelephoneNo == null)
			{
				sTelephoneNo = String.Empty;
			}
			// There is no digit or format check: any text is stored, cut to 40 characters.
			m_sTelephoneNo = sTelephoneNo.Substring(0, Math.Min(sTelephoneNo.Length, m_nCapacity));
		}

		public OMSTelephoneNo(char[] sTelephoneNo)
		{
			// Reads up to 40 characters from the start of the array.
			m_sTelephoneNo = new string(sTelephoneNo, 0, Math.Min(sTelephoneNo.Length, m_nCapacity));
		}
		#endregion
        
		#region Overloaded Operators

		public static implicit operator OMSTelephoneNo(string sTelephoneNo)
		{
			return new OMSTelephoneNo(sTelephoneNo);
		}

		public static implicit operator OMSTelephoneNo(char[] sTelephoneNo)
		{
			return new OMSTelephoneNo(sTelephoneNo);
		}

		public static implicit operator string(OMSTelephoneNo stOMSTelephoneNo)
		{
			if (stOMSTelephoneNo.m_sTelephoneNo != null)
			{
				return stOMSTelephoneNo.m_sTelephoneNo;
			}
			else
			{
				return "";
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSTelephoneNo))
			{
				return false;
			}
			else
			{
				// Uses ordinal equality on the raw fields, so "555 1234" and "5551234" are
				// different numbers here, and null differs from "".
				return this.m_sTelephoneNo == ((OMSTelephoneNo)obj).m_sTelephoneNo;
			}
		}

		public override int GetHashCode()
		{
			if (this.m_sTelephoneNo != null)
			{
				return this.m_sTelephoneNo.GetHashCode();
			}
			else
			{
				return 0;
			}
		}

		public static bool operator ==(OMSTelephoneNo stOMSTelephoneNo1, OMSTelephoneNo stOMSTelephoneNo2)
		{
			return stOMSTelephoneNo1.m_sTelephoneNo == stOMSTelephoneNo2.m_sTelephoneNo;
		}

		/// <summary>
		/// Lets callers compare directly with a string literal, using the stored, possibly
		/// truncated text.
		/// </summary>
		public static bool operator ==(OMSTelephoneNo stOMSTelephoneNo, string sTelephoneNo)
		{
			return stOMSTelephoneNo.m_sTelephoneNo == sTelephoneNo;
		}

		public static bool operator !=(OMSTelephoneNo stOMSTelephoneNo1, OMSTelephoneNo stOMSTelephoneNo2)
		{
			return stOMSTelephoneNo1.m_sTelephoneNo != stOMSTelephoneNo2.m_sTelephoneNo;
		}

		public static bool operator !=(OMSTelephoneNo stOMSTelephoneNo, string sTelephoneNo)
		{
			return stOMSTelephoneNo.m_sTelephoneNo != sTelephoneNo;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			if (m_sTelephoneNo != null)
			{
				return m_sTelephoneNo;
			}
			else
			{
				return "";
			}
		}
		#endregion
        
		#region Static Members and Methods
		/// <summary>
		/// Never fails on format: null gives an empty number, and long text is truncated as in the
		/// constructor.
		/// </summary>
		public static OMSTelephoneNo Parse(string sTelephoneNo)
		{
            return new OMSTelephoneNo(sTelephoneNo);
		}
		#endregion

		#region IDBInterface Members
		/// <summary>
		/// Returns the string representation in Database string 
		/// format of the current object instance
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			if (m_sTelephoneNo != null)
				return m_sTelephoneNo ;
			else
				return "";
		}
		#endregion
		
		#region IComparable Member
		/// <summary>
		/// Unboxes the argument, so a null argument or one of another type throws.
		/// </summary>
		public int CompareTo(object o)
		{
			OMSTelephoneNo p = (OMSTelephoneNo)o;
			// String.CompareOrdinal compares character codes and places null before any string, so
			// a default instance sorts first. Because the comparison goes character by character,
			// "10" sorts before "9", and "+44" sorts before "0".
			return String.CompareOrdinal(m_sTelephoneNo , p.m_sTelephoneNo);
		}
		#endregion

		#region IConvertable methods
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

		/// <summary>
		/// Ignores the provider and returns the stored text, or "" for a default instance, so
		/// Convert.ToString gives the telephone number unchanged.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			return this.ToString();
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
	#endregion

}

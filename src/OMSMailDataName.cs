/*
 * Holds text capped at 50 characters, built from a string or char array, with a null string
 * becoming empty. Conversions to string and ToString return the stored text or "" for a default
 * instance. Equality and hashing use the exact stored string, CompareTo uses culture-sensitive
 * String.Compare, and ToString(IFormatProvider) returns a trimmed form.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSMailDataName : IComparable, IConvertible
	{
		/// <summary>
		/// SizeConst is Length + 1 (51) so the marshalled buffer keeps room for the terminating
		/// null.
		/// </summary>
		[MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
		private string m_sFormatName;
		private const int m_nCapacity = 50;
		public static int Length { get { return m_nCapacity; } }
		
		public OMSMailDataName(string sFormatName)
		{
			if (sFormatName == null)
			{
				sFormatName = string.Empty;
			}
			// Truncates to 50 characters, e.g. 60 characters in gives the first 50; shorter text
			// is kept whole.
			m_sFormatName = sFormatName.Substring(0, Math.Min(sFormatName.Length, OMSMailDataName.m_nCapacity));
		}

		public OMSMailDataName(char[] sFormatName)
		{
			// A null array throws NullReferenceException on Length rather than becoming empty
			// text.
			m_sFormatName = new string(sFormatName, 0, Math.Min(sFormatName.Length, OMSMailDataName.m_nCapacity));
		}

		public static implicit operator OMSMailDataName(string sFormatName)
		{
			return new OMSMailDataName(sFormatName);
		}

		public static implicit operator OMSMailDataName(char[] sFormatName)
		{
			return new OMSMailDataName(sFormatName);
		}

		/// <summary>
		/// Maps a default instance's null field to "" so the result is never null.
		/// </summary>
		public static implicit operator string(OMSMailDataName stOMsFormatName)
		{
			if (stOMsFormatName.m_sFormatName != null)
			{
				return stOMsFormatName.m_sFormatName;
			}
			return "";
		}

		public override bool Equals(object obj)
		{
			if ( ( obj == null ) || !(obj is OMSMailDataName) ) 
			{
				return false;
			}
			
			// Exact, case-sensitive match on the stored text, so "Abc" differs from "abc" and
			// trailing spaces count, unlike the trimmed ToString(IFormatProvider).
			return ( this.m_sFormatName == ( ( OMSMailDataName ) obj ).m_sFormatName );
		}

		public override int GetHashCode()
		{
			// Null maps to 0 so a default instance can still be hashed.
			if (this.m_sFormatName != null)
			{
				return this.m_sFormatName.GetHashCode();
			}
			return 0;
		}

		public static bool operator == (OMSMailDataName stOMsFormatName1, OMSMailDataName stOMsFormatName2)
		{
			return ( stOMsFormatName1.m_sFormatName == stOMsFormatName2.m_sFormatName );
		}

		/// <summary>
		/// A default instance equals a null string under this operator but not an empty one.
		/// </summary>
		public static bool operator == (OMSMailDataName stOMsFormatName, string sFormatName)
		{
			return ( stOMsFormatName.m_sFormatName == sFormatName );
		}


		public static bool operator != (OMSMailDataName stOMsFormatName1, OMSMailDataName stOMsFormatName2)
		{
			return ( stOMsFormatName1.m_sFormatName != stOMsFormatName2.m_sFormatName );
		}

		public static bool operator != (OMSMailDataName stOMsFormatName, string sFormatName)
		{
			return ( stOMsFormatName.m_sFormatName != sFormatName );
		}


		public override string ToString()
		{
			if (this.m_sFormatName != null)
			{
				return this.m_sFormatName;
			}
			return "";
		}
		/// <summary>
		/// Goes through the string constructor, so it truncates and turns null into empty text
		/// instead of throwing.
		/// </summary>
		public static OMSMailDataName Parse(string sFormatName)
		{
			return new OMSMailDataName(sFormatName);
		}

		public int CompareTo(object o)
		{
			// Unboxing throws if o is null or not this struct type.
			OMSMailDataName f = (OMSMailDataName)o;
			// Culture-sensitive ordering; a null field sorts before any text.
			return String.Compare(this.m_sFormatName, f.m_sFormatName);
		}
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

		/// <summary>
		/// The provider is ignored; leading and trailing whitespace is removed, so "  Report  "
		/// gives "Report", whereas ToString() and the string conversion return the stored text
		/// unchanged.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			if (this.m_sFormatName != null)
			{
				return this.m_sFormatName.Trim();
			}
			return "";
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

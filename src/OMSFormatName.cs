/*
 * Holds a format name as a string capped at 50 characters, with sequential layout and a
 * 51-character marshalled buffer. It converts implicitly to and from strings and char arrays, uses
 * ordinal equality, and orders through IComparable. Unlike the neighbouring wrappers it does not
 * implement IDBInterface. The IFormatProvider overload of ToString trims whitespace, whereas
 * ToString() and the string conversion return the stored text unchanged. A null field, as in a
 * default instance, reads back as an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	[StructLayout(LayoutKind.Sequential)]
	public struct OMSFormatName : IComparable, IConvertible
	{
		const int m_nCapacity = 50;
		/// <summary>
		/// The extra character in SizeConst leaves room for the terminating null after a full
		/// 50-character name.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity+1)]
		private string m_sFormatName;
	
		/// <summary>
		/// Null is stored as empty and input past 50 characters is cut off; spaces within the first
		/// 50 characters are kept as they are.
		/// </summary>
		public OMSFormatName(string sFormatName)
		{
			if (sFormatName == null) 
			{
				sFormatName = string.Empty;
			}
			m_sFormatName = sFormatName.Substring(0, Math.Min(sFormatName.Length, m_nCapacity));
		}	
		
		/// <summary>
		/// Copies at most the first 50 characters of the array, which must not be null.
		/// </summary>
		public OMSFormatName(char[] sFormatName)
		{
			m_sFormatName = new string(sFormatName, 0, Math.Min(sFormatName.Length, m_nCapacity));
		}
	
		public static implicit operator OMSFormatName(string sFormatName)
		{
			return new OMSFormatName(sFormatName);
		}
	
		public static implicit operator OMSFormatName(char[] sFormatName)
		{
			return new OMSFormatName(sFormatName);
		}
		public static implicit operator string(OMSFormatName stOMsFormatName)
		{
			if (stOMsFormatName.m_sFormatName != null) 
			{
				return stOMsFormatName.m_sFormatName;
			}
			return "";
		}
		/// <summary>
		/// This is static and returns the fixed capacity of 50, not the length of the stored name.
		/// </summary>
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSFormatName)) 
			{
				return false;
			}
			return m_sFormatName == ((OMSFormatName) obj).m_sFormatName;
		}
	
		public override int GetHashCode()
		{
			if (m_sFormatName != null) 
			{
				return m_sFormatName.GetHashCode();
			}
			return 0;
		}
	
		public static bool operator==(OMSFormatName stOMsFormatName1, OMSFormatName stOMsFormatName2)
		{
			return stOMsFormatName1.m_sFormatName == stOMsFormatName2.m_sFormatName;
		}
		public static bool operator==(OMSFormatName stOMsFormatName, string sFormatName)
		{
			return stOMsFormatName.m_sFormatName == sFormatName;
		}
		public static bool operator!=(OMSFormatName stOMsFormatName1, OMSFormatName stOMsFormatName2)
		{
			return stOMsFormatName1.m_sFormatName != stOMsFormatName2.m_sFormatName;
		}
		public static bool operator!=(OMSFormatName stOMsFormatName, string sFormatName)
		{
			return stOMsFormatName.m_sFormatName != sFormatName;
		}
		public override string ToString()
		{
			if (m_sFormatName != null) 
			{
				return m_sFormatName;
			}
			return "";
		}
		/// <summary>
		/// Behaves exactly like the string constructor, so it never rejects content: null gives an
		/// empty name and long input is truncated.
		/// </summary>
		public static OMSFormatName Parse(string sFormatName)
		{
			return new OMSFormatName(sFormatName);
		}
	
		#region IComparable Members
		/// <summary>
		/// The argument is unboxed, so null or an object of another type throws instead of
		/// comparing. String.Compare here is culture-sensitive, unlike the ordinal == used for
		/// equality, and a null field sorts before any non-null name.
		/// </summary>
		public int CompareTo(object o)
		{
			OMSFormatName username = (OMSFormatName) o;
			return String.Compare(m_sFormatName, username.m_sFormatName);
		}

		#endregion

		#region IConvertible Members

		public TypeCode GetTypeCode() { throw new Exception("The method or operation is not implemented."); }
		public bool   ToBoolean (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public byte   ToByte    (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public char   ToChar    (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public DateTime ToDateTime(IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public decimal ToDecimal(IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public double ToDouble  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public short  ToInt16   (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public int    ToInt32   (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public long   ToInt64   (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public sbyte  ToSByte   (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public float  ToSingle  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		/// <summary>
		/// Ignores the provider and trims leading and trailing whitespace, so a name stored as "
		/// ABC " comes back as "ABC" here but unchanged from ToString().
		/// </summary>
		public string ToString(IFormatProvider provider) 
		{
			if (m_sFormatName != null) 
			{
				return m_sFormatName.Trim();
			}
			return "";
		}
		public object ToType    (Type conversionType, IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public ushort ToUInt16  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public uint   ToUInt32  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public ulong  ToUInt64  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }

		#endregion
	}
}

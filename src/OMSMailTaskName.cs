/*
 * Stores a mail task name cut to 50 characters, fitting a 51-character marshalled buffer. It
 * converts implicitly from string and char[] and back to string. Parse is the same as the string
 * constructor. Equality and ordering work on the stored text; a default instance holds null, shown
 * as "" by the string conversion and both ToString forms. Of its IConvertible members only
 * ToString(IFormatProvider) returns a value, and that value has surrounding whitespace trimmed.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Mail Task Name
	/// </summary>
	[Serializable]
	public struct OMSMailTaskName : IComparable,IConvertible
	{
		#region members
		private const int m_nCapacity = 50;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity+1)]
		private string m_sFormatName;

		public static int Length
		{
			get
			{  return m_nCapacity;}
		}
		#endregion
		/// <summary>
		/// Null is replaced by an empty string; a 70-character name keeps its first 50 characters.
		/// </summary>
		public OMSMailTaskName(string sFormatName)
		{
			if(sFormatName==null)
				sFormatName =string.Empty;

			m_sFormatName = sFormatName.Substring(0, Math.Min(sFormatName.Length, m_nCapacity));
		}

		/// <summary>
		/// The array must be non-null; at most 50 characters are copied.
		/// </summary>
		public OMSMailTaskName(char[] sFormatName)
		{		
			m_sFormatName = new string(sFormatName,0, Math.Min(sFormatName.Length, m_nCapacity));
		}

		public static implicit operator OMSMailTaskName(string sFormatName)
		{	
			return new OMSMailTaskName(sFormatName);
		}

		public static implicit operator OMSMailTaskName(char[] sFormatName)
		{	
			return new OMSMailTaskName(sFormatName);
		}

		public static implicit operator string (OMSMailTaskName stOMsFormatName)
		{	
			if(stOMsFormatName.m_sFormatName!=null)
				return stOMsFormatName.m_sFormatName;
			else
				return "";
		}
		/// <summary>
		/// A default instance (null) is not equal to one built from "", although both print as "".
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSMailTaskName)) 
			{
				return false;
			}
			return this.m_sFormatName == ((OMSMailTaskName) obj).m_sFormatName;
		}
		
		public override int GetHashCode()
		{
			if(m_sFormatName!=null)
				return m_sFormatName.GetHashCode();
			else
				return 0;
		}

		public static bool operator == (OMSMailTaskName stOMsFormatName1, OMSMailTaskName stOMsFormatName2) 
		{
			return (stOMsFormatName1.m_sFormatName == stOMsFormatName2.m_sFormatName);
		}
		/// <summary>
		/// The right-hand string is not truncated, so a 60-character name never equals the stored
		/// 50-character one.
		/// </summary>
		public static bool operator == (OMSMailTaskName stOMsFormatName, string sFormatName) 
		{
			return (stOMsFormatName.m_sFormatName == sFormatName);
		}	
		public static bool operator != (OMSMailTaskName stOMsFormatName1, OMSMailTaskName stOMsFormatName2) 
		{
			return (stOMsFormatName1.m_sFormatName != stOMsFormatName2.m_sFormatName);
		}
		public static bool operator != (OMSMailTaskName stOMsFormatName, string sFormatName) 
		{
			return (stOMsFormatName.m_sFormatName != sFormatName);
		}		
		public override string ToString()
		{
			if(m_sFormatName!=null)
				return m_sFormatName;
			else
				return "";
		}
		public static OMSMailTaskName Parse(string sFormatName)
		{			
			return new OMSMailTaskName(sFormatName);
		}
		#region IComparable Members
		
		/// <summary>
		/// Unboxing fails for a null or non-OMSMailTaskName argument. String.Compare is
		/// culture-sensitive and puts a null name before any string, so a default instance sorts
		/// first.
		/// </summary>
		public int CompareTo(object o)
		{
			OMSMailTaskName obj = (OMSMailTaskName)o;
			return String.Compare(this.m_sFormatName, obj.m_sFormatName);
		}

		#endregion
		#region IConvertible Members

		/// <summary>
		/// This and each IConvertible member below, apart from ToString(IFormatProvider), throws
		/// Exception.
		/// </summary>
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
		/// Unlike ToString(), trims leading and trailing whitespace: "  Daily " becomes "Daily".
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			if(m_sFormatName!=null)
				return m_sFormatName.Trim();
			else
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

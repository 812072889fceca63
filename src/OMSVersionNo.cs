/*
 * Holds a version number as text capped at 10 characters, with sequential layout and an
 * 11-character marshalled buffer. It converts implicitly to and from strings and char arrays, uses
 * ordinal equality, and uses the stored text as its database form through IDBInterface. Because
 * the value is kept as text, "1.10" and "1.1" are different versions, and no numeric ordering is
 * offered. Every read turns a null field, as in a default instance, into an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	[StructLayout(LayoutKind.Sequential)]
	public struct OMSVersionNo : IDBInterface
	{
		const int m_nCapacity = 10;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity+1)]
		private string m_sVersionNo;
	
		/// <summary>
		/// Null becomes empty and text past 10 characters is dropped, so "1.2.3.4.5.6" (11
		/// characters) is stored as "1.2.3.4.5.".
		/// </summary>
		public OMSVersionNo(string sVersionNo)
		{
			if (sVersionNo == null) 
			{
				sVersionNo = string.Empty;
			}
			m_sVersionNo = sVersionNo.Substring(0, Math.Min(sVersionNo.Length, m_nCapacity));
		}	
		
		/// <summary>
		/// The array must be non-null, and at most its first 10 characters are copied.
		/// </summary>
		public OMSVersionNo(char[] sVersionNo)
		{
			m_sVersionNo = new string(sVersionNo, 0, Math.Min(sVersionNo.Length, m_nCapacity));
		}
	
		public static implicit operator OMSVersionNo(string sVersionNo)
		{
			return new OMSVersionNo(sVersionNo);
		}
	
		public static implicit operator OMSVersionNo(char[] sVersionNo)
		{
			return new OMSVersionNo(sVersionNo);
		}
		public static implicit operator string(OMSVersionNo stOMSVersionNo)
		{
			if (stOMSVersionNo.m_sVersionNo != null) 
			{
				return stOMSVersionNo.m_sVersionNo;
			}
			return "";
		}
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		/// <summary>
		/// Compares the stored fields ordinally, so a default instance (null) does not equal one
		/// built from "".
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSVersionNo)) 
			{
				return false;
			}
			return m_sVersionNo == ((OMSVersionNo)obj).m_sVersionNo;
		}
	
		public override int GetHashCode()
		{
			if (m_sVersionNo != null) 
			{
				return m_sVersionNo.GetHashCode();
			}
			return 0;
		}
	
		public static bool operator==(OMSVersionNo stOMSVersionNo1, OMSVersionNo stOMSVersionNo2)
		{
			return stOMSVersionNo1.m_sVersionNo == stOMSVersionNo2.m_sVersionNo;
		}
		public static bool operator==(OMSVersionNo stOMSVersionNo, string sVersionNo)
		{
			return stOMSVersionNo.m_sVersionNo == sVersionNo;
		}
		public static bool operator!=(OMSVersionNo stOMSVersionNo1, OMSVersionNo stOMSVersionNo2)
		{
			return stOMSVersionNo1.m_sVersionNo != stOMSVersionNo2.m_sVersionNo;
		}
		public static bool operator!=(OMSVersionNo stOMSVersionNo, string sVersionNo)
		{
			return stOMSVersionNo.m_sVersionNo != sVersionNo;
		}
		public override string ToString()
		{
			if (m_sVersionNo != null) 
			{
				return m_sVersionNo;
			}
			return "";
		}

		#region IDBInterface Members

		public string ToDBString()
		{
			if (m_sVersionNo != null) 
			{
				return m_sVersionNo;
			}
			return "";
		}

		#endregion
	}
}

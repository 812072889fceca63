/*
 * Holds mobile-number text capped at 40 characters, built from a string or char array, with a null
 * string becoming empty. Conversions to string, ToString and ToDBString return the stored text or
 * "" for a default instance. Equality uses the exact string, Parse simply wraps the constructor,
 * and CompareTo orders by ordinal character codes.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSMobileNo : IDBInterface, IComparable
	{
		/// <summary>
		/// SizeConst is Length + 1 (41) so the marshalled buffer keeps room for the terminating
		/// null.
		/// </summary>
		[MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
		private string m_sMobileNo;
		private const int m_nCapacity = 40;
		public static int Length { get { return m_nCapacity; } }
		
		public OMSMobileNo(string sMobileNo)
		{
			if (sMobileNo == null)
			{
				sMobileNo = string.Empty;
			}
			// Keeps at most the first 40 characters; shorter numbers are stored as given.
			m_sMobileNo = sMobileNo.Substring(0, Math.Min(sMobileNo.Length, OMSMobileNo.m_nCapacity));
		}

		public OMSMobileNo(char[] sMobileNo)
		{
			// A null array throws NullReferenceException on Length rather than becoming empty
			// text.
			m_sMobileNo = new string(sMobileNo, 0, Math.Min(sMobileNo.Length, OMSMobileNo.m_nCapacity));
		}

		public static implicit operator OMSMobileNo(string sMobileNo)
		{
			return new OMSMobileNo(sMobileNo);
		}

		public static implicit operator OMSMobileNo(char[] sMobileNo)
		{
			return new OMSMobileNo(sMobileNo);
		}

		public static implicit operator string(OMSMobileNo stOMSMobileNo)
		{
			if (stOMSMobileNo.m_sMobileNo != null)
			{
				return stOMSMobileNo.m_sMobileNo;
			}
			return "";
		}

		public override bool Equals(object obj)
		{
			if ( ( obj == null ) || !(obj is OMSMobileNo) ) 
			{
				return false;
			}
			
			// Exact text match, so "0123" and "0123 " are different numbers.
			return ( this.m_sMobileNo == ( ( OMSMobileNo ) obj ).m_sMobileNo );
		}

		public override int GetHashCode()
		{
			if (this.m_sMobileNo != null)
			{
				return this.m_sMobileNo.GetHashCode();
			}
			return 0;
		}

		public static bool operator == (OMSMobileNo stOMSMobileNo1, OMSMobileNo stOMSMobileNo2)
		{
			return ( stOMSMobileNo1.m_sMobileNo == stOMSMobileNo2.m_sMobileNo );
		}

		public static bool operator == (OMSMobileNo stOMSMobileNo, string sMobileNo)
		{
			return ( stOMSMobileNo.m_sMobileNo == sMobileNo );
		}


		public static bool operator != (OMSMobileNo stOMSMobileNo1, OMSMobileNo stOMSMobileNo2)
		{
			return ( stOMSMobileNo1.m_sMobileNo != stOMSMobileNo2.m_sMobileNo );
		}

		public static bool operator != (OMSMobileNo stOMSMobileNo, string sMobileNo)
		{
			return ( stOMSMobileNo.m_sMobileNo != sMobileNo );
		}


		public override string ToString()
		{
			if (this.m_sMobileNo != null)
			{
				return this.m_sMobileNo;
			}
			return "";
		}

		/// <summary>
		/// No numeric check; any text is accepted, truncated to 40 characters, and null becomes
		/// empty.
		/// </summary>
		public static OMSMobileNo Parse(string sMobileNo)
		{
			return new OMSMobileNo(sMobileNo);
		}

		public string ToDBString()
		{
			if (this.m_sMobileNo != null)
			{
				return m_sMobileNo;
			}
			return "";
		}

		public int CompareTo(object o)
		{
			// Unboxing throws if o is null or not this struct type.
			OMSMobileNo stOMSMobileNo = (OMSMobileNo)o;
			// Ordinal comparison by character code, so "+44" sorts before "0" because '+' precedes
			// '0'; a null field sorts before any text.
			return ( string.CompareOrdinal(this.m_sMobileNo, stOMSMobileNo.m_sMobileNo) );
		}
	}
}

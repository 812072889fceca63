/*
 * Wraps a client address in a value type that holds at most 32 characters. It converts implicitly
 * to and from strings and char arrays, compares by ordinal value, and supplies a database text
 * form through IDBInterface. Every constructor truncates longer input. Every read (the string
 * conversion, ToString and ToDBString) turns a null field, as in a default instance, into an empty
 * string.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSClientAddress : IDBInterface
	{
		const int capacity = 32;
		/// <summary>
		/// The marshalled buffer holds one character more than the capacity, which leaves room for
		/// the terminating null in a fixed-length interop layout.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=capacity+1)]
		private string m_RootString;
	
		/// <summary>
		/// Null is stored as empty, and anything past 32 characters is cut off, so a 40-character
		/// address keeps only its first 32.
		/// </summary>
		public OMSClientAddress(string sClientAddress)
		{
			if (sClientAddress == null) 
			{
				sClientAddress = "";
			}
			m_RootString = sClientAddress.Substring(0, Math.Min(sClientAddress.Length, capacity));
		}	
		
		/// <summary>
		/// The array must not be null, because its Length is read before any check.
		/// </summary>
		public OMSClientAddress(char[] sClientAddress)
		{
			m_RootString = new string(sClientAddress, 0, Math.Min(sClientAddress.Length, capacity));
		}
	
		public static implicit operator OMSClientAddress(string sClientAddress)
		{
			return new OMSClientAddress(sClientAddress);
		}
	
		public static implicit operator OMSClientAddress(char[] sClientAddress)
		{
			return new OMSClientAddress(sClientAddress);
		}
		public static implicit operator string(OMSClientAddress sClientAddress)
		{
			if (sClientAddress.m_RootString != null) 
			{
				return sClientAddress.m_RootString;
			}
			return "";
		}
		/// <summary>
		/// This is static and reports the fixed capacity, 32, not the length of any stored value.
		/// </summary>
		public static int Length
		{
			get
			{
				return capacity;
			}
		}
		/// <summary>
		/// Compares the stored fields directly, so a default instance, whose field is null, does
		/// not equal one built from an empty string, even though both convert to "".
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSClientAddress)) 
			{
				return false;
			}
			return m_RootString == ((OMSClientAddress) obj).m_RootString;
		}
	
		public override int GetHashCode()
		{
			if (m_RootString != null) 
			{
				return m_RootString.GetHashCode();
			}
			return 0;
		}
	
		public static bool operator==(OMSClientAddress sClientAddress1, OMSClientAddress sClientAddress2)
		{
			return sClientAddress1.m_RootString == sClientAddress2.m_RootString;
		}
		public static bool operator==(OMSClientAddress sClientAddress, string strClientAddress)
		{
			return sClientAddress.m_RootString == strClientAddress;
		}
		public static bool operator!=(OMSClientAddress sClientAddress1, OMSClientAddress sClientAddress2)
		{
			return sClientAddress1.m_RootString != sClientAddress2.m_RootString;
		}
		public static bool operator!=(OMSClientAddress sClientAddress, string sString)
		{
			return sClientAddress.m_RootString != sString;
		}
		public override string ToString()
		{
			if (m_RootString != null) 
			{
				return m_RootString;
			}
			return "";
		}

		#region IDBInterface Members

		public string ToDBString()
		{
			if (m_RootString != null) 
			{
				return m_RootString;
			}
			return "";
		}

		#endregion
	}
}

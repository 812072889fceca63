/*
 * Holds an event reference as a string capped at 10 characters, with implicit conversions from
 * strings and char arrays and back to string. Equality is ordinal on the stored text, and that
 * text is also the database form. Construction truncates, and every read turns a null field from a
 * default instance into an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSEventReference : IDBInterface
	{
		const int capacity = 10;
		/// <summary>
		/// SizeConst is the capacity plus one, so a fixed-length unmanaged buffer can hold 10
		/// characters and the terminating null.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=capacity+1)]
		private string m_RootString;
	
		/// <summary>
		/// A null reference is stored as empty, and "ABCDEFGHIJKL" (12 characters) is stored as
		/// "ABCDEFGHIJ".
		/// </summary>
		public OMSEventReference(string sEventReference)
		{
			if (sEventReference == null) 
			{
				sEventReference = string.Empty;
			}
			m_RootString = sEventReference.Substring(0, Math.Min(sEventReference.Length, capacity));
		}	
		
		/// <summary>
		/// The array is read without a null check, so it must not be null.
		/// </summary>
		public OMSEventReference(char[] sEventReference)
		{
			m_RootString = new string(sEventReference, 0, Math.Min(sEventReference.Length, capacity));
		}
	
		public static implicit operator OMSEventReference(string sEventReference)
		{
			return new OMSEventReference(sEventReference);
		}
	
		public static implicit operator OMSEventReference(char[] sEventReference)
		{
			return new OMSEventReference(sEventReference);
		}
		public static implicit operator string(OMSEventReference sEventReference)
		{
			if (sEventReference.m_RootString != null) 
			{
				return sEventReference.m_RootString;
			}
			return "";
		}
		/// <summary>
		/// This static capacity is always 10, whatever value is held.
		/// </summary>
		public static int Length
		{
			get
			{
				return capacity;
			}
		}
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSEventReference)) 
			{
				return false;
			}
			return m_RootString == ((OMSEventReference) obj).m_RootString;
		}
	
		public override int GetHashCode()
		{
			if (m_RootString != null) 
			{
				return m_RootString.GetHashCode();
			}
			return 0;
		}
	
		public static bool operator==(OMSEventReference sEventReference1, OMSEventReference sEventReference2)
		{
			return sEventReference1.m_RootString == sEventReference2.m_RootString;
		}
		/// <summary>
		/// Compares the raw field, so a default instance equals a null string but not "".
		/// </summary>
		public static bool operator==(OMSEventReference sEventReference, string strEventRef)
		{
			return sEventReference.m_RootString == strEventRef;
		}
		public static bool operator!=(OMSEventReference sEventReference1, OMSEventReference sEventReference2)
		{
			return sEventReference1.m_RootString != sEventReference2.m_RootString;
		}
		public static bool operator!=(OMSEventReference sEventReference, string sString)
		{
			return sEventReference.m_RootString != sString;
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

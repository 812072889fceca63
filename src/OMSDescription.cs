/*
 * Holds a descriptive name capped at 225 characters, fitting a 226-character marshalled buffer
 * that keeps room for the terminator. It converts implicitly from string and char[] and back to
 * string, and Parse is the same as the string constructor. A default instance holds null, which
 * every read reports as "".
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Tradeable Items / Contract Descriptive Name
	/// </summary>
	[Serializable]
	public struct OMSDescription : IDBInterface
	{
		#region members
		private const int m_nCapacity = 225;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity+1)]
		private string m_sDescription;

		public static int Length
		{
			get
			{  return m_nCapacity;}
		}

		#endregion
		/// <summary>
		/// Null is stored as ""; a 300-character text keeps its first 225 characters.
		/// </summary>
		public OMSDescription(string sRemarks)
		{
			if(sRemarks==null)
				sRemarks ="";

			m_sDescription = sRemarks.Substring(0, Math.Min(sRemarks.Length, m_nCapacity));
		}

		/// <summary>
		/// The array must be non-null; its first 225 characters at most are kept.
		/// </summary>
		public OMSDescription(char[] sRemarks)
		{		
			m_sDescription = new string(sRemarks,0, Math.Min(sRemarks.Length, m_nCapacity));
		}

		public static implicit operator OMSDescription(string sRemarks)
		{	
			return new OMSDescription(sRemarks);
		}

		public static implicit operator OMSDescription(char[] sRemarks)
		{	
			return new OMSDescription(sRemarks);
		}

		public static implicit operator string (OMSDescription stOMSRemarks)
		{	
			if(stOMSRemarks.m_sDescription!=null)
				return stOMSRemarks.m_sDescription;
			else
				return "";
		}
		/// <summary>
		/// A default instance (null field) and one built from "" are not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSDescription)) 
			{
				return false;
			}
			return this.m_sDescription == ((OMSDescription) obj).m_sDescription;
		}
		
		public override int GetHashCode()
		{
			if(m_sDescription!=null)
				return m_sDescription.GetHashCode();
			else
				return 0;
		}

		public static bool operator == (OMSDescription stOMSDescription, OMSDescription stOMSRemarks2) 
		{
			return (stOMSDescription.m_sDescription == stOMSRemarks2.m_sDescription);
		}
		/// <summary>
		/// The string is compared untruncated, so text over 225 characters never matches.
		/// </summary>
		public static bool operator == (OMSDescription stOMSRemarks, string sRemarks) 
		{
			return (stOMSRemarks.m_sDescription == sRemarks);
		}	
		public static bool operator != (OMSDescription stOMSDescription, OMSDescription stOMSRemarks2) 
		{
			return (stOMSDescription.m_sDescription != stOMSRemarks2.m_sDescription);
		}
		public static bool operator != (OMSDescription stOMSRemarks, string sRemarks) 
		{
			return (stOMSRemarks.m_sDescription != sRemarks);
		}

		
		public override string ToString()
		{
			if(m_sDescription!=null)
				return m_sDescription;
			else
				return "";
		}
		/// <summary>
		/// Never throws on null, since the constructor maps null to "".
		/// </summary>
		public static OMSDescription Parse(string sRemarks)
		{			
			return new OMSDescription(sRemarks);
		}
		#region IDBInterface Members

		public string ToDBString()
		{
			if(m_sDescription!=null)
				return m_sDescription;
			else
				return "";
		}

		#endregion
	}
}

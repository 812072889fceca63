/*
 * Stores a configuration parameter name truncated to 50 characters, so it fits the 51-character
 * by-value buffer used when the struct is marshalled. Strings and char arrays convert implicitly
 * into it, and it converts back to string. Equality and hashing use the stored string. Reads of a
 * default instance, whose field is null, give "" through the string conversion, ToString and
 * ToDBString.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Tradeable Items / Contract Configuration Parameter Name
	/// </summary>
	[Serializable]
	public struct OMSConfigurationParameterName : IDBInterface
	{
		#region members
		/// <summary>
		/// Length exposes this cap; the extra marshalled character holds the terminator.
		/// </summary>
		private const int m_nCapacity = 50;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity+1)]
		private string m_sConfigurationParameterName;

		public static int Length
		{
			get
			{  return m_nCapacity;}
		}
		#endregion
		/// <summary>
		/// A null name is stored as ""; a 60-character name is cut to its first 50.
		/// </summary>
		public OMSConfigurationParameterName(string sConfigurationParameterName)
		{
			if(sConfigurationParameterName==null)
				sConfigurationParameterName ="";

			m_sConfigurationParameterName = sConfigurationParameterName.Substring(0, Math.Min(sConfigurationParameterName.Length, m_nCapacity));
		}

		/// <summary>
		/// No null check here, so a null array throws; longer arrays are cut to 50 characters.
		/// </summary>
		public OMSConfigurationParameterName(char[] sConfigurationParameterName)
		{		
			m_sConfigurationParameterName = new string(sConfigurationParameterName,0, Math.Min(sConfigurationParameterName.Length, m_nCapacity));
		}

		public static implicit operator OMSConfigurationParameterName(string sConfigurationParameterName)
		{	
			return new OMSConfigurationParameterName(sConfigurationParameterName);
		}

		public static implicit operator OMSConfigurationParameterName(char[] sConfigurationParameterName)
		{	
			return new OMSConfigurationParameterName(sConfigurationParameterName);
		}

		/// <summary>
		/// Maps a null field from a default instance to "" so callers never receive null.
		/// </summary>
		public static implicit operator string (OMSConfigurationParameterName stOMSConfigurationParameterName)
		{	
			if(stOMSConfigurationParameterName.m_sConfigurationParameterName!=null)
				return stOMSConfigurationParameterName.m_sConfigurationParameterName;
			else
				return "";
		}
		/// <summary>
		/// Uses the raw field, so null and "" differ even though both display as "".
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSConfigurationParameterName)) 
			{
				return false;
			}
			return this.m_sConfigurationParameterName == ((OMSConfigurationParameterName) obj).m_sConfigurationParameterName;
		}
		
		/// <summary>
		/// Returns 0 for a null field, keeping default instances hashable.
		/// </summary>
		public override int GetHashCode()
		{
			if(m_sConfigurationParameterName!=null)
				return m_sConfigurationParameterName.GetHashCode();
			else
				return 0;
		}

		public static bool operator == (OMSConfigurationParameterName stOMSConfigurationParameterName1, OMSConfigurationParameterName stOMSConfigurationParameterName2) 
		{
			return (stOMSConfigurationParameterName1.m_sConfigurationParameterName == stOMSConfigurationParameterName2.m_sConfigurationParameterName);
		}
		/// <summary>
		/// The right-hand string is compared as given, without the 50-character truncation applied
		/// to stored names.
		/// </summary>
		public static bool operator == (OMSConfigurationParameterName stOMSConfigurationParameterName1, string sConfigurationParameterName) 
		{
			return (stOMSConfigurationParameterName1.m_sConfigurationParameterName == sConfigurationParameterName);
		}
		
		public static bool operator != (OMSConfigurationParameterName stOMSConfigurationParameterName1, OMSConfigurationParameterName stOMSConfigurationParameterName2) 
		{
			return (stOMSConfigurationParameterName1.m_sConfigurationParameterName != stOMSConfigurationParameterName2.m_sConfigurationParameterName);
		}
		public static bool operator != (OMSConfigurationParameterName stOMSConfigurationParameterName1, string sConfigurationParameterName) 
		{
			return (stOMSConfigurationParameterName1.m_sConfigurationParameterName != sConfigurationParameterName);
		}

		
		public override string ToString()
		{
			if(m_sConfigurationParameterName!=null)
				return m_sConfigurationParameterName;
			else
				return "";
		}
		#region IDBInterface Members

		/// <summary>
		/// Returns the stored name unchanged, or "" when the field is null.
		/// </summary>
		public string ToDBString()
		{
			if(m_sConfigurationParameterName!=null)
				return m_sConfigurationParameterName;
			else
				return "";
		}

		#endregion
	}
}

/*
 * Holds menu text of at most 25 characters as its own struct type, truncating longer input when
 * built from a string or char array. It converts implicitly from string and char[] and back to
 * string. Equality can be tested against another instance or a plain string. A default instance
 * keeps a null field, which the conversion, ToString and ToDBString all report as an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	#region Login Structures
	/// <summary>
	/// Enhanced Data type to record MenuString.
	/// </summary>
	[Serializable()]
	public struct OMSMenuName: IDBInterface
	{
		/// <summary>
		/// This limit applies to both constructors; the marshaling size below adds one for the
		/// terminator.
		/// </summary>
		private const int capacity = 25;
        
		// maximum size of 25 bytes
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=capacity + 1)]		
		private string m_MenuName;

		#region Required for Reflection
		public static int Length
		{
			get
			{
				return capacity;
			}
		}
		#endregion

		#region Constructors
		public OMSMenuName(string sMenuName)
		{
			if (sMenuName == null)
			{
				sMenuName = String.Empty;
			}
			// Cuts the text to 25 characters: a 40-character menu label keeps its first 25, and
			// shorter text is kept unchanged.
			this.m_MenuName = sMenuName.Substring(0, Math.Min(sMenuName.Length, capacity));
		}

		public OMSMenuName(char[] sMenuName)
		{
			// Takes the first 25 characters of the array, or all of them if it is shorter.
			this.m_MenuName = new string(sMenuName, 0, Math.Min(sMenuName.Length, capacity));
		}
		#endregion

		#region Overloaded Operators
		public static implicit operator OMSMenuName(string sMenuName)
		{
			return new OMSMenuName(sMenuName);
		}

		public static implicit operator OMSMenuName(char[] sMenuName)
		{
			return new OMSMenuName(sMenuName);
		}

		public static implicit operator string(OMSMenuName sMenuName)
		{
			if (sMenuName.m_MenuName != null)
			{
				return sMenuName.m_MenuName;
			}
			else
			{
				return "";
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSMenuName))
			{
				return false;
			}
			else
			{
				// Compares the raw fields, so an instance made from "" and a default instance are
				// not equal even though both print as empty.
				return this.m_MenuName == ((OMSMenuName)obj).m_MenuName;
			}
		}

		public override int GetHashCode()
		{
			if (this.m_MenuName != null)
			{
				return this.m_MenuName.GetHashCode();
			}
			else
			{
				return 0;
			}
		}
        
		public static bool operator ==(OMSMenuName sMenuName1, OMSMenuName sMenuName2)
		{
			return sMenuName1.m_MenuName == sMenuName2.m_MenuName;
		}
    
		/// <summary>
		/// Lets code write menuName == "File" without converting first; the comparison is ordinal.
		/// </summary>
		public static bool operator ==(OMSMenuName sMenuName, string strMessage)
		{
			return sMenuName.m_MenuName == strMessage;
		}

		public static bool operator !=(OMSMenuName sMenuName1, OMSMenuName sMenuName2)
		{
			return sMenuName1.m_MenuName != sMenuName2.m_MenuName;
		}
    
		public static bool operator !=(OMSMenuName sMenuName, string sString)
		{
			return sMenuName.m_MenuName != sString;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			if (m_MenuName != null)
			{
				return m_MenuName;
			}
			else
			{
				return "";
			}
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
			if (m_MenuName != null)
				return m_MenuName ;
			else
				return "";
		}
		#endregion
	}
	#endregion
}

/*
 * Holds message text of at most 128 characters as a struct, cutting longer input when it is built.
 * Implicit conversions turn strings and char arrays into instances and instances into strings, and
 * the operators compare against either. Every text output maps a null field, as in a default
 * instance, to an empty string. Equals and the equality operators, however, treat null and empty
 * as different.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	#region Read Mail Structures
	/// <summary>
	/// Enhanced Data type to record MessageString.
	/// </summary>
	[Serializable()]
	public struct OMSMessageString: IDBInterface
	{
		/// <summary>
		/// This limit is shared by the constructors for truncation and by Length. The ByValTStr
		/// size adds one so that all 128 characters fit beside the terminator.
		/// </summary>
		private const int capacity = 128;
        
		// maximum size of 128 bytes
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=capacity + 1)]		
		private string m_RootString;

		#region Required for Reflection
		/// <summary>
		/// The property is static so that callers can read the limit without an instance.
		/// </summary>
		public static int Length
		{
			get
			{
				return capacity;
			}
		}
		#endregion

		#region Constructors
		public OMSMessageString(string sMessageString)
		{
			if (sMessageString == null)
			{
				sMessageString = String.Empty;
			}
			// Null was replaced above, so Substring always gets a string; a 200-character input
			// shrinks to its first 128 characters.
			this.m_RootString = sMessageString.Substring(0, Math.Min(sMessageString.Length, capacity));
		}

		public OMSMessageString(char[] sMessageString)
		{
			// Builds the text from array index 0, taking up to 128 characters.
			this.m_RootString = new string(sMessageString, 0, Math.Min(sMessageString.Length, capacity));
		}
		#endregion
        
		#region Overloaded Operators
		public static implicit operator OMSMessageString(string sMessageString)
		{
			return new OMSMessageString(sMessageString);
		}

		public static implicit operator OMSMessageString(char[] sMessageString)
		{
			return new OMSMessageString(sMessageString);
		}

		public static implicit operator string(OMSMessageString sMessageString)
		{
			if (sMessageString.m_RootString != null)
			{
				return sMessageString.m_RootString;
			}
			else
			{
				return "";
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSMessageString))
			{
				return false;
			}
			else
			{
				return this.m_RootString == ((OMSMessageString)obj).m_RootString;
			}
		}

		/// <summary>
		/// A null field returns 0, while a field of "" uses the string hash, so the two states can
		/// hash differently; this matches Equals treating them as different.
		/// </summary>
		public override int GetHashCode()
		{
			if (this.m_RootString != null)
			{
				return this.m_RootString.GetHashCode();
			}
			else
			{
				return 0;
			}
		}
        
		public static bool operator ==(OMSMessageString sMessageString1, OMSMessageString sMessageString2)
		{
			return sMessageString1.m_RootString == sMessageString2.m_RootString;
		}
    
		/// <summary>
		/// Compares with a plain string by ordinal comparison, with no trimming or case folding.
		/// </summary>
		public static bool operator ==(OMSMessageString sMessageString, string strMessage)
		{
			return sMessageString.m_RootString == strMessage;
		}

		public static bool operator !=(OMSMessageString sMessageString1, OMSMessageString sMessageString2)
		{
			return sMessageString1.m_RootString != sMessageString2.m_RootString;
		}
    
		public static bool operator !=(OMSMessageString sMessageString, string sString)
		{
			return sMessageString.m_RootString != sString;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			if (m_RootString != null)
			{
				return m_RootString;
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
			if (m_RootString != null)
				return m_RootString ;
			else
				return "";
		}
		#endregion
	}
	#endregion
}

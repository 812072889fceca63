/*
 * Holds a password of at most 8 characters as a struct, truncating longer input at construction.
 * It converts implicitly to and from string and from char arrays. Besides equality and text output
 * it offers Trim, UsedLength and Parse, all working on the same stored field. A default instance
 * has a null field, which the text members and UsedLength treat as empty.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	#region Login Structures
	/// <summary>
	/// Summary description for OMSPassword.
	/// </summary>
	[Serializable()]
	public struct OMSPassword:IDBInterface
	{
		/// <summary>
		/// This limit is used by the constructors and by Length. The ByValTStr size is one larger
		/// to leave room for the terminator.
		/// </summary>
		private const int m_nCapacity = 8;

		// maximum size of 9 bytes
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
		private string m_sPassword;

		#region Required for Reflection

		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		#endregion

		#region Constructors
		public OMSPassword(string sPassword)
		{
			if (sPassword == null)
			{
				sPassword = String.Empty;
			}
			// Longer input is cut without any error: "secret1234" (10 characters) is stored as
			// "secret12".
			m_sPassword = sPassword.Substring(0, Math.Min(sPassword.Length, m_nCapacity));
		}

		public OMSPassword(char[] sPassword)
		{
			// Takes up to 8 characters from the start of the array.
			m_sPassword = new string(sPassword, 0, Math.Min(sPassword.Length, m_nCapacity));
		}
		#endregion

		#region Overloaded Operators

		public static implicit operator OMSPassword(string sPassword)
		{
			return new OMSPassword(sPassword);
		}
		
		public static implicit operator OMSPassword(char[] sPassword)
		{
			return new OMSPassword(sPassword);
		}

		public static implicit operator string(OMSPassword stOMSPassword)
		{
			if (stOMSPassword.m_sPassword != null)
			{
				return stOMSPassword.m_sPassword;
			}
			else
			{
				return "";
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSPassword))
			{
				return false;
			}
			else
			{
				return this.m_sPassword == ((OMSPassword)obj).m_sPassword;
			}
		}

		public override int GetHashCode()
		{
			if (this.m_sPassword != null)
			{
				return this.m_sPassword.GetHashCode();
			}
			else
			{
				return 0;
			}
		}

		public static bool operator ==(OMSPassword stOMSPassword1, OMSPassword stOMSPassword2)
		{
			return stOMSPassword1.m_sPassword == stOMSPassword2.m_sPassword;
		}

		/// <summary>
		/// Compares against the stored, possibly truncated value: an instance built from
		/// "secret1234" equals "secret12" but not "secret1234".
		/// </summary>
		public static bool operator ==(OMSPassword stOMSPassword1, string sPassword)
		{
			return stOMSPassword1.m_sPassword == sPassword;
		}

		public static bool operator !=(OMSPassword stOMSPassword1, OMSPassword stOMSPassword2)
		{
			return stOMSPassword1.m_sPassword != stOMSPassword2.m_sPassword;
		}
    
		public static bool operator !=(OMSPassword stOMSPassword1, string sPassword)
		{
			return stOMSPassword1.m_sPassword != sPassword;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			if (m_sPassword != null)
			{
				return m_sPassword;
			}
			else
			{
				return "";
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Returns a trimmed copy without changing the stored value, so equality still sees the
		/// original spaces.
		/// </summary>
		public string Trim()
		{
			if (m_sPassword != null)
			{
				return m_sPassword.Trim();
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Counts the characters left after trimming whitespace at both ends: " ab " gives 2, and a
		/// null field gives 0.
		/// </summary>
		public int UsedLength
		{
			get
			{
                if (m_sPassword != null)
				{
					return m_sPassword.Trim().Length;
				}
				return 0;
			}
		}
		#endregion

		#region Static Members and Methods
		/// <summary>
		/// Behaves the same as the string constructor, including truncation and null becoming
		/// empty.
		/// </summary>
		public static OMSPassword Parse(string sPassword)
		{
            return new OMSPassword(sPassword);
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
			if (m_sPassword != null)
				return m_sPassword ;
			else
				return "";
		}
		#endregion
		
	}
	#endregion
}

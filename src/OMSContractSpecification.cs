/*
 * Stores text of at most 100 characters as its own struct type, cutting longer input at
 * construction so that every instance fits the fixed-size field used when it is marshaled. Strings
 * and char arrays convert in implicitly, the value converts out to string, and ToString and
 * ToDBString return the same text. A default instance holds a null field, which every read path
 * turns into an empty string. The equality operators, however, compare the raw field.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	#region Contract Specification Structures
	/// <summary>
	/// Enhanced Data type to record Contract Specification.
	/// </summary>
	[Serializable()]
	public struct OMSContractSpecification:IDBInterface
	{
		/// <summary>
		/// This is the character limit used by both constructors and reported by Length. The
		/// ByValTStr size below is one larger so that all 100 characters fit beside the terminator
		/// when marshaled.
		/// </summary>
		private const int m_nCapacity = 100;

		// maximum size of 100 bytes
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
		private string m_sContractSpecification;

		#region Required For Reflection
		/// <summary>
		/// Exposes the same limit the constructors truncate to, so callers can size inputs without
		/// an instance.
		/// </summary>
		public static int Length {
			get {
				return m_nCapacity;
			}
		}
		#endregion


		#region Constructors
		public OMSContractSpecification(string sContractSpecification)
		{
			// Null becomes empty here so that Substring below has a string to work on; the stored
			// value is then "", not null.
			if (sContractSpecification == null)
			{
				sContractSpecification = "";
			}
			// Keeps the first 100 characters: a 120-character input stores characters 0 to 99, and
			// a 30-character input is kept whole.
			this.m_sContractSpecification = sContractSpecification.Substring(0, Math.Min(sContractSpecification.Length, m_nCapacity));
		}

		public OMSContractSpecification(char[] sContractSpecification)
		{
			// Reads from index 0 and takes at most 100 characters of the array.
			this.m_sContractSpecification = new string(sContractSpecification, 0, Math.Min(sContractSpecification.Length, m_nCapacity));
		}
		#endregion
        
		#region Overloaded Operators
		public static implicit operator OMSContractSpecification(string sContractSpecification)
		{
			return new OMSContractSpecification(sContractSpecification);
		}

		public static implicit operator OMSContractSpecification(char[] sContractSpecification)
		{
			return new OMSContractSpecification(sContractSpecification);
		}

		public static implicit operator string(OMSContractSpecification stOMSContractSpecification)
		{
			// A default instance never ran a constructor, so its field is null; that null is
			// converted to "".
			if (stOMSContractSpecification.m_sContractSpecification != null)
			{
				return stOMSContractSpecification.m_sContractSpecification;
			}
			else
			{
				return "";
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSContractSpecification))
			{
				return false;
			}
			else
			{
				// Uses ordinal string equality on the raw fields, so a default instance (null)
				// does not equal one built from "".
				return this.m_sContractSpecification == ((OMSContractSpecification)obj).m_sContractSpecification;
			}
		}

		public override int GetHashCode()
		{
			if (this.m_sContractSpecification != null)
			{
				return this.m_sContractSpecification.GetHashCode();
			}
			else
			{
				return 0;
			}
		}

		public static bool operator ==(OMSContractSpecification stOMSContractSpecification1, OMSContractSpecification stOMSContractSpecification2)
		{
			return stOMSContractSpecification1.m_sContractSpecification == stOMSContractSpecification2.m_sContractSpecification;
		}

		/// <summary>
		/// Compares directly with a plain string, so a default instance matches only a null string
		/// here.
		/// </summary>
		public static bool operator ==(OMSContractSpecification stOMSContractSpecification1, string sContractSpecification)
		{
			return stOMSContractSpecification1.m_sContractSpecification == sContractSpecification;
		}

		public static bool operator !=(OMSContractSpecification stOMSContractSpecification1, OMSContractSpecification stOMSContractSpecification2)
		{
			return stOMSContractSpecification1.m_sContractSpecification != stOMSContractSpecification2.m_sContractSpecification;
		}
    
		public static bool operator !=(OMSContractSpecification stOMSContractSpecification1, string sContractSpecification)
		{
			return stOMSContractSpecification1.m_sContractSpecification != sContractSpecification;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			if (m_sContractSpecification != null)
			{
				return m_sContractSpecification;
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
			if (m_sContractSpecification != null)
				return m_sContractSpecification ;
			else
				return "";
		}
		#endregion
		
    
	}
	#endregion
}

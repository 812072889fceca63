using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMS System Version
	/// </summary>
	[Serializable]
	public struct OMSSystemVersion : IDBInterface
	{
		/// <summary>
		/// Capacity in characters. It is a const so it can size the marshalled buffer, and
		/// SizeConst adds one slot because a ByValTStr field keeps its last position for the null
		/// terminator.
		/// </summary>
		private const int m_nCapacity = 10 ; //Should get updated with the Update History.
		
		/// <summary>
		/// Internal Variable to Store the System Version.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr,SizeConst=m_nCapacity + 1)]
		private string m_sSysVersion;

		/// <summary>
		/// Usable character count, without the terminator slot counted in SizeConst.
		/// </summary>
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sSysVersion"></param>
		public OMSSystemVersion(string sSysVersion) 
		{  
			// Null becomes empty so Substring can run. A default struct still holds null, which
			// the readers below turn into "".
			if (sSysVersion == null)
			{
				sSysVersion = string.Empty;
			}
			// Longer input is cut to the capacity. For example, a 13-character string keeps its
			// first 10.
			m_sSysVersion = sSysVersion.Substring(0,Math.Min(sSysVersion.Length,m_nCapacity)); 
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sSysVersion"></param>
		public OMSSystemVersion(char[] sSysVersion) 
		{          
			// The array must not be null, because its Length is read directly.
			m_sSysVersion  = new string(sSysVersion,0,Math.Min(sSysVersion.Length,m_nCapacity));
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="sSysVersion"></param>
		/// <returns></returns>
		public static implicit operator OMSSystemVersion(string sSysVersion)
		{              
			return new OMSSystemVersion(sSysVersion); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="sSysVersion"></param>
		/// <returns></returns>
		public static implicit operator OMSSystemVersion(char[] sSysVersion) 
		{             
			return new OMSSystemVersion(sSysVersion); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSSystemVersion"></param>
		/// <returns></returns>
		public static implicit operator string (OMSSystemVersion stOMSSystemVersion) 
		{              
			if (stOMSSystemVersion.m_sSysVersion != null)                    
				return (stOMSSystemVersion.m_sSysVersion); 
			else
				return "";
		}
        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSSystemVersion ))
                return false;

            // Ordinal comparison of the stored strings. A default value (null field) does not
            // equal one built from "", although both print as "".
            return this.m_sSysVersion == ((OMSSystemVersion)obj).m_sSysVersion;
        }

        public override int GetHashCode()
        {
            // Zero for the null field keeps the hash defined for a default value.
            if (m_sSysVersion != null)
                return m_sSysVersion.GetHashCode();
            else return 0;

        }

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSSysVersion1"></param>
		/// <param name="stOMSSysVersion2"></param>
		/// <returns></returns>
		public static bool operator == (OMSSystemVersion stOMSSysVersion1, OMSSystemVersion stOMSSysVersion2) 
		{              
			return (stOMSSysVersion1.m_sSysVersion == stOMSSysVersion2.m_sSysVersion); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSSystemVersion"></param>
		/// <param name="sSysVersion"></param>
		/// <returns></returns>
		public static bool operator == (OMSSystemVersion stOMSSystemVersion, string sSysVersion) 
		{              
			// The string is compared without truncation, so a string longer than 10 characters
			// never equals any instance.
			return (stOMSSystemVersion.m_sSysVersion == sSysVersion); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSSysVersion1"></param>
		/// <param name="stOMSSysVersion2"></param>
		/// <returns></returns>
		public static bool operator != (OMSSystemVersion stOMSSysVersion1, OMSSystemVersion stOMSSysVersion2) 
		{              
			return (stOMSSysVersion1.m_sSysVersion != stOMSSysVersion2.m_sSysVersion); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSSystemVersion"></param>
		/// <param name="sSysVersion"></param>
		/// <returns></returns>
		public static bool operator != (OMSSystemVersion stOMSSystemVersion, string sSysVersion) 
		{              
			return (stOMSSystemVersion.m_sSysVersion != sSysVersion); 
		}

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			if (m_sSysVersion != null)                    
				return m_sSysVersion; 
			else
				return "";
		}

		public string ToDBString() 
		{              
			if (m_sSysVersion != null)                    
				return m_sSysVersion; 
			else
				return "";
		}
    }
}

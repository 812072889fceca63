using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMSLicensedExchangeName	
	/// </summary>
	[Serializable]
	public struct OMSLicensedExchangeName : IDBInterface
	{
		/// <summary>
		/// Maximum characters kept; longer input is cut to this length. The marshalled buffer is
		/// one larger because ByValTStr reserves its last slot for the terminating null.
		/// </summary>
		private const int m_nCapacity = 100;

		/// <summary>
		/// Internal Variable to Store the Licensed Exchange Name.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr,SizeConst=(m_nCapacity + 1))]
		private string m_sLicensedExchangeName;
		/// <summary>
		/// Reports the character limit, not the length of any stored name.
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
		/// <param name="sLicensedExchangeName"></param>
		public OMSLicensedExchangeName(string sLicensedExchangeName) 
		{        
			// A null name is stored as empty, so a constructed value never holds null; only
			// default(OMSLicensedExchangeName) does.
			if (sLicensedExchangeName == null)
			{
				sLicensedExchangeName = string.Empty;
			}
			// Truncates silently: a 120-character name keeps its first 100.
			m_sLicensedExchangeName = sLicensedExchangeName.Substring(0,Math.Min(sLicensedExchangeName.Length,m_nCapacity)); 
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sLicensedExchangeName"></param>
		public OMSLicensedExchangeName(char[] sLicensedExchangeName) 
		{          
			// The array must not be null. At most its first 100 chars are copied, including any
			// embedded '\0'.
			m_sLicensedExchangeName = new string(sLicensedExchangeName,0,Math.Min(sLicensedExchangeName.Length,m_nCapacity));
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="sLicensedExchangeName"></param>
		/// <returns></returns>
		public static implicit operator OMSLicensedExchangeName(string sLicensedExchangeName)
		{              
			return new OMSLicensedExchangeName(sLicensedExchangeName); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="sLicensedExchangeName"></param>
		/// <returns></returns>
		public static implicit operator OMSLicensedExchangeName(char[] sLicensedExchangeName) 
		{             
			return new OMSLicensedExchangeName(sLicensedExchangeName); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSLicensedExchangeName"></param>
		/// <returns></returns>
		public static implicit operator string (OMSLicensedExchangeName stOMSLicensedExchangeName) 
		{              
			// A default value holds null and is returned as an empty string, so callers never
			// receive null.
			if (stOMSLicensedExchangeName.m_sLicensedExchangeName != null)                    
				return (stOMSLicensedExchangeName.m_sLicensedExchangeName); 
			else
				return "";
		}
        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSLicensedExchangeName ))
                return false;

            // String equality is ordinal and case-sensitive. A default value (null) does not equal
            // a name built from an empty string.
            return this.m_sLicensedExchangeName == ((OMSLicensedExchangeName)obj).m_sLicensedExchangeName;
        }

        public override int GetHashCode()
        {
            // A null name hashes to 0 instead of throwing.
            if (m_sLicensedExchangeName != null)
                return m_sLicensedExchangeName.GetHashCode();
            else return 0;

        }

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSLicensedExchangeName1"></param>
		/// <param name="stOMSLicensedExchangeName2"></param>
		/// <returns></returns>
		public static bool operator == (OMSLicensedExchangeName stOMSLicensedExchangeName1, OMSLicensedExchangeName stOMSLicensedExchangeName2) 
		{              
			return (stOMSLicensedExchangeName1.m_sLicensedExchangeName == stOMSLicensedExchangeName2.m_sLicensedExchangeName); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSLicensedExchangeName"></param>
		/// <param name="sLicensedExchangeName"></param>
		/// <returns></returns>
		public static bool operator == (OMSLicensedExchangeName stOMSLicensedExchangeName, string sLicensedExchangeName) 
		{              
			// Compares the stored, possibly truncated text: a 120-character string never equals a
			// name built from it.
			return (stOMSLicensedExchangeName.m_sLicensedExchangeName == sLicensedExchangeName); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSLicensedExchangeName1"></param>
		/// <param name="stOMSLicensedExchangeName2"></param>
		/// <returns></returns>
		public static bool operator != (OMSLicensedExchangeName stOMSLicensedExchangeName1, OMSLicensedExchangeName stOMSLicensedExchangeName2) 
		{              
			return (stOMSLicensedExchangeName1.m_sLicensedExchangeName != stOMSLicensedExchangeName2.m_sLicensedExchangeName); 
		}	

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSLicensedExchangeName"></param>
		/// <param name="sLicensedExchangeName"></param>
		/// <returns></returns>
		public static bool operator != (OMSLicensedExchangeName stOMSLicensedExchangeName, string sLicensedExchangeName) 
		{              
			return (stOMSLicensedExchangeName.m_sLicensedExchangeName != sLicensedExchangeName); 
		}	

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			if (m_sLicensedExchangeName != null)                    
				return m_sLicensedExchangeName; 
			else
				return "";
		}

		public string ToDBString() 
		{              
			// Written unquoted; null becomes empty, the same as ToString.
			if (m_sLicensedExchangeName != null)                    
				return m_sLicensedExchangeName; 
			else
				return "";
		}
    }
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMS Entity Status.
	/// </summary>
	[Serializable]
	public struct OMSEntityStatus : IDBInterface
	{
		
		/// <summary>
		/// Internal Variable to Store the Entity Status.
		/// </summary>
		char m_cEntityStatus;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="cEntityStatus"></param>
		public OMSEntityStatus(char cEntityStatus) 
		{        
			// A single char holds the status and any char is accepted; default(OMSEntityStatus)
			// holds '\0'.
			m_cEntityStatus = cEntityStatus; 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="cEntityStatus"></param>
		/// <returns></returns>
		public static implicit operator OMSEntityStatus(char cEntityStatus) 
		{             
			return new OMSEntityStatus(cEntityStatus); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSEntityStatus"></param>
		/// <returns></returns>
		public static implicit operator char (OMSEntityStatus stOMSEntityStatus) 
		{              
			return (stOMSEntityStatus.m_cEntityStatus); 
		}
        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            // Only another OMSEntityStatus can be equal; a boxed char holding the same value is
            // not.
            if (obj == null || !(obj is OMSEntityStatus ))
                return false;

            return this.m_cEntityStatus == ((OMSEntityStatus)obj).m_cEntityStatus;
        }

        public override int GetHashCode()
        {
            // Hashes as the char, consistent with Equals, so equal statuses share a Hashtable
            // bucket.
            return m_cEntityStatus.GetHashCode();

        }

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSEntityStatus1"></param>
		/// <param name="stOMSEntityStatus2"></param>
		/// <returns></returns>
		public static bool operator == (OMSEntityStatus stOMSEntityStatus1, OMSEntityStatus stOMSEntityStatus2) 
		{              
			return (stOMSEntityStatus1.m_cEntityStatus == stOMSEntityStatus2.m_cEntityStatus); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSEntityStatus"></param>
		/// <param name="cEntityStatus"></param>
		/// <returns></returns>
		public static bool operator == (OMSEntityStatus stOMSEntityStatus, char cEntityStatus) 
		{              
			// Lets a status be compared with a char directly, as in status == 'A', without
			// building a struct first.
			return (stOMSEntityStatus.m_cEntityStatus == cEntityStatus); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSEntityStatus1"></param>
		/// <param name="stOMSEntityStatus2"></param>
		/// <returns></returns>
		public static bool operator != (OMSEntityStatus stOMSEntityStatus1, OMSEntityStatus stOMSEntityStatus2) 
		{              
			return (stOMSEntityStatus1.m_cEntityStatus != stOMSEntityStatus2.m_cEntityStatus); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSEntityStatus"></param>
		/// <param name="cEntityStatus"></param>
		/// <returns></returns>
		public static bool operator != (OMSEntityStatus stOMSEntityStatus, char cEntityStatus) 
		{              
			return (stOMSEntityStatus.m_cEntityStatus != cEntityStatus); 
		}

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			return String.Format("{0}", m_cEntityStatus); 
		}

		public string ToDBString() 
		{                           
			// Always a one-character string; a default value writes the '\0' character rather than
			// an empty string.
			return m_cEntityStatus.ToString(); 
		}
    }
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSPeriod.
	/// </summary>
	[Serializable]
	public struct OMSPeriod : IDBInterface
	{
		/// <summary>
		/// Internal variable to store period.
		/// </summary>
		short m_nPeriod;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="nPeriod"></param>
		public OMSPeriod(short nPeriod) 
		{        
			m_nPeriod = nPeriod; 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="nPeriod"></param>
		/// <returns></returns>
		public static implicit operator OMSPeriod(short nPeriod) 
		{              
			return new OMSPeriod(nPeriod); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSPeriod"></param>
		/// <returns></returns>
		public static implicit operator short (OMSPeriod stOMSPeriod) 
		{              
			return (stOMSPeriod.m_nPeriod); 
		}
        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSPeriod ))
                return false;

            return this.m_nPeriod == ((OMSPeriod)obj).m_nPeriod;
        }

        public override int GetHashCode()
        {
            // Equal periods give equal hashes, so Hashtable lookups agree with Equals and ==.
            return m_nPeriod.GetHashCode();

        }

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSPeriod1"></param>
		/// <param name="stOMSPeriod2"></param>
		/// <returns></returns>
		public static bool operator == (OMSPeriod stOMSPeriod1, OMSPeriod stOMSPeriod2) 
		{              
			return (stOMSPeriod1.m_nPeriod == stOMSPeriod2.m_nPeriod); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSPeriod1"></param>
		/// <param name="stOMSPeriod2"></param>
		/// <returns></returns>
		public static bool operator != (OMSPeriod stOMSPeriod1, OMSPeriod stOMSPeriod2) 
		{              
			return (stOMSPeriod1.m_nPeriod != stOMSPeriod2.m_nPeriod); 
		}

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			// Formatted with the current culture, as is ToDBString, unlike the price types that
			// write invariant text.
			return String.Format("{0}", m_nPeriod); 
		}

		public string ToDBString() 
		{              
			return (m_nPeriod.ToString()); 
		}

		public static OMSPeriod Parse (string sPeriod)
		{              
			// short.Parse throws FormatException for non-numeric text, OverflowException outside
			// -32768..32767 (e.g. "40000"), and ArgumentNullException for null.
			return new OMSPeriod(short.Parse(sPeriod));
		}
    }
}

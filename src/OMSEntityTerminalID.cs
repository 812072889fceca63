using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMSEntityTerminalID
	/// </summary>
	[Serializable]
	public struct OMSEntityTerminalID : IDBInterface
	{
		
		/// <summary>
		/// Internal variable to store EntityTerminalId.
		/// </summary>
		int m_nEntityTerminalId;
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="nEntityTerminalId"></param>
		public OMSEntityTerminalID(int nEntityTerminalId) 
		{        
			// Any int is accepted. default(OMSEntityTerminalID) holds 0 and equals an ID
			// explicitly built from 0.
			m_nEntityTerminalId = nEntityTerminalId; 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="nEntityTerminalId"></param>
		/// <returns></returns>
		public static implicit operator OMSEntityTerminalID(int nEntityTerminalId) 
		{             
			return new OMSEntityTerminalID(nEntityTerminalId); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSEntityTerminalID"></param>
		/// <returns></returns>
		public static implicit operator int (OMSEntityTerminalID stOMSEntityTerminalID) 
		{              
			return (stOMSEntityTerminalID.m_nEntityTerminalId); 
		}
        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            // Only an OMSEntityTerminalID matches; a boxed int with the same number is not equal.
            if (obj == null || !(obj is OMSEntityTerminalID ))
                return false;

            return this.m_nEntityTerminalId == ((OMSEntityTerminalID)obj).m_nEntityTerminalId;
        }

        public override int GetHashCode()
        {
            // Same hash as the int, so IDs that are Equals land in the same Hashtable bucket.
            return m_nEntityTerminalId.GetHashCode();

        }

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSEntTermID1"></param>
		/// <param name="stOMSEntTermID2"></param>
		/// <returns></returns>
		public static bool operator == (OMSEntityTerminalID stOMSEntTermID1, OMSEntityTerminalID stOMSEntTermID2) 
		{              
			return (stOMSEntTermID1.m_nEntityTerminalId == stOMSEntTermID2.m_nEntityTerminalId); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSEntTermID1"></param>
		/// <param name="stOMSEntTermID2"></param>
		/// <returns></returns>
		public static bool operator != (OMSEntityTerminalID stOMSEntTermID1, OMSEntityTerminalID stOMSEntTermID2) 
		{              
			return (stOMSEntTermID1.m_nEntityTerminalId != stOMSEntTermID2.m_nEntityTerminalId); 
		}

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			return String.Format("{0}", m_nEntityTerminalId); 
		}

		public string ToDBString() 
		{              
			// Plain decimal digits, identical to ToString; there is no Parse to read them back.
			return (m_nEntityTerminalId.ToString()); 
		}
    }
}

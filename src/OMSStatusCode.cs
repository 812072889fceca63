using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMSStatusCode
	/// </summary>
	[Serializable]
	public struct OMSStatusCode : IDBInterface
	{
		
		/// <summary>
		/// Internal Variable to Store the Status Code.
		/// </summary>
		int m_nStatusCode;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="nStatusCode"></param>
		public OMSStatusCode(int nStatusCode) 
		{        
			// Any int is accepted with no range check; default holds 0.
			m_nStatusCode = nStatusCode; 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="nStatusCode"></param>
		/// <returns></returns>
		public static implicit operator OMSStatusCode(int nStatusCode) 
		{             
			return new OMSStatusCode(nStatusCode); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSStatusCode"></param>
		/// <returns></returns>
		public static implicit operator int (OMSStatusCode stOMSStatusCode) 
		{              
			return (stOMSStatusCode.m_nStatusCode); 
		}
        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            // Only another OMSStatusCode is equal; a boxed int with the same number is not.
            if (obj == null || !(obj is OMSStatusCode ))
                return false;

            return this.m_nStatusCode == ((OMSStatusCode)obj).m_nStatusCode;
        }

        public override int GetHashCode()
        {
            // Same hash as the int, so codes that are Equals share a Hashtable bucket.
            return m_nStatusCode.GetHashCode();

        }

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSStatusCode1"></param>
		/// <param name="stOMSStatusCode2"></param>
		/// <returns></returns>
		public static bool operator == (OMSStatusCode stOMSStatusCode1, OMSStatusCode stOMSStatusCode2) 
		{              
			return (stOMSStatusCode1.m_nStatusCode == stOMSStatusCode2.m_nStatusCode); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSStatusCode1"></param>
		/// <param name="stOMSStatusCode2"></param>
		/// <returns></returns>
		public static bool operator != (OMSStatusCode stOMSStatusCode1, OMSStatusCode stOMSStatusCode2) 
		{              
			return (stOMSStatusCode1.m_nStatusCode != stOMSStatusCode2.m_nStatusCode); 
		}

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			return String.Format("{0}", m_nStatusCode); 
		}

		public string ToDBString() 
		{              
			return (m_nStatusCode.ToString()); 
		}

		public static OMSStatusCode Parse (string sValue)
		{
			// Reads back ToDBString output. int.Parse allows surrounding whitespace and a leading
			// sign, but throws on null, non-numeric text or overflow.
			return new OMSStatusCode(int.Parse(sValue));
		}
    }
}

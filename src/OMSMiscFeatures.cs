using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMSMiscFeatures
	/// </summary>
	[Serializable]
	public struct OMSMiscFeatures
	{
		
		/// <summary>
		/// Internal variable to store miscellaneous order features.
		/// </summary>
		int m_nMiscFeatures;	//Eg: Trail Order, Market if Touch.
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="nMiscFeatures"></param>
		public OMSMiscFeatures(int nMiscFeatures) 
		{        
			// Stored as given; nothing here interprets or validates the value.
			m_nMiscFeatures = nMiscFeatures; 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="nMiscFeatures"></param>
		/// <returns></returns>
		public static implicit operator OMSMiscFeatures(int nMiscFeatures) 
		{             
			return new OMSMiscFeatures(nMiscFeatures); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSMiscFeatures"></param>
		/// <returns></returns>
		public static implicit operator int (OMSMiscFeatures stOMSMiscFeatures) 
		{              
			return (stOMSMiscFeatures.m_nMiscFeatures); 
		}
        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            // Only another OMSMiscFeatures is equal; a boxed int with the same value is not.
            if (obj == null || !(obj is OMSMiscFeatures ))
                return false;

            return this.m_nMiscFeatures == ((OMSMiscFeatures)obj).m_nMiscFeatures;
        }

        public override int GetHashCode()
        {
            // Hashes as the int, consistent with Equals for Hashtable keys.
            return m_nMiscFeatures.GetHashCode();

        }

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSMiscFeatures1"></param>
		/// <param name="stOMSMiscFeatures2"></param>
		/// <returns></returns>
		public static bool operator == (OMSMiscFeatures stOMSMiscFeatures1, OMSMiscFeatures stOMSMiscFeatures2) 
		{              
			return (stOMSMiscFeatures1.m_nMiscFeatures == stOMSMiscFeatures2.m_nMiscFeatures); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSMiscFeatures1"></param>
		/// <param name="stOMSMiscFeatures2"></param>
		/// <returns></returns>
		public static bool operator != (OMSMiscFeatures stOMSMiscFeatures1, OMSMiscFeatures stOMSMiscFeatures2) 
		{              
			return (stOMSMiscFeatures1.m_nMiscFeatures != stOMSMiscFeatures2.m_nMiscFeatures); 
		}

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			// This type has no ToDBString, so ToString's decimal digits are its only text form.
			return String.Format("{0}", m_nMiscFeatures); 
		}
    }
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Global counter class of OMS
	/// </summary>
	[Serializable]
	public struct OMSCounter : IDBInterface
	{


		/// <summary>
		/// internal variable to keep track of the counter
		/// </summary>
		int baseVar; 

		/// Constructors  
		public OMSCounter(int counter) 
		{        
			// Any int is stored as given with no range check, so zero and negative counts are
			// kept.
			baseVar = counter; 
		}

		/// Overriding implicit conversion operators

		public static implicit operator OMSCounter(int counter) 
		{              
			return new OMSCounter(counter); 
		}

		/// <summary>
		/// Converting back to int lets counters take part in arithmetic. The result is a plain int,
		/// which converts back to OMSCounter on assignment, as in c = c + 1.
		/// </summary>
		public static implicit operator int (OMSCounter omsCounter) 
		{              
			return (omsCounter.baseVar); 
		}
        //Override necessary methods for HashTable;
        public override bool Equals(object obj)
        {

            // A boxed int is never an OMSCounter, so Equals(5) is false even when the counter
            // holds 5. By contrast, c == 5 is true through the implicit conversion.
            if (obj == null || !(obj is OMSCounter))
                return false;

            return this.baseVar == ((OMSCounter)obj).baseVar;
        }

        public override int GetHashCode()
        {
            // Hashes exactly as the wrapped int, so counters that are Equals also hash alike in a
            // Hashtable.
            return baseVar.GetHashCode();

        }

		/// Overriding comparison operators

		public static bool operator == (OMSCounter omsCounter1, OMSCounter omsCounter2) 
		{              
			return (omsCounter1.baseVar == omsCounter2.baseVar); 
		}

		public static bool operator != (OMSCounter omsCounter1, OMSCounter omsCounter2) 
		{              
			return (omsCounter1.baseVar != omsCounter2.baseVar); 
		}

		public override string ToString() 
		{              
			return String.Format("{0}", baseVar); 
		}

		public string ToDBString() 
		{              
			// Writes the same digits as ToString, with no quoting or padding.
			return baseVar.ToString(); 
		}

		public static OMSCounter Parse(string sCount) 
		{              
			// int.Parse throws ArgumentNullException on null, FormatException on non-numeric text
			// and OverflowException outside the int range. Nothing is caught here.
			return new OMSCounter(int.Parse(sCount)); 
		}
    }

	/// <summary>
	/// Wraps an int the same way OMSCounter does, but has no Parse method.
	/// </summary>
	[Serializable]
	public struct OMSAlertTypeParameter : IDBInterface
	{
		int m_nAlertTypeParameter;

		/// <summary>
		/// Constructors
		/// </summary>
		/// <param name="nAlertTypeParameter"></param>
		public OMSAlertTypeParameter(int nAlertTypeParameter) 
		{        
			m_nAlertTypeParameter = nAlertTypeParameter; 
		}

		/// <summary>
		/// static op overloading
		/// </summary>
		/// <param name="nAlertTypeParameter"></param>
		/// <returns></returns>
		public static implicit operator OMSAlertTypeParameter(int nAlertTypeParameter) 
		{              
			return new OMSAlertTypeParameter(nAlertTypeParameter); 
		}

		/// <summary>
		/// static op overloading
		/// </summary>
		/// <param name="stOMSAlertTypeParameter"></param>
		/// <returns></returns>
		public static implicit operator int (OMSAlertTypeParameter stOMSAlertTypeParameter) 
		{              
			return (stOMSAlertTypeParameter.m_nAlertTypeParameter); 
		}
        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSAlertTypeParameter ))
                return false;

            return this.m_nAlertTypeParameter == ((OMSAlertTypeParameter)obj).m_nAlertTypeParameter;
        }

        public override int GetHashCode()
        {
            return m_nAlertTypeParameter.GetHashCode();

        }
		/// <summary>
		/// static op overloading
		/// </summary>
		/// <param name="stOMSAlertTypeParameter1"></param>
		/// <param name="stOMSAlertTypeParameter2"></param>
		/// <returns></returns>
		public static bool operator == (OMSAlertTypeParameter stOMSAlertTypeParameter1, OMSAlertTypeParameter stOMSAlertTypeParameter2) 
		{              
			return (stOMSAlertTypeParameter1.m_nAlertTypeParameter == stOMSAlertTypeParameter2.m_nAlertTypeParameter); 
		}

		/// <summary>
		/// static op overloading
		/// </summary>
		/// <param name="stOMSAlertTypeParameter1"></param>
		/// <param name="stOMSAlertTypeParameter2"></param>
		/// <returns></returns>
		public static bool operator != (OMSAlertTypeParameter stOMSAlertTypeParameter1, OMSAlertTypeParameter stOMSAlertTypeParameter2) 
		{              
			return (stOMSAlertTypeParameter1.m_nAlertTypeParameter != stOMSAlertTypeParameter2.m_nAlertTypeParameter); 
		}

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			return String.Format("{0}", m_nAlertTypeParameter); 
		}

		public string ToDBString() 
		{              
			return m_nAlertTypeParameter.ToString(); 
		}
    }
}

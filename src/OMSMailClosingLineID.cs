/*
 * Wraps an int identifier in a value type that converts implicitly to and from int. It compares,
 * hashes and orders by that int through IComparable, so it can key a Hashtable or be sorted.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMSMailClosingLineID class of OMS
	/// </summary>
	[Serializable]
	public struct OMSMailClosingLineID : IDBInterface,IComparable
	{
		/// <summary>
		/// internal variable to keep track of the MailClosingLineID
		/// </summary>
		int baseVar; 

		/// Constructors  
		public OMSMailClosingLineID(int groupID) 
		{        
			baseVar = groupID; 
		}

		/// Overriding implicit conversion operators

		public static implicit operator OMSMailClosingLineID(int groupID) 
		{              
			return new OMSMailClosingLineID(groupID); 
		}

		public static implicit operator int (OMSMailClosingLineID omsPort) 
		{              
			return (omsPort.baseVar); 
		}
        //Override necessary methods for HashTable;
        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSMailClosingLineID))
                return false;

            // Only a boxed OMSMailClosingLineID can match. A boxed int with the same value returns
            // false, because the is test fails before any field is compared.
            return this.baseVar == ((OMSMailClosingLineID)obj).baseVar;
        }

        public override int GetHashCode()
        {
            return baseVar.GetHashCode();

        }

		/// Overriding comparison operators

		public static bool operator == (OMSMailClosingLineID OMSMailClosingLineID1, OMSMailClosingLineID OMSMailClosingLineID2) 
		{              
			return (OMSMailClosingLineID1.baseVar == OMSMailClosingLineID2.baseVar); 
		}

		public static bool operator != (OMSMailClosingLineID OMSMailClosingLineID1, OMSMailClosingLineID OMSMailClosingLineID2) 
		{              
			return (OMSMailClosingLineID1.baseVar != OMSMailClosingLineID2.baseVar); 
		}

		public override string ToString() 
		{              
			return String.Format("{0}", baseVar); 
		}

		public string ToDBString() 
		{              
			// Gives the same digits as ToString, with no padding or quotes.
			return baseVar.ToString(); 
		}

		public int CompareTo(object obj)  
		{
			// The unboxing cast throws when obj is null or of another type, including a plain int.
			// Comparing 3 with 7 returns -1.
			OMSMailClosingLineID p = (OMSMailClosingLineID) obj;
			if ( this.baseVar > p.baseVar)
				return 1;
			else if ( this.baseVar < p.baseVar)
				return -1;
			else
				return 0;
		}
	}

}

/*
 * Wraps an int schedule identifier in a value type that converts implicitly to and from int. It
 * compares, hashes and formats by that int, so it can key a Hashtable, but it does not implement
 * IComparable and so offers no ordering.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMSMailScheduleID class of OMS
	/// </summary>
	[Serializable]
	public struct OMSMailScheduleID : IDBInterface
	{
		/// <summary>
		/// internal variable to keep track of the MailScheduleID
		/// </summary>
		int baseVar; 

		/// Constructors  
		public OMSMailScheduleID(int groupID) 
		{        
			baseVar = groupID; 
		}

		/// Overriding implicit conversion operators

		public static implicit operator OMSMailScheduleID(int groupID) 
		{              
			return new OMSMailScheduleID(groupID); 
		}

		public static implicit operator int (OMSMailScheduleID omsPort) 
		{              
			return (omsPort.baseVar); 
		}
        //Override necessary methods for HashTable;
        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSMailScheduleID))
                return false;

            // A boxed int with the same value is not equal; only a boxed OMSMailScheduleID passes
            // the type check.
            return this.baseVar == ((OMSMailScheduleID)obj).baseVar;
        }

        public override int GetHashCode()
        {
            // Uses the int's own hash, so equal identifiers always land in the same bucket.
            return baseVar.GetHashCode();

        }

		/// Overriding comparison operators

		public static bool operator == (OMSMailScheduleID OMSMailScheduleID1, OMSMailScheduleID OMSMailScheduleID2) 
		{              
			return (OMSMailScheduleID1.baseVar == OMSMailScheduleID2.baseVar); 
		}

		public static bool operator != (OMSMailScheduleID OMSMailScheduleID1, OMSMailScheduleID OMSMailScheduleID2) 
		{              
			return (OMSMailScheduleID1.baseVar != OMSMailScheduleID2.baseVar); 
		}

		public override string ToString() 
		{              
			return String.Format("{0}", baseVar); 
		}

		public string ToDBString() 
		{              
			return baseVar.ToString(); 
		}
	}
}

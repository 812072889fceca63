/*
 * Wraps an int mail signature identifier, converting implicitly to and from int and ordering by
 * its numeric value through IComparable. Equality, hashing, the text forms and the ordering all
 * work on the one private field. Sorting a list of these therefore sorts the underlying numbers.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	#region Send Mail Structures
	/// <summary>
	/// Enhanced Data type to record the Mail Signature ID.
	/// </summary>
	[Serializable()]
	public struct OMSMailSignatureID:IDBInterface, IComparable
	{
		/// <summary>
		/// Holds the wrapped identifier; it is private because no modifier is given.
		/// </summary>
		int baseVar;

		#region Constructor

		public OMSMailSignatureID(int signatureID)
		{
			baseVar=signatureID;
		}

		#endregion

		#region Overloaded Operators

		public static implicit operator OMSMailSignatureID(int signatureID)
		{
			return new OMSMailSignatureID(signatureID);
		}

		public static implicit operator int(OMSMailSignatureID omsPort)
		{
			return omsPort.baseVar;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSMailSignatureID))
			{
				return false;
			}
			else
			{
				return this.baseVar == ((OMSMailSignatureID)obj).baseVar;
			}
		}

		public override int GetHashCode()
		{
			return this.baseVar.GetHashCode();
		}

		public static bool operator ==(OMSMailSignatureID OMSMailSignatureID1, OMSMailSignatureID OMSMailSignatureID2)
		{
			return OMSMailSignatureID1.baseVar == OMSMailSignatureID2.baseVar;
		}

		public static bool operator !=(OMSMailSignatureID OMSMailSignatureID1, OMSMailSignatureID OMSMailSignatureID2)
		{
			return OMSMailSignatureID1.baseVar != OMSMailSignatureID2.baseVar;
		}
		#endregion


		#region Overridden Methods
		public override string ToString()
		{
			return string.Format("{0}", this.baseVar);
		}
		#endregion

		#region IDBInterface Members
		/// <summary>
		/// Returns the string representation in Database string 
		/// format of the current object instance
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			return this.baseVar.ToString() ;
		}
		#endregion

		#region IComparable Member

		/// <summary>
		/// Unboxes the argument, so anything but an OMSMailSignatureID throws InvalidCastException,
		/// and null throws NullReferenceException. The result is 1, -1 or 0 from comparing the
		/// numbers: 7 against 3 gives 1.
		/// </summary>
		public int CompareTo(object obj)
		{
			OMSMailSignatureID p = (OMSMailSignatureID)obj;

			if (baseVar > p.baseVar)
			{
				return 1;
			}
			else if (baseVar < p.baseVar)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}

		#endregion
	}
	#endregion
}

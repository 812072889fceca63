/*
 * Wraps a 64-bit key identifier in a value type that converts implicitly to and from long and
 * compares by value. It writes its decimal digits for display and, through IDBInterface, for the
 * database.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSKeyID : IDBInterface
	{
		long baseVar;
		public OMSKeyID(long keyID)
		{
			baseVar = keyID;
		}
		public static implicit operator OMSKeyID(long keyID)
		{
			return new OMSKeyID(keyID);
		}
		public static implicit operator long(OMSKeyID omsKeyID)
		{
			return omsKeyID.baseVar;
		}
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSKeyID))
			{
				return false;
			}
			return baseVar == ((OMSKeyID)obj).baseVar;
		}
		/// <summary>
		/// Uses long's own hash, so keys that compare equal always hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return baseVar.GetHashCode();
		}
		public static bool operator==(OMSKeyID omsKeyID1, OMSKeyID omsKeyID2)
		{
			return omsKeyID1.baseVar == omsKeyID2.baseVar;
		}
		public static bool operator!=(OMSKeyID omsKeyID1, OMSKeyID omsKeyID2)
		{
			return (omsKeyID1.baseVar != omsKeyID2.baseVar);
		}

		public override string ToString()
		{
			return String.Format("{0}", baseVar);
		}

		#region IDBInterface Members

		public string ToDBString()
		{
			return baseVar.ToString();
		}

		#endregion
	}
}

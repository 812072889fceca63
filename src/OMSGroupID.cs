/*
 * Wraps a 16-bit group identifier in a value type with implicit conversions to and from short and
 * equality on the number. Its decimal digits serve as both the display text and, through
 * IDBInterface, the database form.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSGroupID : IDBInterface
	{
		short baseVar;
		public OMSGroupID(short groupID)
		{
			baseVar = groupID;
		}
		public static implicit operator OMSGroupID(short groupID)
		{
			return new OMSGroupID(groupID);
		}
		public static implicit operator short(OMSGroupID omsPort)
		{
			return omsPort.baseVar;
		}
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSGroupID))
			{
				return false;
			}
			return baseVar == ((OMSGroupID)obj).baseVar;
		}
		public override int GetHashCode()
		{
			return baseVar.GetHashCode();
		}
		public static bool operator==(OMSGroupID omsGroupID1, OMSGroupID omsGroupID2)
		{
			return omsGroupID1.baseVar == omsGroupID2.baseVar;
		}
		public static bool operator!=(OMSGroupID omsGroupID1, OMSGroupID omsGroupID2)
		{
			return (omsGroupID1.baseVar != omsGroupID2.baseVar);
		}
		public override string ToString()
		{
			return String.Format("{0}", baseVar);
		}

		#region IDBInterface Members

		/// <summary>
		/// Matches ToString, so a default instance writes "0".
		/// </summary>
		public string ToDBString()
		{
			return baseVar.ToString();
		}

		#endregion
	}
}

/*
 * Wraps an int contract id in a value type with implicit conversions both ways, value equality and
 * a string form for database use.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Tradeable Items / Contract Id
	/// </summary>
	[Serializable]
	public struct OMSContractID : IDBInterface
	{
		#region members
		private int m_nContractId;
		#endregion

		public OMSContractID(int nContractId)
		{
			m_nContractId = nContractId;
		}

		public static implicit operator OMSContractID(int nContractId)
		{	
			return new OMSContractID(nContractId);
		}

		public static implicit operator int (OMSContractID stOMSContractID)
		{	
			return stOMSContractID.m_nContractId;
		}
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSContractID)) 
			{
				return false;
			}
			return this.m_nContractId == ((OMSContractID) obj).m_nContractId;
		}
		
		public override int GetHashCode()
		{
			return m_nContractId.GetHashCode();
		}

		public static bool operator == (OMSContractID stOMSContractID1, OMSContractID stOMSContractID2) 
		{
			return (stOMSContractID1.m_nContractId == stOMSContractID2.m_nContractId);
		}
		public static bool operator != (OMSContractID stOMSContractID1, OMSContractID stOMSContractID2) 
		{
			return !(stOMSContractID1.m_nContractId == stOMSContractID2.m_nContractId);
		}
		
		/// <summary>
		/// Gives the same decimal text as ToDBString, for example 42 becomes "42".
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0}", m_nContractId);
		}
		#region IDBInterface Members

		/// <summary>
		/// Formats with the current culture; a negative id keeps its minus sign.
		/// </summary>
		public string ToDBString()
		{
			return m_nContractId.ToString();
		}

		#endregion
	}
}

/*
 * Wraps a long access id in a value type with implicit conversions both ways, value equality, and
 * string formatting and parsing.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Contract Index / Access Id
	/// </summary>
	[Serializable]
	public struct OMSAccessID
	{
		#region members
		private long m_nAccessId;
		#endregion

		public OMSAccessID(long nAccessId)
		{
			m_nAccessId = nAccessId;
		}

		public static implicit operator OMSAccessID(long nAccessId)
		{	
			return new OMSAccessID(nAccessId);
		}

		public static implicit operator long (OMSAccessID stOMSAccessID)
		{	
			return stOMSAccessID.m_nAccessId;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSAccessID)) 
			{
				return false;
			}
			return this.m_nAccessId == ((OMSAccessID) obj).m_nAccessId;
		}
		
		public override int GetHashCode()
		{
			return m_nAccessId.GetHashCode();
		}

		public static bool operator == (OMSAccessID stOMSAccessID1, OMSAccessID stOMSAccessID2) 
		{
			return (stOMSAccessID1.m_nAccessId == stOMSAccessID2.m_nAccessId);
		}
		public static bool operator != (OMSAccessID stOMSAccessID1, OMSAccessID stOMSAccessID2) 
		{
			return !(stOMSAccessID1.m_nAccessId == stOMSAccessID2.m_nAccessId);
		}
		
		/// <summary>
		/// Both this and ToDBString produce the plain decimal digits of the id, formatted with the
		/// current culture.
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0}", m_nAccessId);
		}
		public string ToDBString()
		{
			return m_nAccessId.ToString();
		}
		/// <summary>
		/// long.Parse throws on null, non-numeric or out-of-range input; nothing is caught here.
		/// </summary>
		public static OMSAccessID Parse(string sAccessID)
		{			
			return new OMSAccessID(long.Parse(sAccessID));
		}
	}
}

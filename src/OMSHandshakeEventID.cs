/*
 * Gives an int handshake event identifier its own struct type, converting implicitly to and from
 * int so that it can be used where either is expected. All comparisons and both string forms use
 * the single wrapped int. ToDBString sits outside any region but is still the member that
 * satisfies IDBInterface.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	#region Handshake Structures
	/// <summary>
	/// Summary description for OMSHandshakeEventID.
	/// </summary>
	[Serializable()]
	public struct OMSHandshakeEventID:IDBInterface
	{
		/// <summary>
		/// Defaults to 0 in a default instance.
		/// </summary>
		private int m_nHandshakeEventID;

		#region Constructors
		public OMSHandshakeEventID(int nHandshakeEventID)
		{
			m_nHandshakeEventID = nHandshakeEventID;
		}
		#endregion

		#region Overloaded Operators

		public static implicit operator OMSHandshakeEventID(int nHandshakeEventID)
		{
			return new OMSHandshakeEventID(nHandshakeEventID);
		}

		public static implicit operator int(OMSHandshakeEventID stOMSHandshakeEventID)
		{
			return stOMSHandshakeEventID.m_nHandshakeEventID;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSHandshakeEventID))
			{
				return false;
			}
			else
			{
				return this.m_nHandshakeEventID == ((OMSHandshakeEventID)obj).m_nHandshakeEventID;
			}
		}

		/// <summary>
		/// Reuses int hashing, so equal IDs hash alike, which keeps hashing consistent with Equals
		/// for use as dictionary keys.
		/// </summary>
		public override int GetHashCode()
		{
			return this.m_nHandshakeEventID.GetHashCode();
		}

		public static bool operator ==(OMSHandshakeEventID stOMSHandshakeEventID1, OMSHandshakeEventID stOMSHandshakeEventID2)
		{
			return stOMSHandshakeEventID1.m_nHandshakeEventID == stOMSHandshakeEventID2.m_nHandshakeEventID;
		}

		public static bool operator !=(OMSHandshakeEventID stOMSHandshakeEventID1, OMSHandshakeEventID stOMSHandshakeEventID2)
		{
			return stOMSHandshakeEventID1.m_nHandshakeEventID != stOMSHandshakeEventID2.m_nHandshakeEventID;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			return string.Format("{0}", this.m_nHandshakeEventID);
		}
		#endregion

		/// <summary>
		/// Returns the string representation in Database string 
		/// format of the current object instance
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			// Writes digits only: 42 becomes "42".
			return this.m_nHandshakeEventID.ToString();
		}
	}
	#endregion
}

/*
 * Wraps a single short so that broadcast server type values get their own struct type while still
 * converting implicitly to and from short. Equality, hashing and both string forms all read that
 * one field. Two instances are equal exactly when their short values match, and a default instance
 * holds 0. ToDBString, the IDBInterface member, gives the plain decimal text of the value.
 */
using System;


namespace RENBEMEX.OMS.DataTypes
{
	#region Client Management structures
	/// <summary>
	/// Enhanced Data type to Identify Broadcast Server Types
	/// </summary>
	[Serializable()]
	public struct OMSBroadcastServerType:IDBInterface
	{
		/// <summary>
		/// This is the only state; a default instance, such as an array element never assigned,
		/// leaves it at 0.
		/// </summary>
		private short m_nBroadcastServerType;

		#region Constructors
		public OMSBroadcastServerType(short nBroadcastServerType)
		{
			m_nBroadcastServerType = nBroadcastServerType;
		}
		#endregion
        
		#region Overloaded Operators
		/// <summary>
		/// Every short is accepted with no range check, so any number becomes a valid instance.
		/// </summary>
		public static implicit operator OMSBroadcastServerType(short nBroadcastServerType)
		{
			return new OMSBroadcastServerType(nBroadcastServerType);
		}

		public static implicit operator short(OMSBroadcastServerType stOMSBroadcastServerType)
		{
			return stOMSBroadcastServerType.m_nBroadcastServerType;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSBroadcastServerType))
			{
				return false;
			}
			else
			{
				return this.m_nBroadcastServerType == ((OMSBroadcastServerType)obj).m_nBroadcastServerType;
			}
		}

		public override int GetHashCode()
		{
			return this.m_nBroadcastServerType.GetHashCode();
		}

		/// <summary>
		/// Compares the wrapped numbers, so it agrees with Equals for any two instances.
		/// </summary>
		public static bool operator ==(OMSBroadcastServerType stOMSBroadcastServerType1, OMSBroadcastServerType stOMSBroadcastServerType2)
		{
			return stOMSBroadcastServerType1.m_nBroadcastServerType == stOMSBroadcastServerType2.m_nBroadcastServerType;
		}

		public static bool operator !=(OMSBroadcastServerType stOMSBroadcastServerType1, OMSBroadcastServerType stOMSBroadcastServerType2)
		{
			return stOMSBroadcastServerType1.m_nBroadcastServerType != stOMSBroadcastServerType2.m_nBroadcastServerType;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			return string.Format("{0}", this.m_nBroadcastServerType);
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
			// Gives the same digits as ToString: 12 gives "12" and -1 gives "-1".
			return this.m_nBroadcastServerType.ToString() ;
		}
		#endregion
	}
	#endregion

}

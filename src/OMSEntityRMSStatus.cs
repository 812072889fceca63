using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSEntityRMSStatus.
	/// </summary>
	[Serializable]
	public struct OMSEntityRMSStatus:IDBInterface
	{
		/// <summary>
		/// Single-character status code; a default instance holds '\0'.
		/// </summary>
		char m_cEntityRMSStatus;

		/// <summary>
		/// Construct initializing all members
		/// </summary>
		/// <param name="cEntityRMSStatus"></param>
		public OMSEntityRMSStatus(char cEntityRMSStatus)
		{
			// Any char is accepted; no set of valid codes is checked here.
			m_cEntityRMSStatus = cEntityRMSStatus;
		}

		/// <summary>
		/// Implicit cast from char to OMSEntityRMSStatus
		/// </summary>
		/// <param name="cEntityRMSStatus"></param>
		/// <returns></returns>
		public static implicit operator OMSEntityRMSStatus(char cEntityRMSStatus)
		{
			return (new OMSEntityRMSStatus(cEntityRMSStatus));
		}
		
		/// <summary>
		/// Implicit convert OMSEntityRMSStatus to char
		/// </summary>
		/// <param name="stOMSEntityRMSStatus"></param>
		/// <returns></returns>
		public static implicit operator char(OMSEntityRMSStatus stOMSEntityRMSStatus)
		{
			return (stOMSEntityRMSStatus.m_cEntityRMSStatus);
		}
	
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Equals is false for a boxed char, while the == overload taking a char compares the
			// value directly.
			if(obj == null || !(obj is OMSEntityRMSStatus))
				return false;

			return (this.m_cEntityRMSStatus == ((OMSEntityRMSStatus)obj).m_cEntityRMSStatus);
		}

		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return m_cEntityRMSStatus.GetHashCode();
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSEntityRMSStatus1"></param>
		/// <param name="stOMSEntityRMSStatus2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSEntityRMSStatus stOMSEntityRMSStatus1, OMSEntityRMSStatus stOMSEntityRMSStatus2)
		{
			return (stOMSEntityRMSStatus1.m_cEntityRMSStatus == stOMSEntityRMSStatus2.m_cEntityRMSStatus);
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSEntityRMSStatus"></param>
		/// <param name="cEntityRMSStatus"></param>
		/// <returns></returns>
		public static bool operator ==(OMSEntityRMSStatus stOMSEntityRMSStatus, char cEntityRMSStatus)
		{
			// Lets a status be compared with a char literal without converting it first.
			return (stOMSEntityRMSStatus.m_cEntityRMSStatus == cEntityRMSStatus);
		}
		
		/// <summary>
		/// InEquality operator.
		/// </summary>
		/// <param name="stOMSEntityRMSStatus1"></param>
		/// <param name="stOMSEntityRMSStatus2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSEntityRMSStatus stOMSEntityRMSStatus1, OMSEntityRMSStatus stOMSEntityRMSStatus2)
		{
			// Negation of the matching equality operator, so the two always agree.
			return !(stOMSEntityRMSStatus1.m_cEntityRMSStatus == stOMSEntityRMSStatus2.m_cEntityRMSStatus);
		}

		/// <summary>
		/// InEquality operator.
		/// </summary>
		/// <param name="stOMSEntityRMSStatus"></param>
		/// <param name="cEntityRMSStatus"></param>
		/// <returns></returns>
		public static bool operator !=(OMSEntityRMSStatus stOMSEntityRMSStatus, char cEntityRMSStatus)
		{
			return !(stOMSEntityRMSStatus.m_cEntityRMSStatus == cEntityRMSStatus);
		}
		 
		/// <summary>
		/// Overriding the ToString method.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Always returns a one-character string; for a default instance that string is "\0" of
			// length 1, not empty.
			return m_cEntityRMSStatus.ToString();
		}

		#region IDBInterface Members

		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			// The database receives the single status character, the same text as ToString.
			return m_cEntityRMSStatus.ToString();
		}

		#endregion
	}
}

/*
 * Wraps a single status character in a value type that converts implicitly to and from char and
 * compares by that character. It renders the character as a one-character string for display and,
 * through IDBInterface, for the database. The character is stored as given with no range check, so
 * any char is accepted, including the null character held by a default instance.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSEntityOperationalStatus : IDBInterface
	{
		private char m_cEntityOperationalStatus;

		public OMSEntityOperationalStatus(char	cEntityOperationalStatus)
		{
			m_cEntityOperationalStatus = cEntityOperationalStatus;
		}
	
		public static implicit operator OMSEntityOperationalStatus(char cEntityOperationalStatus)
		{
			return new OMSEntityOperationalStatus(cEntityOperationalStatus);
		}
		public static implicit operator char(OMSEntityOperationalStatus stOMSEntityOperationalStatus)
		{
			return stOMSEntityOperationalStatus.m_cEntityOperationalStatus;
		}
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSEntityOperationalStatus)) 
			{
				return false;
			}
			return m_cEntityOperationalStatus == ((OMSEntityOperationalStatus) obj).m_cEntityOperationalStatus;
		}
	
		public override int GetHashCode()
		{
			return m_cEntityOperationalStatus.GetHashCode();
		}
	
		public static bool operator==(OMSEntityOperationalStatus stOMSEntityOperationalStatus1, OMSEntityOperationalStatus stOMSEntityOperationalStatus2)
		{
			return stOMSEntityOperationalStatus1.m_cEntityOperationalStatus == stOMSEntityOperationalStatus2.m_cEntityOperationalStatus;
		}
		/// <summary>
		/// Lets a status be tested directly against a character literal without a conversion; the
		/// comparison is by exact code value, so 'a' and 'A' differ.
		/// </summary>
		public static bool operator==(OMSEntityOperationalStatus stOMSEntityOperationalStatus, char cEntityOperationalStatus)
		{
			return stOMSEntityOperationalStatus.m_cEntityOperationalStatus == cEntityOperationalStatus;
		}
	
		public static bool operator!=(OMSEntityOperationalStatus stOMSEntityOperationalStatus1, OMSEntityOperationalStatus stOMSEntityOperationalStatus2)
		{
			return stOMSEntityOperationalStatus1.m_cEntityOperationalStatus != stOMSEntityOperationalStatus2.m_cEntityOperationalStatus;
		}
		public static bool operator!=(OMSEntityOperationalStatus stOMSEntityOperationalStatus, char cEntityOperationalStatus)
		{
			return stOMSEntityOperationalStatus.m_cEntityOperationalStatus != cEntityOperationalStatus;
		}

		public override string ToString()
		{
			return m_cEntityOperationalStatus.ToString();
		}

		#region IDBInterface Members

		/// <summary>
		/// Produces the same text as ToString, so a default instance yields a one-character string
		/// holding the null character, not an empty string.
		/// </summary>
		public string ToDBString()
		{
			return m_cEntityOperationalStatus.ToString();
		}

		#endregion
	}
}

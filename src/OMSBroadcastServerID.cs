using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSBroadcastServerID.
	/// </summary>
	[Serializable]
	public struct OMSBroadcastServerID:IDBInterface
	{
		/// <summary>
		/// Both constructors cut input to this many characters, and Length reports the same limit.
		/// </summary>
		const int m_nCapacity = 15;

		/// <summary>
		/// SizeConst is one more than the capacity, so the fixed marshalled buffer of 16 characters
		/// holds 15 characters plus the terminating null.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
		string m_sBroadcastServerId;

		/// <summary>
		/// Maximum length.
		/// </summary>
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sBroadcastServerId"></param>
		public OMSBroadcastServerID(string sBroadcastServerId)
		{
			// A null argument becomes empty, so a value built here never stores null; only
			// default(OMSBroadcastServerID) does.
			if(sBroadcastServerId == null)
				sBroadcastServerId = "";

			// Keeps at most the first 15 characters: a 20-character id keeps characters 0 to 14,
			// and a shorter one is kept whole.
			m_sBroadcastServerId = sBroadcastServerId.Substring(0, Math.Min(sBroadcastServerId.Length, m_nCapacity));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sBroadcastServerId"></param>
		public OMSBroadcastServerID(char[] sBroadcastServerId)
		{
			// The array must not be null, because its Length is read before the string is built.
			m_sBroadcastServerId = new string(sBroadcastServerId, 0, Math.Min(sBroadcastServerId.Length, m_nCapacity));
		}

		/// <summary>
		/// Implicit constructor from string.
		/// </summary>
		/// <param name="sBroadcastServerId"></param>
		/// <returns></returns>
		public static implicit operator OMSBroadcastServerID(string sBroadcastServerId)
		{
			return new OMSBroadcastServerID(sBroadcastServerId);
		}

		/// <summary>
		/// Implicit constructor from char[].
		/// </summary>
		/// <param name="sBroadcastServerId"></param>
		/// <returns></returns>
		public static implicit operator OMSBroadcastServerID(char[] sBroadcastServerId)
		{
			return new OMSBroadcastServerID(sBroadcastServerId);
		}

		/// <summary>
		/// Implicit conversion to string.
		/// </summary>
		/// <param name="stOMSBroadcastServerID"></param>
		/// <returns></returns>
		public static implicit operator string(OMSBroadcastServerID stOMSBroadcastServerID)
		{
			// A default instance holds null, and this conversion returns "" for it.
			if(stOMSBroadcastServerID.m_sBroadcastServerId != null)
				return stOMSBroadcastServerID.m_sBroadcastServerId;
			else
				return "";
		}


		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSBroadcastServerID))
				return false;

			// String equality here is ordinal and case-sensitive on the stored text.
			return this.m_sBroadcastServerId == ((OMSBroadcastServerID)obj).m_sBroadcastServerId;
		}

		/// <summary>
		/// GethashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Returns 0 for the null field of a default instance, so it can still be used as a
			// dictionary key.
			if(m_sBroadcastServerId != null)
				return m_sBroadcastServerId.GetHashCode();
			else
				return 0;
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSBroadcastServerID1"></param>
		/// <param name="stOMSBroadcastServerID2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSBroadcastServerID stOMSBroadcastServerID1, OMSBroadcastServerID stOMSBroadcastServerID2)
		{
			return (stOMSBroadcastServerID1.m_sBroadcastServerId == stOMSBroadcastServerID2.m_sBroadcastServerId);
		}

		/// <summary>
		/// The right-hand string is not truncated, so a string longer than Length never equals a
		/// stored id.
		/// </summary>
		public static bool operator ==(OMSBroadcastServerID stOMSBroadcastServerID, string sBroadcastServerId)
		{
			return (stOMSBroadcastServerID.m_sBroadcastServerId == sBroadcastServerId);
		}

		/// <summary>
		/// inequality operator.
		/// </summary>
		/// <param name="stOMSBroadcastServerID1"></param>
		/// <param name="stOMSBroadcastServerID2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSBroadcastServerID stOMSBroadcastServerID1, OMSBroadcastServerID stOMSBroadcastServerID2)
		{
			return (stOMSBroadcastServerID1.m_sBroadcastServerId != stOMSBroadcastServerID2.m_sBroadcastServerId);
		}

		public static bool operator !=(OMSBroadcastServerID stOMSBroadcastServerID, string sBroadcastServerId)
		{
			return (stOMSBroadcastServerID.m_sBroadcastServerId != sBroadcastServerId);
		}

		/// <summary>
		/// Override to convert m_sBroadcastServerId to appropriate string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			if(m_sBroadcastServerId != null)
				return m_sBroadcastServerId;
			else
				return "";
		}

		#region IDBInterface Members

		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			if(m_sBroadcastServerId != null)
				return m_sBroadcastServerId;
			else
				return "";
		}
		#endregion

		/// <summary>
		/// Parse function for consistency with other data types. 
		/// </summary>
		/// <param name="sBroadcastServerID"></param>
		/// <returns></returns>
		public static OMSBroadcastServerID Parse(string sBroadcastServerID)
		{
			// Trims whitespace before truncating, so "  AB  " is stored as "AB". A null argument
			// throws here, because Trim runs before the constructor's null check.
			return (new OMSBroadcastServerID(sBroadcastServerID.Trim()));
		}
	}
}

/*
 * Wraps a 16-bit environment code in a value type with implicit conversions to and from short and
 * equality on the number. It writes a decimal string both for display and, through IDBInterface,
 * for the database. Any short is accepted, and a default instance holds 0.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSEnvironmentType : IDBInterface
	{
		short m_nEnvironmentType;
		public OMSEnvironmentType(short nEnvironmentType)
		{
			m_nEnvironmentType = nEnvironmentType;
		}
		public static implicit operator OMSEnvironmentType(short nEnvironmentType)
		{
			return new OMSEnvironmentType(nEnvironmentType);
		}
		public static implicit operator short(OMSEnvironmentType stOMSEnvironmentType)
		{
			return stOMSEnvironmentType.m_nEnvironmentType;
		}
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSEnvironmentType))
			{
				return false;
			}
			return m_nEnvironmentType == ((OMSEnvironmentType)obj).m_nEnvironmentType;
		}
		public override int GetHashCode()
		{
			return m_nEnvironmentType.GetHashCode();
		}
		public static bool operator==(OMSEnvironmentType stOMSEnvironmentType1, OMSEnvironmentType stOMSEnvironmentType2)
		{
			return stOMSEnvironmentType1.m_nEnvironmentType == stOMSEnvironmentType2.m_nEnvironmentType;
		}
		public static bool operator!=(OMSEnvironmentType stOMSEnvironmentType1, OMSEnvironmentType stOMSEnvironmentType2)
		{
			return (stOMSEnvironmentType1.m_nEnvironmentType != stOMSEnvironmentType2.m_nEnvironmentType);
		}

		public override string ToString()
		{
			return String.Format("{0}", m_nEnvironmentType);
		}

		#region IDBInterface Members

		/// <summary>
		/// Produces the same digits as ToString, for example "-5" for -5.
		/// </summary>
		public string ToDBString()
		{
			return m_nEnvironmentType.ToString();
		}

		#endregion
	}
}

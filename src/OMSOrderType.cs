/*
 * Wraps a 16-bit order type code in a value type with implicit conversions to and from short and
 * equality on the number. Its decimal digits are the display text. It declares no interfaces, so
 * it has no database string form of its own.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSOrderType
	{
		private short m_nOrderType;
		public OMSOrderType(short nOrderType)
		{
			m_nOrderType = nOrderType;
		}
		public static implicit operator OMSOrderType(short nOrderType)
		{
			return new OMSOrderType(nOrderType);
		}
		public static implicit operator short(OMSOrderType stOMSOrderType)
		{
			return stOMSOrderType.m_nOrderType;
		}
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSOrderType))
			{
				return false;
			}
			return m_nOrderType == ((OMSOrderType)obj).m_nOrderType;
		}
		public override int GetHashCode()
		{
			return m_nOrderType.GetHashCode();
		}
		public static bool operator==(OMSOrderType stOMSOrderType1, OMSOrderType stOMSOrderType2)
		{
			return stOMSOrderType1.m_nOrderType == stOMSOrderType2.m_nOrderType;
		}
		public static bool operator!=(OMSOrderType stOMSOrderType1, OMSOrderType stOMSOrderType2)
		{
			return (stOMSOrderType1.m_nOrderType != stOMSOrderType2.m_nOrderType);
		}

		public override string ToString()
		{
			return String.Format("{0}", m_nOrderType);
		}
	}
}

/*
 * Wraps a 16-bit trading-allowed configuration value in a value type with implicit conversions to
 * and from short and equality on the number. It writes a decimal string for display and, through
 * IDBInterface, for the database. The number is stored unchanged with no check on which values are
 * meaningful, and a default instance holds 0.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSTradingAllowedConfig : IDBInterface
	{
		short m_nTradingAllowedConfig;
		public OMSTradingAllowedConfig(short nTradingAllowedConfig)
		{
			m_nTradingAllowedConfig = nTradingAllowedConfig;
		}
		public static implicit operator OMSTradingAllowedConfig(short nTradingAllowedConfig)
		{
			return new OMSTradingAllowedConfig(nTradingAllowedConfig);
		}
		public static implicit operator short(OMSTradingAllowedConfig stOMSTradingAllowedConfig)
		{
			return stOMSTradingAllowedConfig.m_nTradingAllowedConfig;
		}
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSTradingAllowedConfig))
			{
				return false;
			}
			return m_nTradingAllowedConfig == ((OMSTradingAllowedConfig)obj).m_nTradingAllowedConfig;
		}
		public override int GetHashCode()
		{
			return m_nTradingAllowedConfig.GetHashCode();
		}
		public static bool operator==(OMSTradingAllowedConfig stOMSTradingAllowedConfig1, OMSTradingAllowedConfig stOMSTradingAllowedConfig2)
		{
			return stOMSTradingAllowedConfig1.m_nTradingAllowedConfig == stOMSTradingAllowedConfig2.m_nTradingAllowedConfig;
		}
		public static bool operator!=(OMSTradingAllowedConfig stOMSTradingAllowedConfig1, OMSTradingAllowedConfig stOMSTradingAllowedConfig2)
		{
			return (stOMSTradingAllowedConfig1.m_nTradingAllowedConfig != stOMSTradingAllowedConfig2.m_nTradingAllowedConfig);
		}

		public override string ToString()
		{
			return String.Format("{0}", m_nTradingAllowedConfig);
		}

		#region IDBInterface Members

		/// <summary>
		/// Gives the same digits as ToString, for instance "12" for 12, so the database and display
		/// forms match.
		/// </summary>
		public string ToDBString()
		{
			return m_nTradingAllowedConfig.ToString();
		}

		#endregion
	}
}

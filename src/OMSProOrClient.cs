/*
 * Wraps a short pro-or-client code in a value type with implicit conversions both ways, equality
 * by value and a decimal string form.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Account Codes / Pro Or Client
	/// </summary>
	[Serializable]
	public struct OMSProOrClient
	{
		#region members
		private short m_nProOrClient;
		#endregion

		public OMSProOrClient(short nProOrClient)
		{
			m_nProOrClient = nProOrClient;
		}

		public static implicit operator OMSProOrClient(short nProOrClient)
		{	
			return new OMSProOrClient(nProOrClient);
		}

		public static implicit operator short (OMSProOrClient stOMSProOrClient)
		{	
			return stOMSProOrClient.m_nProOrClient;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSProOrClient)) 
			{
				return false;
			}
			return this.m_nProOrClient == ((OMSProOrClient) obj).m_nProOrClient;
		}
		
		public override int GetHashCode()
		{
			return m_nProOrClient.GetHashCode();
		}

		public static bool operator == (OMSProOrClient stOMSProOrClient1, OMSProOrClient stOMSProOrClient2) 
		{
			return (stOMSProOrClient1.m_nProOrClient == stOMSProOrClient2.m_nProOrClient);
		}
		public static bool operator != (OMSProOrClient stOMSProOrClient1, OMSProOrClient stOMSProOrClient2) 
		{
			return !(stOMSProOrClient1.m_nProOrClient == stOMSProOrClient2.m_nProOrClient);
		}
		
		/// <summary>
		/// Formats the code as plain decimal text, for example 1 becomes "1".
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0}", m_nProOrClient);
		}
	}
}

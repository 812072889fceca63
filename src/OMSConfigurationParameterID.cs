using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSConfigurationParameterID.
	/// </summary>
	[Serializable]
	public struct OMSConfigurationParameterID:IDBInterface 
	{
		/// <summary>
		/// Default value is 0.
		/// </summary>
		int m_nConfigurationParameterID;

		/// <summary>
		/// constructor.
		/// </summary>
		/// <param name="nConfigurationParameterID"></param>
		public OMSConfigurationParameterID(int nConfigurationParameterID)
		{
			m_nConfigurationParameterID = nConfigurationParameterID;
		}

		/// <summary>
		/// Operator to convert int to OMSConfigurationParameterID implicitly.
		/// </summary>
		/// <param name="nConfigurationParameterID"></param>
		/// <returns></returns>
		public static implicit operator OMSConfigurationParameterID(int nConfigurationParameterID)
		{
			// Conversions to and from int are both implicit, so int and this type are
			// interchangeable in assignments and comparisons.
			return (new OMSConfigurationParameterID(nConfigurationParameterID));
		}
		 
		/// <summary>
		/// Operator to convert OMSConfigurationParameterID to int implicitly.
		/// </summary>
		/// <param name="stOMSConfigurationParameterID"></param>
		/// <returns></returns>
		public static implicit operator int(OMSConfigurationParameterID stOMSConfigurationParameterID)
		{
			return (stOMSConfigurationParameterID.m_nConfigurationParameterID);
		}
	
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// A boxed int is a different type, so Equals((object)5) is false even when the wrapped
			// value is 5.
			if(obj == null || !(obj is OMSConfigurationParameterID))
				return false;

			return (this.m_nConfigurationParameterID == ((OMSConfigurationParameterID)obj).m_nConfigurationParameterID );
		}

		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return m_nConfigurationParameterID.GetHashCode();
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSConfigurationParameterID1"></param>
		/// <param name="stOMSConfigurationParameterID2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSConfigurationParameterID stOMSConfigurationParameterID1, OMSConfigurationParameterID stOMSConfigurationParameterID2 )
		{
			return (stOMSConfigurationParameterID1.m_nConfigurationParameterID == stOMSConfigurationParameterID2.m_nConfigurationParameterID );
		}
		
		/// <summary>
		/// InEquality operator.
		/// </summary>
		/// <param name="stOMSConfigurationParameterID1"></param>
		/// <param name="stOMSConfigurationParameterID2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSConfigurationParameterID stOMSConfigurationParameterID1, OMSConfigurationParameterID stOMSConfigurationParameterID2 )
		{
			// Defined as the negation of equality, so the two operators always agree.
			return !(stOMSConfigurationParameterID1.m_nConfigurationParameterID == stOMSConfigurationParameterID2.m_nConfigurationParameterID );
		}

		/// <summary>
		/// Parse method to parse the value passed as string.
		/// </summary>
		/// <param name="sConfigurationParameterID"></param>
		/// <returns></returns>
		public static OMSConfigurationParameterID Parse(string sConfigurationParameterID)
		{
			// int.Parse throws on null, on non-numeric text, and on values outside int range.
			// Leading and trailing whitespace is accepted, so " 42 " gives 42.
			return (new OMSConfigurationParameterID(int.Parse(sConfigurationParameterID)));
		}

		/// <summary>
		/// Overriding the ToString method.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Produces the same digits as ToDBString.
			return string.Format("{0}", m_nConfigurationParameterID);
		}

		#region IDBInterface Members

		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			return m_nConfigurationParameterID.ToString();
		}

		#endregion
	}
}

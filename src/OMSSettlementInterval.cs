using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the SettlementInterval data type of various tables in the Database.
	/// </summary>
	[Serializable]
	public struct OMSSettlementInterval : IDBInterface
	{
		/// <summary>
		/// Private member variable of type short.
		/// Stores the value for SettlementInterval.
		/// </summary>
		private short m_nSettlementInterval;

		/// <summary>
		/// Parameterized Constructor.
		/// Constructor to construct OMSSettlementInterval.
		/// </summary>
		/// <param name="nSettlementInterval">short.</param>
		public OMSSettlementInterval(short nSettlementInterval)
		{
			// Any short is accepted, including zero and negative intervals.
			m_nSettlementInterval = nSettlementInterval;
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type short to OMSSettlementInterval.
		/// </summary>
		/// <param name="nSettlementInterval">short.</param>
		/// <returns>Value of type OMSSettlementInterval.</returns>
		static public implicit operator OMSSettlementInterval(short nSettlementInterval)
		{
			// A constant such as 5 converts directly. An int variable needs an explicit cast to
			// short first.
			return new OMSSettlementInterval(nSettlementInterval);
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSSettlementInterval to short.
		/// </summary>
		/// <param name="stOMSSettlementInterval">Value of type OMSSettlementInterval.</param>
		/// <returns>short.</returns>
		static public implicit operator short(OMSSettlementInterval stOMSSettlementInterval)
		{
			// Returns the stored short, which widens to int without a cast.
			return stOMSSettlementInterval.m_nSettlementInterval;
		}

		/// <summary>
		/// Method to check whether two objects of the type OMSSettlementInterval
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			// Null and boxed values of other types, including a boxed short with the same number,
			// return false.
			if ((null == obj) || !(obj is OMSSettlementInterval))
			{
				return false;
			}
			return (m_nSettlementInterval == ((OMSSettlementInterval)obj).m_nSettlementInterval);
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			// The hash is derived from the short alone, consistent with Equals and ==.
			return m_nSettlementInterval.GetHashCode();
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSSettlementInterval.
		/// </summary>
		/// <param name="stOMSSettlementInterval1">First OMSSettlementInterval</param>
		/// <param name="stOMSSettlementInterval2">Second OMSSettlementInterval</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSSettlementInterval stOMSSettlementInterval1, OMSSettlementInterval stOMSSettlementInterval2)
		{
			// Compares only the stored short; != is its exact negation.
			return (stOMSSettlementInterval1.m_nSettlementInterval == stOMSSettlementInterval2.m_nSettlementInterval);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSSettlementInterval.
		/// </summary>
		/// <param name="stOMSSettlementInterval1">First OMSSettlementInterval</param>
		/// <param name="stOMSSettlementInterval2">Second OMSSettlementInterval</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSSettlementInterval stOMSSettlementInterval1, OMSSettlementInterval stOMSSettlementInterval2)
		{
			return (stOMSSettlementInterval1.m_nSettlementInterval != stOMSSettlementInterval2.m_nSettlementInterval);
		}

		/// <summary>
		/// Operator Overloading of Addition.
		/// </summary>
		/// <param name="stOMSSettlementInterval1">First OMSSettlementInterval Value</param>
		/// <param name="stOMSSettlementInterval2">Second OMSSettlementInterval Value</param>
		/// <returns>The Sum of First and Second OMSSettlementInterval.</returns>
		public static OMSSettlementInterval operator +(OMSSettlementInterval stOMSSettlementInterval1, OMSSettlementInterval stOMSSettlementInterval2)
		{
			// Both shorts are promoted to int, so the sum itself cannot overflow. In an unchecked
			// context the cast back keeps only 16 bits: 30000 + 30000 = 60000 becomes -5536.
			Int32 nSum = (stOMSSettlementInterval1.m_nSettlementInterval + stOMSSettlementInterval2.m_nSettlementInterval);
			return new OMSSettlementInterval((short)nSum);
		}

		/// <summary>
		/// Operator Overloading of Subtraction.
		/// </summary>
		/// <param name="stOMSSettlementInterval1">First OMSSettlementInterval Value</param>
		/// <param name="stOMSSettlementInterval2">Second OMSSettlementInterval Value</param>
		/// <returns>The Subtraction of First and Second OMSSettlementInterval.</returns>
		public static OMSSettlementInterval operator -(OMSSettlementInterval stOMSSettlementInterval1, OMSSettlementInterval stOMSSettlementInterval2)
		{
			// Works the same way as addition: -30000 - 30000 = -60000 becomes 5536 after the cast
			// to short in an unchecked context.
			Int32 nSum = (stOMSSettlementInterval1.m_nSettlementInterval - stOMSSettlementInterval2.m_nSettlementInterval);
			return new OMSSettlementInterval((short)nSum);
		}

		/// <summary>
		/// Provides String Representation for OMSSettlementInterval
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return String.Format("{0}", m_nSettlementInterval);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			// Writes the plain decimal digits, for example 3 becomes "3".
			return m_nSettlementInterval.ToString();
		}
	}
}

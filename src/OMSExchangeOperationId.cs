using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the ExchangeOperationId data type of various tables in the Database.
	/// </summary>
	[Serializable]
	public struct OMSExchangeOperationId : IDBInterface
	{
		/// <summary>
		/// Private member variable of type short.
		/// Stores the value for ExchangeOperationId.
		/// </summary>
		private short m_nExchangeOperationId;

		/// <summary>
		/// Parameterized Constructor.
		/// Constructor to construct OMSExchangeOperationId.
		/// </summary>
		/// <param name="nExchangeOperationId">short.</param>
		public OMSExchangeOperationId(short nExchangeOperationId)
		{
			// Any short is accepted, including zero and negative values.
			m_nExchangeOperationId = nExchangeOperationId;
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type short to OMSExchangeOperationId.
		/// </summary>
		/// <param name="nExchangeOperationId">short.</param>
		/// <returns>Value of type OMSExchangeOperationId.</returns>
		static public implicit operator OMSExchangeOperationId(short nExchangeOperationId)
		{
			// A constant such as 10 converts directly through this operator. An int variable needs
			// an explicit cast to short first.
			return new OMSExchangeOperationId(nExchangeOperationId);
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSExchangeOperationId to short.
		/// </summary>
		/// <param name="stOMSExchangeOperationId">Value of type OMSExchangeOperationId.</param>
		/// <returns>short.</returns>
		static public implicit operator short(OMSExchangeOperationId stOMSExchangeOperationId)
		{
			// Returns the stored short, so the id can be compared with numeric constants without a
			// cast.
			return stOMSExchangeOperationId.m_nExchangeOperationId;
		}

		/// <summary>
		/// Method to check whether two objects of the type OMSExchangeOperationId
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			// Null and boxed values of other types, including a boxed short with the same number,
			// return false.
			if ((null == obj) || !(obj is OMSExchangeOperationId))
			{
				return false;
			}
			return (m_nExchangeOperationId == ((OMSExchangeOperationId)obj).m_nExchangeOperationId);
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			// The hash is derived from the short alone, keeping dictionary lookups consistent with
			// Equals.
			return m_nExchangeOperationId.GetHashCode();
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSExchangeOperationId.
		/// </summary>
		/// <param name="stOMSExchangeOperationId1">First OMSExchangeOperationId</param>
		/// <param name="stOMSExchangeOperationId2">Second OMSExchangeOperationId</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSExchangeOperationId stOMSExchangeOperationId1, OMSExchangeOperationId stOMSExchangeOperationId2)
		{
			// Compares only the stored short; != is its exact negation.
			return (stOMSExchangeOperationId1.m_nExchangeOperationId == stOMSExchangeOperationId2.m_nExchangeOperationId);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSExchangeOperationId.
		/// </summary>
		/// <param name="stOMSExchangeOperationId1">First OMSExchangeOperationId</param>
		/// <param name="stOMSExchangeOperationId2">Second OMSExchangeOperationId</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSExchangeOperationId stOMSExchangeOperationId1, OMSExchangeOperationId stOMSExchangeOperationId2)
		{
			return (stOMSExchangeOperationId1.m_nExchangeOperationId != stOMSExchangeOperationId2.m_nExchangeOperationId);
		}

		/// <summary>
		/// Provides String Representation for OMSExchangeOperationId
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return String.Format("{0}", m_nExchangeOperationId);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			// Writes the plain decimal digits, for example 10 becomes "10".
			return m_nExchangeOperationId.ToString();
		}
	}
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the ConnectionType data type of the UserConnectivity Table in the Database.
	/// </summary>
	[Serializable]
	public struct OMSConnectionType : IDBInterface
	{

		/// <summary>
		/// Private member variable of type short.
		/// Stores the value for ConnectionType.
		/// </summary>
		private short m_nConnectionType;

		/// <summary>
		/// Parameterized Constructor.
		/// Constructor to construct OMSConnectionType.
		/// </summary>
		/// <param name="nConnectionType">short.</param>
		public OMSConnectionType(short nConnectionType)
		{
			// Any short is accepted; no check is made against a list of known connection types.
			m_nConnectionType = nConnectionType;
		}

		#region ConversionOperators

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type short to OMSConnectionType.
		/// </summary>
		/// <param name="nConnectionType">short.</param>
		/// <returns>Value of type OMSConnectionType.</returns>
		static public implicit operator OMSConnectionType(short nConnectionType)
		{
			// A constant such as 3 converts directly through this operator. An int variable needs
			// an explicit cast to short first.
			return new OMSConnectionType(nConnectionType);
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSConnectionType to short.
		/// </summary>
		/// <param name="stOMSConnectionType">Value of type OMSConnectionType.</param>
		/// <returns>short.</returns>
		static public implicit operator short(OMSConnectionType stOMSConnectionType)
		{
			// Once converted to short, the value widens to int or long with no further cast.
			return stOMSConnectionType.m_nConnectionType;
		}

		#endregion

		#region Operator Functions
		/// <summary>
		/// Method to check whether two objects of the type OMSConnectionType
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			// Null and boxed values of other types, including a boxed short with the same number,
			// return false.
			if ((null == obj) || !(obj is OMSConnectionType))
			{
				return false;
			}
			return (m_nConnectionType == ((OMSConnectionType)obj).m_nConnectionType);
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			// The hash is derived from the short alone, keeping it consistent with Equals.
			return m_nConnectionType.GetHashCode();
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSConnectionType.
		/// </summary>
		/// <param name="stOMSConnectionType1">First OMSConnectionType</param>
		/// <param name="stOMSConnectionType2">Second OMSConnectionType</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSConnectionType stOMSConnectionType1, OMSConnectionType stOMSConnectionType2)
		{
			// Compares only the stored short; != is its exact negation.
			return (stOMSConnectionType1.m_nConnectionType == stOMSConnectionType2.m_nConnectionType);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSConnectionType.
		/// </summary>
		/// <param name="stOMSConnectionType1">First OMSConnectionType</param>
		/// <param name="stOMSConnectionType2">Second OMSConnectionType</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSConnectionType stOMSConnectionType1, OMSConnectionType stOMSConnectionType2)
		{
			return (stOMSConnectionType1.m_nConnectionType != stOMSConnectionType2.m_nConnectionType);
		}

		/// <summary>
		/// Provides String Representation for OMSConnectionType
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return String.Format("{0}", m_nConnectionType);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			// Writes the plain decimal digits, for example 2 becomes "2".
			return m_nConnectionType.ToString();
		}
		#endregion
	}
}

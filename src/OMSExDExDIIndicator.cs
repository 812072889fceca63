using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the ExDExDIIndicator data type of various tables in the Database.
	/// </summary>
	[Serializable]
	public struct OMSExDExDIIndicator : IDBInterface
	{
		/// <summary>
		/// Private member variable of type short.
		/// Stores the value for ExDExDIIndicator.
		/// </summary>
		private short m_nExDExDIIndicator;

		/// <summary>
		/// Parameterized Constructor.
		/// Constructor to construct OMSExDExDIIndicator.
		/// </summary>
		/// <param name="nExDExDIIndicator">short.</param>
		public OMSExDExDIIndicator(short nExDExDIIndicator)
		{
			// Any short is accepted; there is no range check.
			m_nExDExDIIndicator = nExDExDIIndicator;
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type short to OMSExDExDIIndicator.
		/// </summary>
		/// <param name="nExDExDIIndicator">short.</param>
		/// <returns>Value of type OMSExDExDIIndicator.</returns>
		static public implicit operator OMSExDExDIIndicator(short nExDExDIIndicator)
		{
			// A constant such as 1 converts directly. An int variable needs an explicit cast to
			// short first.
			return new OMSExDExDIIndicator(nExDExDIIndicator);
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSExDExDIIndicator to short.
		/// </summary>
		/// <param name="stOMSExDExDIIndicator">Value of type OMSExDExDIIndicator.</param>
		/// <returns>short.</returns>
		static public implicit operator short(OMSExDExDIIndicator stOMSExDExDIIndicator)
		{
			// Returns the stored short, which widens to int or long without a further cast.
			return stOMSExDExDIIndicator.m_nExDExDIIndicator;
		}

		/// <summary>
		/// Method to check whether two objects of the type OMSExDExDIIndicator
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			// Null and boxed values of other types, including a boxed short with the same number,
			// return false.
			if ((null == obj) || !(obj is OMSExDExDIIndicator))
			{
				return false;
			}
			return (m_nExDExDIIndicator == ((OMSExDExDIIndicator)obj).m_nExDExDIIndicator);
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			// The hash is derived from the short alone, so it stays consistent with Equals.
			return m_nExDExDIIndicator.GetHashCode();
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSExDExDIIndicator.
		/// </summary>
		/// <param name="stOMSExDExDIIndicator1">First OMSExDExDIIndicator</param>
		/// <param name="stOMSExDExDIIndicator2">Second OMSExDExDIIndicator</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSExDExDIIndicator stOMSExDExDIIndicator1, OMSExDExDIIndicator stOMSExDExDIIndicator2)
		{
			// Compares only the stored short; != is its exact negation.
			return (stOMSExDExDIIndicator1.m_nExDExDIIndicator == stOMSExDExDIIndicator2.m_nExDExDIIndicator);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSExDExDIIndicator.
		/// </summary>
		/// <param name="stOMSExDExDIIndicator1">First OMSExDExDIIndicator</param>
		/// <param name="stOMSExDExDIIndicator2">Second OMSExDExDIIndicator</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSExDExDIIndicator stOMSExDExDIIndicator1, OMSExDExDIIndicator stOMSExDExDIIndicator2)
		{
			return (stOMSExDExDIIndicator1.m_nExDExDIIndicator != stOMSExDExDIIndicator2.m_nExDExDIIndicator);
		}

		/// <summary>
		/// Provides String Representation for OMSExDExDIIndicator
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return String.Format("{0}", m_nExDExDIIndicator);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			// Writes the plain decimal digits, for example 1 becomes "1".
			return m_nExDExDIIndicator.ToString();
		}
	}
}

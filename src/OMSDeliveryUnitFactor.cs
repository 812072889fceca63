using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the DeliveryUnitFactor data type of various tables in the Database.
	/// </summary>
	[Serializable]
	public struct OMSDeliveryUnitFactor : IDBInterface
	{
		/// <summary>
		/// Private member variable of type double.
		/// Stores the value for DeliveryUnitFactor.
		/// </summary>
		private double m_nDeliveryUnitFactor;

		/// <summary>
		/// Parameterized Constructor.
		/// Constructor to construct OMSDeliveryUnitFactor.
		/// </summary>
		/// <param name="nDeliveryUnitFactor">double.</param>
		public OMSDeliveryUnitFactor(double nDeliveryUnitFactor)
		{
			// No range check is made, so zero, negative values and NaN are all stored as given.
			m_nDeliveryUnitFactor = nDeliveryUnitFactor;
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type double to OMSDeliveryUnitFactor.
		/// </summary>
		/// <param name="nDeliveryUnitFactor">double.</param>
		/// <returns>Value of type OMSDeliveryUnitFactor.</returns>
		static public implicit operator OMSDeliveryUnitFactor(double nDeliveryUnitFactor)
		{
			// Any double converts without a cast, so a literal can be passed wherever an
			// OMSDeliveryUnitFactor is expected.
			return new OMSDeliveryUnitFactor(nDeliveryUnitFactor);
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSDeliveryUnitFactor to double.
		/// </summary>
		/// <param name="stOMSSequenceNumber">Value of type OMSDeliveryUnitFactor.</param>
		/// <returns>double.</returns>
		static public implicit operator double(OMSDeliveryUnitFactor stOMSSequenceNumber)
		{
			return stOMSSequenceNumber.m_nDeliveryUnitFactor;
		}

		/// <summary>
		/// Method to check whether two objects of the type OMSDeliveryUnitFactor
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			if ((null == obj) || !(obj is OMSDeliveryUnitFactor))
			{
				return false;
			}
			// This is an exact double comparison, so factors that differ only by rounding are
			// unequal: 0.1 + 0.2 does not equal 0.3.
			return (m_nDeliveryUnitFactor == ((OMSDeliveryUnitFactor)obj).m_nDeliveryUnitFactor);
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			return m_nDeliveryUnitFactor.GetHashCode();
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSDeliveryUnitFactor.
		/// </summary>
		/// <param name="stOMSDeliveryUnitFactor1">First OMSDeliveryUnitFactor</param>
		/// <param name="stOMSDeliveryUnitFactor2">Second OMSDeliveryUnitFactor</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSDeliveryUnitFactor stOMSDeliveryUnitFactor1, OMSDeliveryUnitFactor stOMSDeliveryUnitFactor2)
		{
			// Same exact comparison as Equals, so == and Equals always agree.
			return (stOMSDeliveryUnitFactor1.m_nDeliveryUnitFactor == stOMSDeliveryUnitFactor2.m_nDeliveryUnitFactor);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSDeliveryUnitFactor.
		/// </summary>
		/// <param name="stOMSDeliveryUnitFactor1">First OMSDeliveryUnitFactor</param>
		/// <param name="stOMSDeliveryUnitFactor2">Second OMSDeliveryUnitFactor</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSDeliveryUnitFactor stOMSDeliveryUnitFactor1, OMSDeliveryUnitFactor stOMSDeliveryUnitFactor2)
		{
			return (stOMSDeliveryUnitFactor1.m_nDeliveryUnitFactor != stOMSDeliveryUnitFactor2.m_nDeliveryUnitFactor);
		}

		/// <summary>
		/// Provides String Representation for OMSDeliveryUnitFactor
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			// Formatting follows the current thread culture, so 1.5 may show as "1,5". This is for
			// display only.
			return String.Format("{0}", m_nDeliveryUnitFactor);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			// The invariant culture keeps the decimal point as '.', so 1.5 is always written to
			// the database as "1.5", whatever the thread culture.
			return m_nDeliveryUnitFactor.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the EntityType data type of various tables in the Database.
	/// </summary>
	[Serializable]
	public struct OMSEntityType : IDBInterface
	{
		/// <summary>
		/// Private variable of type integer.
		/// Stores the value for Entity Type.
		/// </summary>
		private int m_nEntityType;

		/// <summary>
		/// Parameterized Constructor.
		/// Constructor to construct OMSEntityType.
		/// </summary>
		/// <param name="nEntityType">integer value</param>
		public OMSEntityType(int nEntityType)
		{
			// The value is stored unchecked, so any int is accepted.
			m_nEntityType = nEntityType;
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type int to OMSEntityType.
		/// </summary>
		/// <param name="nEntityType">int.</param>
		/// <returns>Value of type OMSEntityType.</returns>
		static public implicit operator OMSEntityType(int nEntityType)
		{
			// Lets an int be used directly where an entity type is expected. Assigning 4 yields an
			// OMSEntityType holding 4.
			return new OMSEntityType(nEntityType);
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSEntityType to C# managed type int.
		/// </summary>
		/// <param name="stOMSEntityType">Value of type OMSEntityType.</param>
		/// <returns>int.</returns>
		static public implicit operator int(OMSEntityType stOMSEntityType)
		{
			// Returns the stored int, so the value can be compared with int constants without a
			// cast.
			return stOMSEntityType.m_nEntityType;
		}

		/// <summary>
		/// Method to check whether two objects of the type OMSEntityType
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			// Only a boxed OMSEntityType can match. A boxed int with the same number returns
			// false.
			if ((null == obj) || !(obj is OMSEntityType))
			{
				return false;
			}
			return (m_nEntityType == ((OMSEntityType)obj).m_nEntityType);
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			// The hash follows the int alone, consistent with Equals and ==.
			return m_nEntityType.GetHashCode();
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSEntityType.
		/// </summary>
		/// <param name="stOMSEntityType1">First OMSEntityType</param>
		/// <param name="stOMSEntityType2">Second OMSEntityType</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSEntityType stOMSEntityType1, OMSEntityType stOMSEntityType2)
		{
			// Compares only the stored int; != is its exact negation.
			return (stOMSEntityType1.m_nEntityType == stOMSEntityType2.m_nEntityType);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSEntityType.
		/// </summary>
		/// <param name="stOMSEntityType1">First OMSEntityType</param>
		/// <param name="stOMSEntityType2">Second OMSEntityType</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSEntityType stOMSEntityType1, OMSEntityType stOMSEntityType2)
		{
			return (stOMSEntityType1.m_nEntityType != stOMSEntityType2.m_nEntityType);
		}

		/// <summary>
		/// Provides String Representation for OMSEntityType
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return String.Format("{0}", m_nEntityType);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			// Produces the same decimal digits as ToString, for example 4 becomes "4".
			return m_nEntityType.ToString();
		}
	}
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the AllowedSegmentConfiguration data type of various tables in the Database.
	/// </summary>
	[Serializable]
	public struct OMSAllowedSegmentConfiguration : IDBInterface
	{
		/// <summary>
		/// Private member variable of type integer.
		/// Stores the value for AllowedSegmentConfiguration.
		/// </summary>
		private int m_nAllowedSegConfig;

		/// <summary>
		/// Parameterized Constructor.
		/// Constructor to construct OMSAllowedSegmentConfiguration.
		/// </summary>
		/// <param name="nAllowedSegConfig">integer.</param>
		public OMSAllowedSegmentConfiguration(int nAllowedSegConfig)
		{
			// The value is stored unchecked, so any int, including zero or a negative number, is
			// accepted.
			m_nAllowedSegConfig = nAllowedSegConfig;
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type int to OMSAllowedSegmentConfiguration.
		/// </summary>
		/// <param name="nAllowedSegConfig">int.</param>
		/// <returns>Value of type OMSAllowedSegmentConfiguration.</returns>
		static public implicit operator OMSAllowedSegmentConfiguration(int nAllowedSegConfig)
		{
			// Lets an int be passed where this type is expected. Assigning 7 yields a
			// configuration holding 7.
			return new OMSAllowedSegmentConfiguration(nAllowedSegConfig);
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSAllowedSegmentConfiguration to int.
		/// </summary>
		/// <param name="stOMSSequenceNumber">Value of type OMSAllowedSegmentConfiguration.</param>
		/// <returns>int.</returns>
		static public implicit operator int(OMSAllowedSegmentConfiguration stOMSSequenceNumber)
		{
			// Returns the stored segment value, so the type can be used as a plain int without a
			// cast.
			return stOMSSequenceNumber.m_nAllowedSegConfig;
		}

		/// <summary>
		/// Method to check whether two objects of the type OMSAllowedSegmentConfiguration
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			// Only a boxed OMSAllowedSegmentConfiguration can match. A boxed int with the same
			// number returns false.
			if ((null == obj) || !(obj is OMSAllowedSegmentConfiguration))
			{
				return false;
			}
			return (m_nAllowedSegConfig == ((OMSAllowedSegmentConfiguration)obj).m_nAllowedSegConfig);
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			// The hash is derived from the int alone, so it stays consistent with Equals and ==.
			return m_nAllowedSegConfig.GetHashCode();
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSAllowedSegmentConfiguration.
		/// </summary>
		/// <param name="stOMSAllowedSegConfig1">First OMSAllowedSegmentConfiguration</param>
		/// <param name="stOMSAllowedSegConfig2">Second OMSAllowedSegmentConfiguration</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSAllowedSegmentConfiguration stOMSAllowedSegConfig1, OMSAllowedSegmentConfiguration stOMSAllowedSegConfig2)
		{
			// Compares only the stored int; != is its exact negation.
			return (stOMSAllowedSegConfig1.m_nAllowedSegConfig == stOMSAllowedSegConfig2.m_nAllowedSegConfig);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSAllowedSegmentConfiguration.
		/// </summary>
		/// <param name="stOMSAllowedSegConfig1">First OMSAllowedSegmentConfiguration</param>
		/// <param name="stOMSAllowedSegConfig2">Second OMSAllowedSegmentConfiguration</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSAllowedSegmentConfiguration stOMSAllowedSegConfig1, OMSAllowedSegmentConfiguration stOMSAllowedSegConfig2)
		{
			return (stOMSAllowedSegConfig1.m_nAllowedSegConfig != stOMSAllowedSegConfig2.m_nAllowedSegConfig);
		}

		/// <summary>
		/// Provides String Representation for OMSAllowedSegmentConfiguration
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return String.Format("{0}", m_nAllowedSegConfig);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			// Produces the same decimal digits as ToString, for example 3 becomes "3".
			return m_nAllowedSegConfig.ToString();
		}
	}

}

using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the InstrumentClass data type of various tables in the Database.
	/// </summary>
	[Serializable]
	public struct OMSInstrumentClass : IDBInterface
	{
		/// <summary>
		/// Private member variable of type short.
		/// Stores the value for InstrumentClass.
		/// </summary>
		private short m_nInstrumentClass;

		/// <summary>
		/// Parameterized Constructor.
		/// Constructor to construct OMSInstrumentClass.
		/// </summary>
		/// <param name="nInstrumentClass">short.</param>
		public OMSInstrumentClass(short nInstrumentClass)
		{
			// Any short is accepted; no set of valid classes is enforced.
			m_nInstrumentClass = nInstrumentClass;
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type short to OMSInstrumentClass.
		/// </summary>
		/// <param name="nInstrumentClass">short.</param>
		/// <returns>Value of type OMSInstrumentClass.</returns>
		static public implicit operator OMSInstrumentClass(short nInstrumentClass)
		{
			// A constant such as 2 converts directly. An int variable needs an explicit cast to
			// short first.
			return new OMSInstrumentClass(nInstrumentClass);
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSInstrumentClass to short.
		/// </summary>
		/// <param name="stOMSInstrumentClass">Value of type OMSInstrumentClass.</param>
		/// <returns>short.</returns>
		static public implicit operator short(OMSInstrumentClass stOMSInstrumentClass)
		{
			return stOMSInstrumentClass.m_nInstrumentClass;
		}

		/// <summary>
		/// Method to check whether two objects of the type OMSInstrumentClass
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			// Null and boxed values of other types, including a boxed short with the same number,
			// return false.
			if ((null == obj) || !(obj is OMSInstrumentClass))
			{
				return false;
			}
			return (m_nInstrumentClass == ((OMSInstrumentClass)obj).m_nInstrumentClass);
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			// The hash is derived from the short alone, consistent with Equals and ==.
			return m_nInstrumentClass.GetHashCode();
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSInstrumentClass.
		/// </summary>
		/// <param name="stOMSInstrClass1">First OMSInstrumentClass</param>
		/// <param name="stOMSInstrClass2">Second OMSInstrumentClass</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSInstrumentClass stOMSInstrClass1, OMSInstrumentClass stOMSInstrClass2)
		{
			// Compares only the stored short; != is its exact negation.
			return (stOMSInstrClass1.m_nInstrumentClass == stOMSInstrClass2.m_nInstrumentClass);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSInstrumentClass.
		/// </summary>
		/// <param name="stOMSInstrClass1">First OMSInstrumentClass</param>
		/// <param name="stOMSInstrClass2">Second OMSInstrumentClass</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSInstrumentClass stOMSInstrClass1, OMSInstrumentClass stOMSInstrClass2)
		{
			return (stOMSInstrClass1.m_nInstrumentClass != stOMSInstrClass2.m_nInstrumentClass);
		}

		/// <summary>
		/// Provides String Representation for OMSInstrumentClass
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return String.Format("{0}", m_nInstrumentClass);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			// Writes the plain decimal digits, which Parse accepts back.
			return m_nInstrumentClass.ToString();
		}

		/// <summary>
		/// Returns OMSInstrumentClass
		/// </summary>
		/// <param name="instrumentClass"></param>
		/// <returns></returns>
		public static OMSInstrumentClass Parse(string instrumentClass)
		{
			// Int16.Parse throws on null, on non-numeric text and on numbers outside
			// -32768..32767. For example, "40000" throws rather than wrapping.
			return new OMSInstrumentClass(Int16.Parse(instrumentClass));
		}
	}
}

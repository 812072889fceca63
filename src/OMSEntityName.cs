using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the EntityName data type of various tables in the Database.
	/// </summary>
	[Serializable]
	public struct OMSEntityName : IDBInterface , IComparable , IConvertible
	{
		/// <summary>
		/// Defines the capacity of the string.
		/// </summary>
		private const int m_nCapacity = 50;

		/// <summary>
		/// Private String member variable.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
		private string m_sEntityName;

		/// <summary>
		/// Property which gets the length of the string.
		/// </summary>
		static public int Length
		{
			get
			{
				// Reports the 50-character limit, not the length of any particular name held.
				return m_nCapacity;
			}
		}

		/// <summary>
		/// Parameterized Constructor.
		/// </summary>
		/// <param name="sEntityName"></param>
		public OMSEntityName(string sEntityName)
		{
			// A null input becomes empty, so the Substring below never runs on null and a
			// constructed value never holds null. A default instance still holds null, hence the
			// null checks in the other members.
			if (null == sEntityName)
			{
				sEntityName = "";
			}
			// Longer input is cut rather than rejected: a 60-character name keeps only its first
			// 50 characters.
			m_sEntityName = sEntityName.Substring(0, Math.Min(sEntityName.Length, m_nCapacity));
		}

		/// <summary>
		/// Construtor which converts the character array to string (member of the structure)
		/// </summary>
		/// <param name="sEntityName">Character array</param>
		public OMSEntityName(char[] sEntityName)
		{
			// The array must not be null because its Length is read directly. Characters are
			// copied as they are, including any '\0' within the first 50.
			m_sEntityName = new String(sEntityName, 0, Math.Min(sEntityName.Length, m_nCapacity));
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type String to OMSEntityName.
		/// </summary>
		/// <param name="sEntityName">String</param>
		/// <returns>Value of tye OMSEntityName</returns>
		static public implicit operator OMSEntityName(string sEntityName)
		{
			return new OMSEntityName(sEntityName);
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type char[] to OMSEntityName.
		/// </summary>
		/// <param name="sEntityName">char[]</param>
		/// <returns>Value of type OMSEntityName</returns>
		static public implicit operator OMSEntityName(char[] sEntityName)
		{
			return new OMSEntityName(sEntityName);
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSEntityName to C# managed type String.
		/// </summary>
		/// <param name="stOMSEntityName">Value of type OMSEntityName</param>
		/// <returns>String</returns>
		static public implicit operator String(OMSEntityName stOMSEntityName)
		{
			// A default instance has a null field, since struct fields start out null. That case
			// is returned as an empty string.
			if (null != stOMSEntityName.m_sEntityName)
			{
				return stOMSEntityName.m_sEntityName;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Method to check whether two objects of the type OMSEntityName
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			if ((null == obj) || (!(obj is OMSEntityName)))
			{
				return false;
			}
			// Uses ordinal, case-sensitive string equality. A default instance (null field) does
			// not equal one built from "", even though both print as empty.
			return (m_sEntityName == ((OMSEntityName)obj).m_sEntityName);
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			// A null field hashes to 0, so default instances all share one bucket.
			if (null != m_sEntityName)
			{
				return m_sEntityName.GetHashCode();
			}
			return 0;
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSEntityName.
		/// </summary>
		/// <param name="stOMSEntityName1">First OMSEntityName</param>
		/// <param name="stOMSEntityName2">Second OMSEntityName</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSEntityName stOMSEntityName1, OMSEntityName stOMSEntityName2)
		{
			return (stOMSEntityName1.m_sEntityName == stOMSEntityName2.m_sEntityName);
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 
		/// is of type OMSEntityName and op2 is of type string.
		/// </summary>
		/// <param name="stOMSEntityName">OMSEntityName</param>
		/// <param name="sEntityName">string</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSEntityName stOMSEntityName, string sEntityName)
		{
			// Compares against the stored, possibly shortened text. A name built from a
			// 60-character string is not equal to that same string.
			return (stOMSEntityName.m_sEntityName == sEntityName);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSEntityName.
		/// </summary>
		/// <param name="stOMSEntityName1">First OMSEntityName</param>
		/// <param name="stOMSEntityName2">Second OMSEntityName</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSEntityName stOMSEntityName1, OMSEntityName stOMSEntityName2)
		{
			return (stOMSEntityName1.m_sEntityName != stOMSEntityName2.m_sEntityName);
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 
		/// is of type OMSEntityName and op2 is of type string.
		/// </summary>
		/// <param name="stOMSEntityName">OMSEntityName</param>
		/// <param name="sEntityName">string</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSEntityName stOMSEntityName, string sEntityName)
		{
			return (stOMSEntityName.m_sEntityName != sEntityName);
		}

		/// <summary>
		/// Provides String Representation for OMSEntityName
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			if (null != m_sEntityName)
			{
				return m_sEntityName;
			}
			return "";
		}

		/// <summary>
		/// Returns OMSEntityName
		/// </summary>
		/// <returns>OMSEntityName</returns>
		public static OMSEntityName Parse(string sEntityName)
		{
			return new OMSEntityName(sEntityName);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			if (null != m_sEntityName)
			{
				return m_sEntityName;
			}
			return "";
		}

		/// <summary>
		/// Compares the EntityName member variable of the current object
		/// with that of the object passed to this method(as parameter), to
		/// determine whether they are equal, greater than or less than.
		/// </summary>
		/// <param name="o">Object of the class OMSEntityName to be compared with.</param>
		/// <returns>
		///     -1 : current < obj
		///      0 : current = obj
		///      1 : current > obj 
		///</returns>
		public int CompareTo(object o)
		{
			OMSEntityName obj = (OMSEntityName)o;
			// The argument must be a boxed OMSEntityName: another type throws on the cast, and
			// null throws on unboxing. String.Compare is culture-sensitive, unlike ==, and a null
			// name sorts before any string.
			return String.Compare(m_sEntityName, obj.m_sEntityName);
		}

		#region IConvertible Members

		public TypeCode GetTypeCode()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public bool ToBoolean(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public byte ToByte(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public char ToChar(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public DateTime ToDateTime(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public decimal ToDecimal(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public double ToDouble(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public short ToInt16(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public int ToInt32(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public long ToInt64(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public sbyte ToSByte(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public float ToSingle(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public string ToString(IFormatProvider provider)
		{
			if (null != m_sEntityName)
			{
				// Only this conversion trims. ToString and ToDBString keep leading and trailing
				// spaces.
				return m_sEntityName.Trim();
			}
			else
			{
				return "";
			}
		}

		public object ToType(Type conversionType, IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public ushort ToUInt16(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public uint ToUInt32(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public ulong ToUInt64(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion
	}
}

using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the Remarks data type of various tables in the Database.
	/// </summary>
	[Serializable]
	public struct OMSRemarks : IDBInterface, IComparable, IConvertible
	{
		/// <summary>
		/// Defines the capacity of the string.
		/// </summary>
		private const int m_nCapacity = 25;

		/// <summary>
		/// Byte Array which stores the Remarks.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray,
			SizeConst=m_nCapacity,
			ArraySubType = UnmanagedType.U1)]
		public byte[] m_ByteArray;

		/// <summary>
		/// Property which gets the length of the string.
		/// </summary>
		static public int Length
		{
			get
			{
				// This is the fixed 25-byte buffer size, not the length of the current text.
				return m_nCapacity;
			}
		}

		/// <summary>
		/// Converts the byte array to string.
		/// </summary>
		public string StringConversion
		{
			get
			{
				// Text is rebuilt from the bytes on every read. Equality, hashing and comparison
				// all go through this conversion.
				return Methods.Instance.ConvertToString(m_ByteArray);
			}
			set
			{
				// The array is passed by ref, so the helper may fill it in place or replace it,
				// within the 25-byte capacity.
				Methods.Instance.ConvertToByteArray(ref m_ByteArray, value, m_nCapacity);
			}
		}

		/// <summary>
		/// Parameterized Constructor.
		/// </summary>
		/// <param name="sRemarks">String</param>
		public OMSRemarks(string sRemarks)
		{
			// The buffer is allocated at the same 25 bytes that the marshalling attribute declares
			// for the field.
			m_ByteArray = new Byte[Length];
			Methods.Instance.ConvertToByteArray(ref m_ByteArray, sRemarks, m_nCapacity);
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type String to OMSRemarks.
		/// </summary>
		/// <param name="sRemarks">String</param>
		/// <returns>Value of type OMSRemarks</returns>
		static public implicit operator OMSRemarks(string sRemarks)
		{
			return new OMSRemarks(sRemarks);
		}

		/// <summary>
		/// Method to access the individual elements of the array, m_ByteArray.
		/// It provides Read and Write facilites.
		/// </summary>
		public byte this[int index]
		{
			get
			{
				try
				{
					// An index outside 0..24 throws IndexOutOfRangeException, which is passed on
					// to the caller.
					return m_ByteArray[index];
				}
				catch (Exception ex)
				{
					throw(ex);
				}
			}
			set
			{
				try
				{
					// Copying the struct copies only the array reference. A byte written through
					// one copy is therefore seen by every copy sharing that array.
					m_ByteArray[index] = value;
				}
				catch (Exception ex)
				{
					throw(ex);
				}
			}
		}

		/// <summary>
		/// Defines the Implicit Casting from the OMS type OMSRemarks to C# managed type String.
		/// </summary>
		/// <param name="stOMSRemarks">Value of type OMSRemarks</param>
		/// <returns>String</returns>
		static public implicit operator String(OMSRemarks stOMSRemarks)
		{
			return stOMSRemarks.StringConversion;
		}

		/// <summary>
		/// Method to check the hashcode of the current object.
		/// Provides a direct access to the private member variable.
		/// </summary>
		/// <returns>Integer</returns>
		override public int GetHashCode()
		{
			// The hash is taken from the converted text so that it agrees with Equals.
			return this.StringConversion.GetHashCode();
		}

		/// <summary>
		/// Method to check whether two objects of the type OMSRemarks
		/// are same or not.
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>True/False</returns>
		override public bool Equals(object obj)
		{
			if (null == obj)
				return false;
			if (!(obj is OMSRemarks))
				return false;
			// Equality uses ordinal comparison of the converted text, not the raw bytes, so
			// different arrays that convert to the same text are equal.
			return (this.StringConversion.Equals(((OMSRemarks)obj).StringConversion));
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 & op2
		/// are both Object of type OMSRemarks.
		/// </summary>
		/// <param name="stOMSRemarks1">First OMSRemarks</param>
		/// <param name="stOMSRemarks2">Second OMSRemarks</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSRemarks stOMSRemarks1, OMSRemarks stOMSRemarks2)
		{
			// Delegates to Equals, so == and != follow the same text-based rule.
			return (stOMSRemarks1.Equals(stOMSRemarks2));
		}

		/// <summary>
		/// Method to compare equality for op1==op2, where op1 
		/// is of type OMSRemarks and op2 is of type string.
		/// </summary>
		/// <param name="stOMSRemarks">OMSRemarks</param>
		/// <param name="sRemarks">string</param>
		/// <returns>True/False</returns>
		static public bool operator ==(OMSRemarks stOMSRemarks, string sRemarks)
		{
			// String.Equals returns false for a null argument, so comparing with a null string
			// gives false here and true from !=.
			return (stOMSRemarks.StringConversion.Equals(sRemarks));
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 & op2
		/// are both Object of type OMSRemarks.
		/// </summary>
		/// <param name="stOMSRemarks1">First OMSRemarks</param>
		/// <param name="stOMSRemarks2">Second OMSRemarks</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSRemarks stOMSRemarks1, OMSRemarks stOMSRemarks2)
		{
			return (!(stOMSRemarks1.Equals(stOMSRemarks2)));
		}

		/// <summary>
		/// Method to compare inequality for op1!=op2, where op1 
		/// is of type OMSRemarks and op2 is of type string.
		/// </summary>
		/// <param name="stOMSRemarks">OMSRemarks</param>
		/// <param name="sRemarks">string</param>
		/// <returns>True/False</returns>
		static public bool operator !=(OMSRemarks stOMSRemarks, string sRemarks)
		{
			return (!(stOMSRemarks.StringConversion.Equals(sRemarks)));
		}

		/// <summary>
		/// Provides String Representation for OMSRemarks
		/// </summary>
		/// <returns>String</returns>
		override public string ToString()
		{
			return this.StringConversion;
		}

		/// <summary>
		/// Returns OMSRemarks
		/// </summary>
		/// <returns>OMSRemarks</returns>
		public static OMSRemarks Parse(string sRemarks)
		{
			return new OMSRemarks(sRemarks);
		}

		/// <summary>
		/// Returns a string representing the value for writing into the database.
		/// </summary>
		/// <returns>String</returns>
		public string ToDBString()
		{
			return this.StringConversion;
		}

		/// <summary>
		/// Compares the OMSRemarks member variable of the current object
		/// with that of the object passed to this method(as parameter), to
		/// determine whether they are equal, greater than or less than.
		/// </summary>
		/// <param name="obj">Object of the class OMSRemarks to be compared with.</param>
		/// <returns>
		///     -1 : current < obj
		///      0 : current = obj
		///      1 : current > obj 
		///</returns>
		public int CompareTo(object obj)
		{
			// The argument must be a boxed OMSRemarks, or the cast throws. String.CompareTo is
			// culture-sensitive, unlike Equals, which is ordinal.
			return (this.StringConversion.CompareTo(((OMSRemarks)obj).StringConversion));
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
			// For a string the provider has no effect, so this returns the same text as ToString.
			return this.StringConversion.ToString(provider);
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

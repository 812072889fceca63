using System;


namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Open Orders Table / Order Number (Double)
	/// </summary>
	[Serializable]
	public struct OMSOrderNumber : IDBInterface, IConvertible, IComparable
	{
		#region members
		private double m_nOrderNumber;
		#endregion



		public OMSOrderNumber(double nOrderNumber)
		{
			m_nOrderNumber = nOrderNumber;
		}

		public static implicit operator OMSOrderNumber(double nOrderNumber)
		{	
			return new OMSOrderNumber(nOrderNumber);
		}

		public static implicit operator double (OMSOrderNumber stOMSOrderNumber)
		{	
			return stOMSOrderNumber.m_nOrderNumber;
		}

		/// <summary>
		/// Uses double equality, so a NaN order number equals nothing, itself included.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSOrderNumber)) 
			{
				return false;
			}
			return this.m_nOrderNumber == ((OMSOrderNumber) obj).m_nOrderNumber;
		}
		
		public override int GetHashCode()
		{
			return m_nOrderNumber.GetHashCode();
		}

		public static bool operator == (OMSOrderNumber stOMSOrderNumber1, OMSOrderNumber stOMSOrderNumber2) 
		{
			return (stOMSOrderNumber1.m_nOrderNumber == stOMSOrderNumber2.m_nOrderNumber);
		}
		public static bool operator != (OMSOrderNumber stOMSOrderNumber1, OMSOrderNumber stOMSOrderNumber2) 
		{
			return !(stOMSOrderNumber1.m_nOrderNumber == stOMSOrderNumber2.m_nOrderNumber);
		}
		
		public override string ToString()
		{
			// Uses the current culture's default double formatting, so large values may appear in
			// exponent form.
			return String.Format("{0}", m_nOrderNumber);
		}
		#region IDBInterface Members

		public string ToDBString()
		{
			return m_nOrderNumber.ToString();
		}
		/// <summary>
		/// double.Parse follows the current culture and throws on null or non-numeric text.
		/// </summary>
		public static OMSOrderNumber Parse(string sOrderNumber)
		{
			return new OMSOrderNumber(double.Parse(sOrderNumber));

		}
		/// <summary>
		/// Reads eight bytes starting at offset in the machine's byte order; offset plus 8 must not
		/// exceed the array length.
		/// </summary>
		public static OMSOrderNumber Parse(byte[] dataBytes, Int16 offset)
		{
			return new OMSOrderNumber(BitConverter.ToDouble(dataBytes,offset));
		}

		/// <summary>
		/// Takes the first two characters of the number's text: 12345 gives "12" and so 12, and -5
		/// gives -5. The value 7 has only one character, 1.5 gives "1.", and 1E+20 gives "1E"; each
		/// of these throws inside, and the catch returns -1.
		/// </summary>
		public int ComponentID
		{
			get
			{
				try
				{
					return  int.Parse(m_nOrderNumber.ToString().Substring(0, 2));
				}
				catch
				{
					return -1;
				}
			}
		}

		#endregion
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

		/// <summary>
		/// Returns the raw value, ignoring the provider.
		/// </summary>
		public double ToDouble(IFormatProvider provider)
		{
			return m_nOrderNumber;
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

		/// <summary>
		/// Ignores the provider and formats with the current culture, as ToString() does.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			return String.Format("{0}", m_nOrderNumber);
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

		#region IComparable Members

		/// <summary>
		/// A null or non-OMSOrderNumber argument throws InvalidCastException. Otherwise
		/// double.CompareTo is used, which orders NaN before every other value.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj == null || !(obj is OMSOrderNumber)) 
			{
				throw new InvalidCastException("object is not a OMSOrderNumber.");
			}
			return m_nOrderNumber.CompareTo(((OMSOrderNumber) obj).m_nOrderNumber);
			
		}

		#endregion
	}
}

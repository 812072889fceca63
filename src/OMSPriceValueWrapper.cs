/*
 * Wraps an OMSPriceValue in a reference type that can be flagged to show as blank text. A
 * placeholder such as Empty is then ordered by its value while printing as blank. Conversions run
 * implicitly both ways, and each incoming value gets a new wrapper. Ordering defers to the wrapped
 * value's own CompareTo.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMSPriceValueWrapper
	/// </summary>
	#region OMSPriceValueWrapper
	[Serializable]
    public class OMSPriceValueWrapper : IComparable, IConvertible
	{
		OMSPriceValue m_Value;
		/// <summary>
		/// Stays false unless set by the two-argument constructor. When true, both text methods
		/// suppress the value.
		/// </summary>
		private bool m_DisplayBlank;
		public OMSPriceValue Value{get{ return (m_Value);}}

		public OMSPriceValueWrapper(OMSPriceValue value)
		{
			m_Value = value;
		}

		public OMSPriceValueWrapper(OMSPriceValue value, bool displayBlank) : this (value)
		{
			m_DisplayBlank = displayBlank;
		}

		/// <summary>
		/// Shared placeholder that holds zero with the blank flag set, so it sorts as zero but
		/// prints as blank.
		/// </summary>
		public static OMSPriceValueWrapper Empty = new OMSPriceValueWrapper((OMSPriceValue)0d,true);

		public override string ToString()
		{
			// Blank instances return an empty string here.
			if(m_DisplayBlank)
				return "";
			else
			{
				return m_Value.ToString();
			}

		}

		public static implicit operator OMSPriceValue(OMSPriceValueWrapper wrapper)
		{
			return wrapper.m_Value;
		}

		public static implicit operator OMSPriceValueWrapper(OMSPriceValue value)
		{
			// Always yields a wrapper that shows its value, because the blank flag keeps its
			// default of false.
			return new OMSPriceValueWrapper(value);
		}
		#region IComparable Members

		public int CompareTo(object o)
		{
			// Casts directly, so an argument of another type throws InvalidCastException. The
			// ordering itself comes from the wrapped value.
			OMSPriceValueWrapper other = (OMSPriceValueWrapper)o;
			return m_Value.CompareTo(other.m_Value);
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
			// Blank instances return a single space here, where ToString returns an empty string.
			// Otherwise the provider is passed on to the wrapped value's formatting.
			if(m_DisplayBlank==true)
				return " ";
			else
				return m_Value.ToString(provider);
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
    } //OMSPriceValueWrapper
	#endregion
} //RENBEMEX.OMS.DataTypes

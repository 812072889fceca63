/*
 * Represents a price as a whole 64-bit number, with implicit conversions from long and double and
 * back to long, full ordering operators, subtraction and parsing. Equality, the comparison
 * operators and CompareTo all reduce to comparing the single long field, so sorting and operator
 * results agree. ToString and ToDBString give the plain number, while ToUIString appends two
 * decimal places.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSPrice : IDBInterface, IComparable, IConvertible
    {
        /// <summary>
        /// No scaling is applied anywhere in this type: the number stored is the number printed,
        /// compared and returned.
        /// </summary>
        private long m_nPrice;

        public OMSPrice(long nPrice)
        {
            m_nPrice = nPrice;
        }

        public static implicit operator OMSPrice(long nPrice)
        {
            return new OMSPrice(nPrice);
        }

        public static implicit operator OMSPrice(double nPrice)
        {
            // Convert.ToInt64 rounds to the nearest whole number and sends exact halves to the
            // even neighbour, so 10.4 becomes 10, 10.5 becomes 10 and 11.5 becomes 12. NaN or a
            // double outside the long range throws OverflowException.
            return new OMSPrice(Convert.ToInt64(nPrice));
        }

        public static implicit operator long(OMSPrice stOMSPrice)
        {
            return stOMSPrice.m_nPrice;
        }

        public override bool Equals(object obj)
        {
            if (null == obj || !(obj is OMSPrice))
            {
                return false;
            }
            return (this.m_nPrice == ((OMSPrice)obj).m_nPrice);
        }    
        
        public override int GetHashCode()
        {
            return m_nPrice.GetHashCode();
        }

        public static bool operator ==(OMSPrice stOMSPrice1, OMSPrice stOMSPrice2)
        {
            return (stOMSPrice1.m_nPrice == stOMSPrice2.m_nPrice);
        }

        public static bool operator !=(OMSPrice stOMSPrice1, OMSPrice stOMSPrice2)
        {
            return (stOMSPrice1.m_nPrice != stOMSPrice2.m_nPrice);
        }

        public static bool operator >(OMSPrice stOMSPrice1, OMSPrice stOMSPrice2)
        {
            return (stOMSPrice1.m_nPrice > stOMSPrice2.m_nPrice);
        }

        public static bool operator <(OMSPrice stOMSPrice1, OMSPrice stOMSPrice2)
        {
            return (stOMSPrice1.m_nPrice < stOMSPrice2.m_nPrice);
        }

        public static bool operator >=(OMSPrice stOMSPrice1, OMSPrice stOMSPrice2)
        {
            return (stOMSPrice1.m_nPrice >= stOMSPrice2.m_nPrice);
        }

        public static bool operator <=(OMSPrice stOMSPrice1, OMSPrice stOMSPrice2)
        {
            return (stOMSPrice1.m_nPrice <= stOMSPrice2.m_nPrice);
        }

        public static OMSPrice operator -(OMSPrice stOMSPrice1, OMSPrice stOMSPrice2)
        {
            // Plain long subtraction, so a lower price minus a higher one is negative: 95 - 100
            // gives -5.
            return new OMSPrice(stOMSPrice1.m_nPrice - stOMSPrice2.m_nPrice);
        }

        public override string ToString()
        {
            return string.Format("{0}", m_nPrice);
        }

        public static OMSPrice Parse(string sPrice)
        {
            // long.Parse needs an integer string in the current culture. Text with a decimal point
            // such as "10.5" throws FormatException instead of rounding the way the double
            // conversion does.
            return new OMSPrice(long.Parse(sPrice));
        }

        public string ToDBString()
        {
            return this.m_nPrice.ToString();
        }

        public string ToUIString()
        {
            // In this pattern # marks optional digits and 0 marks required ones. Because the value
            // is whole, the decimals are always zeros: 1234 prints as "1234.00" and 0 as "0.00",
            // using the current culture's decimal separator. Values longer than six digits still
            // print in full.
            return this.m_nPrice.ToString("#####0.00");
        }

        #region IComparable Members

        public int CompareTo(object o)
        {
            // The argument must be a boxed OMSPrice. Anything else fails the unboxing cast, and
            // null throws NullReferenceException.
            OMSPrice price = (OMSPrice)o;
            // Returns exactly 1, -1 or 0 from explicit comparisons rather than subtracting, so the
            // sign stays right even when the difference would not fit in an int.
            if (this.m_nPrice > price.m_nPrice)
            {
                return 1;
            }
            if (this.m_nPrice < price.m_nPrice)
            {
                return -1;
            }
            return 0;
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
            return m_nPrice;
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
            throw new Exception("The method or operation is not implemented.");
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

/*
 * Represents a price as a double that can stand in for a raw double. Its arithmetic and comparison
 * operators unwrap the values, apply ordinary floating-point rules and wrap the result in a new
 * instance. Text comes out three ways: ToDBString uses the invariant culture for storage,
 * ToUIString uses two fixed decimals, and ToString uses the static Format when it is set and
 * ToUIString otherwise. The IFormattable overload adds grouped format codes, some scaled down by a
 * million or a hundred thousand. Because Format is static, setting it changes how every instance
 * prints.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using System.Globalization;

namespace RENBEMEX.OMS
{
    namespace DataTypes
    {
        [Serializable]
        public struct OMSPriceValue : IDBInterface, System.IComparable, System.Collections.IComparer, IFormattable, IConvertible
        {
            private double m_nValue;

            /// <summary>
            /// A zero price; Equals and == treat it as equal to any instance built from 0,
            /// including a default one.
            /// </summary>
            public static OMSPriceValue Empty = new OMSPriceValue(0);

            public OMSPriceValue(double nValue)
            {
                m_nValue = nValue;
            }

            public static implicit operator OMSPriceValue(double nValue)
            {
                return new OMSPriceValue(nValue);
            }

            public static implicit operator double(OMSPriceValue stOMSPriceValue)
            {
                return stOMSPriceValue.m_nValue;
            }

            public override bool Equals(object obj)
            {
                if ((obj == null) || !(obj is OMSPriceValue))
                    return false;
                // Exact double comparison: 0.1 + 0.2 does not equal 0.3 here, and NaN never equals
                // itself.
                return m_nValue == ((OMSPriceValue)obj).m_nValue;
            }

            public override int GetHashCode()
            {
                return m_nValue.GetHashCode();
            }

            public static bool operator ==(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                return stOMSPriceValue1.m_nValue == stOMSPriceValue2.m_nValue;
            }

            public static bool operator !=(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                return (stOMSPriceValue1.m_nValue != stOMSPriceValue2.m_nValue);
            }

            public static bool operator <(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                return stOMSPriceValue1.m_nValue < stOMSPriceValue2.m_nValue;
            }

            public static bool operator <=(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                return stOMSPriceValue1.m_nValue <= stOMSPriceValue2.m_nValue;
            }

            public static bool operator >(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                return stOMSPriceValue1.m_nValue > stOMSPriceValue2.m_nValue;
            }

            public static bool operator >=(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                return stOMSPriceValue1.m_nValue >= stOMSPriceValue2.m_nValue;
            }

            public static OMSPriceValue operator +(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                double result = stOMSPriceValue1.m_nValue + stOMSPriceValue2.m_nValue;
                return new OMSPriceValue(result);
            }

            public static OMSPriceValue operator -(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                double result = stOMSPriceValue1.m_nValue - stOMSPriceValue2.m_nValue;
                return new OMSPriceValue(result);
            }

            public static OMSPriceValue operator *(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                double result = stOMSPriceValue1.m_nValue * stOMSPriceValue2.m_nValue;
                return new OMSPriceValue(result);
            }

            public static OMSPriceValue operator /(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                // Uses double division, so dividing by a zero price gives positive or negative
                // infinity, or NaN for 0/0, rather than throwing.
                double result = stOMSPriceValue1.m_nValue / stOMSPriceValue2.m_nValue;
                return new OMSPriceValue(result);
            }

            public static OMSPriceValue operator %(OMSPriceValue stOMSPriceValue1, OMSPriceValue stOMSPriceValue2)
            {
                // Floating-point remainder, e.g. 10.5 % 3 gives 1.5; a zero divisor gives NaN.
                double result = stOMSPriceValue1.m_nValue % stOMSPriceValue2.m_nValue;
                return new OMSPriceValue(result);
            }

            public static OMSPriceValue operator ++(OMSPriceValue stOMSPriceValue)
            {
                // Returns a new instance one higher, e.g. 99.5 gives 100.5.
                double result = ++stOMSPriceValue.m_nValue;
                return new OMSPriceValue(result);
            }

            public static OMSPriceValue operator --(OMSPriceValue stOMSPriceValue)
            {
                double result = --stOMSPriceValue.m_nValue;
                return new OMSPriceValue(result);
            }


            /// <summary>
            /// Shared by all instances; when it is not empty, ToString passes it to the
            /// IFormattable overload with a null provider.
            /// </summary>
            public static string Format = "";
            public override string ToString()
            {
                // With Format set to "AM", ToString() on 1234567.891 gives "1,234,567.89"; with
                // the default empty value it falls back to ToUIString.
                if (OMSPriceValue.Format != "")
                    return ToString(OMSPriceValue.Format, null);
                return ToUIString();
            }

            public static OMSPriceValue Parse(string sValue)
            {
                // double.Parse uses the current culture's separators and throws on null or
                // non-numeric text.
                return new OMSPriceValue(double.Parse(sValue));
            }

            public string ToDBString()
            {
                // The invariant culture always uses "." as the decimal point and adds no grouping,
                // so 1234.5 is written "1234.5" whatever the machine's locale.
                return m_nValue.ToString(CultureInfo.InvariantCulture);
            }

            public string ToUIString()
            {
                // Gives at least one integer digit and exactly two rounded decimals with no
                // grouping, e.g. 0.5 gives "0.50" and 1234.567 gives "1234.57"; the decimal
                // separator follows the current culture.
                return m_nValue.ToString("#####0.00");
            }

            #region IComparable Members

            public int CompareTo(object o)
            {
                OMSPriceValue obj;
                if (o is OMSPriceValue)
                    obj = (OMSPriceValue)o;
                else
                    obj = (OMSPriceValue)Convert.ToDouble(o);

                // If either value is NaN, neither test holds and the result is 0.
                if (m_nValue > obj.m_nValue)
                    return 1;
                else if (m_nValue < obj.m_nValue)
                    return -1;
                return 0;
            }

            #endregion

            #region IComparer Members

            public int Compare(object x, object y)
            {
                // Both arguments must be boxed OMSPriceValue; this instance's own value plays no
                // part in the result.
                OMSPriceValue stOMSPriceValue1 = (OMSPriceValue)x;
                OMSPriceValue stOMSPriceValue2 = (OMSPriceValue)y;
                if (stOMSPriceValue1.m_nValue > stOMSPriceValue2.m_nValue)
                    return 1;
                else if (stOMSPriceValue1.m_nValue < stOMSPriceValue2.m_nValue)
                    return -1;
                return 0;
            }

            #endregion

            #region IFormattable Members

            public string ToString(string format, IFormatProvider formatProvider)
            {
                if (format == null)
                    return ToString();

                // A fresh NumberFormatInfo has culture-independent settings: comma group
                // separator, period decimal point and two currency decimals. With the empty
                // symbol, "C" output is a plain grouped number.
                NumberFormatInfo n = new NumberFormatInfo();

                n.CurrencySymbol = "";
                // Pattern 1 puts the minus sign first, so -1500 prints as "-1,500.00" rather than
                // in parentheses.
                n.CurrencyNegativePattern = 1;
                n.NumberDecimalDigits = 2;

                if (format == "AM")
                {
                    // "AM" groups in threes: 123456789 gives "123,456,789.00".
                    n.CurrencyGroupSizes = new int[] { 3, 3, 3 };
                    return m_nValue.ToString("C", n);
                }
                else if (format == "AL")
                {
                    // "AL" groups the last three digits and then pairs, because the last size
                    // repeats: 123456789 gives "12,34,56,789.00".
                    n.CurrencyGroupSizes = new int[] { 3, 2, 2 };
                    return m_nValue.ToString("C", n);
                }
                else if (format == "MM")
                {
                    n.CurrencyGroupSizes = new int[] { 3, 3, 3 };
                    // "MM" reports millions: 2500000 gives "2.50", and 1234567891 gives
                    // "1,234.57".
                    double val = m_nValue / 1000000;
                    return val.ToString("C", n);
                }
                else if (format == "ML")
                {
                    n.CurrencyGroupSizes = new int[] { 3, 2, 2 };
                    // Same million scale as "MM" but with pair grouping, e.g. 123456789012 gives
                    // "1,23,456.79".
                    double val = m_nValue / 1000000;
                    return val.ToString("C", n);
                }
                else if (format == "LM")
                {
                    n.CurrencyGroupSizes = new int[] { 3, 3, 3 };
                    // "LM" reports hundred-thousands with grouping in threes: 1250000 gives
                    // "12.50".
                    double val = m_nValue / 100000;
                    return val.ToString("C", n);
                }
                else if (format == "LL")
                {
                    n.CurrencyGroupSizes = new int[] { 3, 2, 2 };
                    // "LL" uses the same hundred-thousand scale with pair grouping: 12345678900
                    // gives "1,23,456.79".
                    return (m_nValue / 100000).ToString("C", n);
                }

                // Any other code, such as "N2" or "F4", goes to Double.ToString with the caller's
                // provider; codes are case-sensitive, so "am" is not treated as "AM".
                return m_nValue.ToString(format, formatProvider);
            }

            #endregion

            #region IConvertible Members

            public TypeCode GetTypeCode()
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public bool ToBoolean(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public byte ToByte(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public char ToChar(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public DateTime ToDateTime(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public decimal ToDecimal(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public double ToDouble(IFormatProvider provider)
            {
                return m_nValue;
            }

            public short ToInt16(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public int ToInt32(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public long ToInt64(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public sbyte ToSByte(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public float ToSingle(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public string ToString(IFormatProvider provider)
            {
                // Formats with the given provider's default numeric format, unlike ToString(),
                // which applies Format or two decimals.
                return m_nValue.ToString(provider);
            }

            public object ToType(Type conversionType, IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public ushort ToUInt16(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public uint ToUInt32(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public ulong ToUInt64(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            #endregion
        }
    }
}

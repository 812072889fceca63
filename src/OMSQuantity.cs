/*
 * Wraps a signed 64-bit quantity in a value type with implicit conversions to and from long and to
 * OMSValue, plus arithmetic operators that work on the raw longs. It can be parsed from text or
 * from eight bytes of a buffer. Ordering is offered both through IComparable, which also accepts
 * anything Convert.ToInt64 can read, and through IComparer for two boxed quantities. Of the
 * IConvertible members, the double, Int32, Int64 and string conversions return values.
 */
using System;
using System.Collections;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSQuantity.
	/// </summary>
	[Serializable]
	public struct OMSQuantity : IDBInterface,IComparable,IComparer,IConvertible
	{
		/// <summary>
		/// A zero quantity shared by all callers.
		/// </summary>
		public static OMSQuantity Empty = new OMSQuantity(0);

		/// <summary>
		/// Internal variable to store quantity.
		/// </summary>
		long m_nQty;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="nQty"></param>
		public OMSQuantity(long nQty) 
		{        
			m_nQty = nQty; 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="nQty"></param>
		/// <returns></returns>
		public static implicit operator OMSQuantity(long nQty) 
		{             
			return new OMSQuantity(nQty); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSQuantity"></param>
		/// <returns></returns>
		public static implicit operator long (OMSQuantity stOMSQuantity) 
		{              
			return (stOMSQuantity.m_nQty); 
		}

		public static implicit operator OMSValue (OMSQuantity stOMSQuantity)
		{
			// OMSValue is built from the raw long, so a quantity of 250 becomes an OMSValue
			// constructed with 250.
			return new OMSValue(stOMSQuantity.m_nQty);
		}

		public static OMSQuantity operator + (OMSQuantity stOMSQuantity1, OMSQuantity stOMSQuantity2)
		{
			// Plain long arithmetic: in an unchecked context, a sum past long.MaxValue wraps to a
			// negative number instead of throwing.
			return new OMSQuantity (stOMSQuantity1.m_nQty + stOMSQuantity2.m_nQty);
		}

		public static OMSQuantity operator - (OMSQuantity stOMSQuantity1, OMSQuantity stOMSQuantity2)
		{
			return new OMSQuantity (stOMSQuantity1.m_nQty - stOMSQuantity2.m_nQty);
		}
        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSQuantity ))
                return false;

            // A boxed long with the same value is not equal here, since only a boxed OMSQuantity
            // passes the type check.
            return this.m_nQty == ((OMSQuantity)obj).m_nQty;
        }

        public override int GetHashCode()
        {
            return m_nQty.GetHashCode();


        }

		public static OMSQuantity operator * (OMSQuantity stOMSQuantity1, OMSQuantity stOMSQuantity2)
		{
			return new OMSQuantity (stOMSQuantity1.m_nQty * stOMSQuantity2.m_nQty);
		}

		public static OMSQuantity operator / (OMSQuantity stOMSQuantity1, OMSQuantity stOMSQuantity2)
		{
			// Integer division truncates toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3. A zero
			// divisor throws DivideByZeroException.
			return new OMSQuantity (stOMSQuantity1.m_nQty / stOMSQuantity2.m_nQty);
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSQuantity1"></param>
		/// <param name="stOMSQuantity2"></param>
		/// <returns></returns>
		public static bool operator == (OMSQuantity stOMSQuantity1, OMSQuantity stOMSQuantity2) 
		{              
			return (stOMSQuantity1.m_nQty == stOMSQuantity2.m_nQty); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSQuantity1"></param>
		/// <param name="stOMSQuantity2"></param>
		/// <returns></returns>
		public static bool operator != (OMSQuantity stOMSQuantity1, OMSQuantity stOMSQuantity2) 
		{              
			return (stOMSQuantity1.m_nQty != stOMSQuantity2.m_nQty); 
		}

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			return String.Format("{0}", m_nQty); 
		}

		public static OMSQuantity Parse(string sQty) 
		{              
			return new OMSQuantity(long.Parse(sQty)); 
		}

		public static OMSQuantity Parse (byte [] dataBytes , short offset)
		{
			
			// Reads eight bytes at offset in the machine's byte order; if fewer than eight bytes
			// remain, BitConverter throws.
			return new OMSQuantity(System.BitConverter.ToInt64(dataBytes,offset));
		}

		public string ToDBString() 
		{              
			return (m_nQty.ToString()); 
		}

		#region IComparable Members

		public int CompareTo(object o)
		{
			OMSQuantity stQty;
			if (o is OMSQuantity)
			{
				stQty =(OMSQuantity) o;
			}
			else
			{
				// Other arguments go through Convert.ToInt64, so an int 5 or the string "5"
				// compares as 5, and null compares as 0. A value it cannot convert throws.
				stQty = (OMSQuantity) Convert.ToInt64(o);
			}

			// A quantity of 7 compared with 5 returns 1; compared with 9 it returns -1.
			if (m_nQty > stQty.m_nQty)
			{
				return 1;
			}
			else if (m_nQty < stQty.m_nQty)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}// end of CompareTo

		#endregion

		#region IComparer Members

		/// <summary>
		/// Compares the two arguments and ignores this instance's own quantity.
		/// </summary>
		public int Compare(object x, object y)
		{
			// Unlike CompareTo, both arguments must be boxed OMSQuantity values; a boxed long or
			// null makes the cast throw.
			OMSQuantity stQty1 = (OMSQuantity) x;
			OMSQuantity stQty2 = (OMSQuantity) y;

			if (stQty1.m_nQty > stQty2.m_nQty)
			{
				return 1;
			}
			else if (stQty1.m_nQty < stQty2.m_nQty)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}// end of Compare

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
			// Uses the implicit long-to-double conversion, so quantities beyond 2^53 can lose
			// precision.
			return this.m_nQty;
		}

		public short ToInt16(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public int ToInt32(IFormatProvider provider)
		{
			// Convert.ToInt32 throws OverflowException when the quantity is outside the int range,
			// for example 3000000000.
			return Convert.ToInt32(this.m_nQty);
		}

		public long ToInt64(IFormatProvider provider)
		{
			return Convert.ToInt64(this.m_nQty);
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
			// Formats the long with the supplied provider, whereas ToString() uses String.Format
			// with the current culture.
			return this.m_nQty.ToString(provider);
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

/*
 * Wraps a LOGONSTATUS value in a serializable class that converts implicitly to and from the raw
 * enum. It adds friendlier display text, ordering by the status name, and comparison against a raw
 * status. Equality between wrappers is by wrapped value, so two separate instances with the same
 * status are Equal and hash alike.
 */
using System;
using RENBEMEX.OMS.DataTypes;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable()]
		public class LOGONSTATUSWrapper : IComparable, IConvertible
	{
		LOGONSTATUS m_LogonStatus;
		public LOGONSTATUS LogonStatus
		{
			get{return m_LogonStatus;}
			set{m_LogonStatus = value;}
		}
		public LOGONSTATUSWrapper(LOGONSTATUS status)
		{
			m_LogonStatus = status;
		}
		/// <summary>
		/// Orders by the enum member names as strings, not by their numeric values. The argument
		/// must be a non-null LOGONSTATUSWrapper or the cast or field access throws.
		/// </summary>
		public int CompareTo(object o)
		{
			LOGONSTATUSWrapper LogonStatTemp = (LOGONSTATUSWrapper)o;
			return (m_LogonStatus.ToString()).CompareTo(LogonStatTemp.m_LogonStatus.ToString());
		}
		/// <summary>
		/// LOGGED_OFF shows as "Disconnected" and LOGGED_ON as "Connected"; every other status
		/// shows its enum member name.
		/// </summary>
		public override string ToString()
		{
			switch(m_LogonStatus)
			{
				case(LOGONSTATUS.LOGGED_OFF):
					return "Disconnected";
				case(LOGONSTATUS.LOGGED_ON):
					return "Connected";
				default :
					return m_LogonStatus.ToString();

			}
			
		}
		/// <summary>
		/// The wrapper being converted must not be null, since its field is read directly.
		/// </summary>
		public static implicit operator LOGONSTATUS(LOGONSTATUSWrapper wrapper)
		{
			return wrapper.m_LogonStatus;
		}
		public static implicit operator LOGONSTATUSWrapper(LOGONSTATUS logonStatus)
		{
			return new LOGONSTATUSWrapper(logonStatus);
		}




		/// <summary>
		/// Compares the wrapped status with a raw LOGONSTATUS; the left operand must be non-null.
		/// </summary>
		public static bool operator == (LOGONSTATUSWrapper stOMSPrice1, LOGONSTATUS stOMSPrice2) 
		{
			return (stOMSPrice1.m_LogonStatus == stOMSPrice2);
		}

		/// <summary>
		/// Only another wrapper can be equal; a boxed raw LOGONSTATUS with the same value returns
		/// false.
		/// </summary>
		public override bool Equals(object obj)
		{
			return (obj is LOGONSTATUSWrapper) && (this.m_LogonStatus == ((LOGONSTATUSWrapper) obj).m_LogonStatus);
		}

		public override int GetHashCode()
		{
			return m_LogonStatus.GetHashCode();
		}

		public static bool operator != (LOGONSTATUSWrapper stOMSPrice1, LOGONSTATUS stOMSPrice2) 
		{
			return !(stOMSPrice1.m_LogonStatus == stOMSPrice2);
			
		}
		#region IConvertible Members

		/// <summary>
		/// Of the IConvertible members, only ToByte and ToString(IFormatProvider) return a value;
		/// each of the others throws Exception.
		/// </summary>
		public TypeCode GetTypeCode()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public bool ToBoolean(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Returns the status's underlying numeric value narrowed to a byte.
		/// </summary>
		public byte ToByte(IFormatProvider provider)
		{
			return (byte)m_LogonStatus;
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

		/// <summary>
		/// Ignores the provider and gives the same display text as ToString(), such as "Connected".
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			return ToString();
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

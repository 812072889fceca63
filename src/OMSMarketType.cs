/*
 * Wraps a single market-type character in a value type with implicit conversions to and from char.
 * It compares against another instance or a bare char and orders by character code through
 * IComparable. The character is rendered as a one-character string for display, for the database
 * and for the IConvertible string conversion. The character is taken as given, and a default
 * instance holds the null character.
 */
using System;
namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSMarketType : IDBInterface, IConvertible, IComparable
	{
		private char m_cMarketType;

		public OMSMarketType(char cMarketType)
		{
			m_cMarketType = cMarketType;
		}
		public static implicit operator OMSMarketType(char cMarketType)
		{
			return new OMSMarketType(cMarketType);
		}
		public static implicit operator char(OMSMarketType stOMSMarketType)
		{
			return stOMSMarketType.m_cMarketType;
		}
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSMarketType))
			{
				return false;
			}
			return m_cMarketType == ((OMSMarketType)obj).m_cMarketType;
		}
		public override int GetHashCode()
		{
			return m_cMarketType.GetHashCode();
		}
		public static bool operator==(OMSMarketType stOMSMarketType1, OMSMarketType stOMSMarketType2)
		{
			return stOMSMarketType1.m_cMarketType == stOMSMarketType2.m_cMarketType;
		}
		/// <summary>
		/// Allows direct tests such as value == 'X' without converting; the match is exact, so case
		/// matters.
		/// </summary>
		public static bool operator==(OMSMarketType stOMSMarketType, char cMarketType)
		{
			return stOMSMarketType.m_cMarketType == cMarketType;
		}
		public static bool operator!=(OMSMarketType stOMSMarketType1, OMSMarketType stOMSMarketType2)
		{
			return (stOMSMarketType1.m_cMarketType != stOMSMarketType2.m_cMarketType);
		}
		public static bool operator!=(OMSMarketType stOMSMarketType, char cMarketType)
		{
			return (stOMSMarketType.m_cMarketType != cMarketType);
		}
		public override string ToString()
		{
			return							m_cMarketType.ToString();
		}

		#region IDBInterface Members

		public string ToDBString()
		{
			return m_cMarketType.ToString();
		}

		#endregion

		#region IConvertible Members

		public TypeCode GetTypeCode() { throw new Exception("The method or operation is not implemented."); }
		public bool   ToBoolean (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public byte   ToByte    (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public char   ToChar    (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public DateTime ToDateTime(IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public decimal ToDecimal(IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public double ToDouble  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public short  ToInt16   (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public int    ToInt32   (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public long   ToInt64   (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public sbyte  ToSByte   (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public float  ToSingle  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		/// <summary>
		/// Ignores the provider and returns the same one-character string as ToString().
		/// </summary>
		public string ToString  (IFormatProvider provider) {return m_cMarketType.ToString();}
		public object ToType    (Type conversionType, IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public ushort ToUInt16  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public uint   ToUInt32  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }
		public ulong  ToUInt64  (IFormatProvider provider) { throw new Exception("The method or operation is not implemented."); }

		#endregion

		#region IComparable Members

		/// <summary>
		/// Compares character codes, so 'A' against 'B' gives a negative result and equal
		/// characters give zero. The argument is unboxed to OMSMarketType, so null or any other
		/// type throws rather than comparing.
		/// </summary>
		public int CompareTo(object obj)
		{
			return m_cMarketType.CompareTo(((OMSMarketType)obj).m_cMarketType);
		}

		#endregion
	}
}

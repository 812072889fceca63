/*
 * Holds a privilege identifier of at most 15 characters, trimmed of surrounding white space, as a
 * value type marshalled as a 16-character inline buffer. Values arrive through the two
 * constructors, the implicit conversions and Parse. They leave through the string conversion,
 * ToString, ToString(IFormatProvider) and ToDBString, each of which maps a default instance's null
 * field to an empty string. CompareTo orders identifiers numerically when both parse as 64-bit
 * integers and falls back to string order otherwise, while equality and hashing compare the stored
 * text exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSPrivilegeID.
	/// </summary>
	[Serializable]
	public struct OMSPrivilegeID : IDBInterface, IComparable, IConvertible
	{
		/// <summary>
		/// Length limit after trimming; the marshalled buffer adds one slot for the terminating
		/// null.
		/// </summary>
		private const int m_nCapacity = 15;
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (m_nCapacity + 1))]
		private string m_sPrivilegeID;
		
		/// <summary>
		/// Trims before truncating: two spaces followed by 19 digits becomes the 19 digits, and
		/// then the first 15 of them are kept.
		/// </summary>
		public OMSPrivilegeID(String sPrivilegeID)
		{
			if (sPrivilegeID == null)
			{
				sPrivilegeID = string.Empty;
			}
			sPrivilegeID = sPrivilegeID.Trim();
			m_sPrivilegeID = sPrivilegeID.Substring(0, Math.Min(sPrivilegeID.Length, m_nCapacity));
		}

		/// <summary>
		/// Truncates before trimming, the reverse of the string constructor. The same two spaces
		/// and 19 digits keep only the first 15 characters, which trim to 13 digits. A null array
		/// fails when its Length is read.
		/// </summary>
		public OMSPrivilegeID(char[] sPrivilegeID)
		{
			m_sPrivilegeID = new string(sPrivilegeID, 0, Math.Min(sPrivilegeID.Length, m_nCapacity));
			m_sPrivilegeID = m_sPrivilegeID.Trim();
		}
		
        #region Type Conversion

		
		
		public static implicit operator OMSPrivilegeID(String sPrivilegeID)
		{
			return new OMSPrivilegeID(sPrivilegeID);
		}

		public static implicit operator OMSPrivilegeID(char[] sPrivilegeID)
		{
			return new OMSPrivilegeID(sPrivilegeID);
		}

		public static implicit operator String(OMSPrivilegeID stOMSPrivilegeID)
		{
			if (stOMSPrivilegeID.m_sPrivilegeID != null)
			{
				return stOMSPrivilegeID.m_sPrivilegeID;
			}
			return "";
		}
		

		#endregion Type Conversion

		#region == and !=

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSPrivilegeID))
				return false;
			return this.m_sPrivilegeID == ((OMSPrivilegeID)obj).m_sPrivilegeID;
		}

		public override int GetHashCode()
		{
			if (this.m_sPrivilegeID != null)
			{
				return this.m_sPrivilegeID.GetHashCode();
			}
			return 0;
		}

		public static bool operator==(OMSPrivilegeID stOMSPrivilegeID1, OMSPrivilegeID stOMSPrivilegeID2)
		{
			return (stOMSPrivilegeID1.m_sPrivilegeID == stOMSPrivilegeID2.m_sPrivilegeID);
		}

		public static bool operator==(OMSPrivilegeID stOMSPrivilegeID, String sPrivilegeID)
		{
			return (stOMSPrivilegeID.m_sPrivilegeID == sPrivilegeID);
		}

		public static bool operator!=(OMSPrivilegeID stOMSPrivilegeID1, OMSPrivilegeID stOMSPrivilegeID2)
		{
			return (stOMSPrivilegeID1.m_sPrivilegeID != stOMSPrivilegeID2.m_sPrivilegeID);
		}

		public static bool operator!=(OMSPrivilegeID stOMSPrivilegeID, String sPrivilegeID)
		{
			return (stOMSPrivilegeID.m_sPrivilegeID != sPrivilegeID);
		}
		#endregion == and !=

		public override String ToString()
		{
			if (m_sPrivilegeID != null)
				return m_sPrivilegeID.Trim();
			return "";
		}

		/// <summary>
		/// Trim runs on the argument before the constructor, so a null string throws here, whereas
		/// the implicit conversion from null gives an empty ID.
		/// </summary>
		public static OMSPrivilegeID Parse(string sPrivilegeID)
		{
			return new OMSPrivilegeID(sPrivilegeID.Trim());
		}

		
		/// <summary>
		/// Supports IDBInterface
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			return this.m_sPrivilegeID != null ? this.m_sPrivilegeID : "";
		}

		#region IComparable Members
		
		/// <summary>
		/// The argument must be a boxed OMSPrivilegeID; anything else fails in the cast.
		/// </summary>
		public int CompareTo(object o)
		{
			OMSPrivilegeID stComp = (OMSPrivilegeID)o;

            int nSortResult = -2;

            try
            {
                // When either side is null or empty, culture-aware String.Compare decides, which
                // puts null before empty and empty before any text.
                if (String.IsNullOrEmpty(this.m_sPrivilegeID) || String.IsNullOrEmpty(stComp.m_sPrivilegeID))
                {
                    nSortResult = String.Compare(this.m_sPrivilegeID, stComp.m_sPrivilegeID);
                }
                else
                {
                    // If both sides are numeric they are compared as longs, so "9" sorts before
                    // "10" although string order would reverse them. If only one side is numeric
                    // it sorts first, so "12" precedes "AB". If neither is numeric, a
                    // culture-aware string comparison decides.
                    long X = -2;
                    long Y = -2;
                    bool bX = Int64.TryParse(this.m_sPrivilegeID, out X);
                    bool bY = Int64.TryParse(stComp.m_sPrivilegeID, out Y);
                    if (bX && bY)
                        nSortResult = X.CompareTo(Y);
                    else if (bX && !bY)
                        nSortResult = -1;
                    else if (!bX && bY)
                        nSortResult = 1;
                    else
                        nSortResult = this.m_sPrivilegeID.CompareTo(stComp.m_sPrivilegeID);
                }
                return nSortResult;
            }
            catch (FormatException)
            {
                return this.m_sPrivilegeID.CompareTo(stComp.m_sPrivilegeID);
            }			
		}

		#endregion

		#region IConvertible Members
		/// <summary>
		/// This member and every other IConvertible member below throws a plain Exception, except
		/// ToString(IFormatProvider).
		/// </summary>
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

		/// <summary>
		/// Ignores the provider and returns the same trimmed text as ToString.
		/// </summary>
		public String ToString(IFormatProvider provider)
		{
			if (this.m_sPrivilegeID != null)
			{
				return this.m_sPrivilegeID.Trim();
			}
			return "";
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

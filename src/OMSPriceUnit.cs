/*
 * Stores a price unit of at most five characters as a value type marshalled as a six-character
 * inline buffer, one slot being for the terminating null. Strings and char arrays enter through
 * the constructors, or through the implicit conversions and Parse that call them, and every path
 * keeps only the first five characters. Output through the string conversion, ToString and
 * ToDBString maps the null field of a default instance to an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSPriceUnit.
	/// </summary>
	[Serializable]
	public struct OMSPriceUnit : IDBInterface
	{
		private const int m_nCapacity = 5;
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		// 5 characters + 1 NULL - not considered a network stub
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
		private string m_sPriceUnit;

		public OMSPriceUnit(String sPriceUnit)
		{
			if (sPriceUnit == null)
			{
				sPriceUnit = string.Empty;
			}
			// A null argument is stored as empty; "PERCENT" would be cut to "PERCE".
			m_sPriceUnit = sPriceUnit.Substring(0, Math.Min(sPriceUnit.Length, m_nCapacity));
		}
		/// <summary>
		/// A null array fails when its Length is read; characters past the fifth are dropped.
		/// </summary>
		public OMSPriceUnit(char[] sPriceUnit)
		{
			m_sPriceUnit = new string(sPriceUnit, 0, Math.Min(sPriceUnit.Length, m_nCapacity));
		}

		#region Type Conversion

		public static implicit operator OMSPriceUnit(String sPriceUnit)
		{
			return new OMSPriceUnit(sPriceUnit);
		}

		public static implicit operator OMSPriceUnit(char[] sPriceUnit)
		{
			return new OMSPriceUnit(sPriceUnit);
		}

		public static implicit operator String(OMSPriceUnit stOMSPriceUnit)
		{
			if (stOMSPriceUnit.m_sPriceUnit != null)
			{
				return stOMSPriceUnit.m_sPriceUnit;
			}
			return "";
		}

		#endregion Type Conversion

		#region == and !=

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSPriceUnit))
				return false;
			return this.m_sPriceUnit == ((OMSPriceUnit)obj).m_sPriceUnit;
		}

		public override int GetHashCode()
		{
			if (this.m_sPriceUnit != null)
			{
				return this.m_sPriceUnit.GetHashCode();
			}
			return 0;
		}

		public static bool operator==(OMSPriceUnit stOMSPriceUnit1, OMSPriceUnit stOMSPriceUnit2)
		{
			return (stOMSPriceUnit1.m_sPriceUnit == stOMSPriceUnit2.m_sPriceUnit);
		}

		/// <summary>
		/// Compares the stored field with the string as given, so an input longer than five
		/// characters never equals the truncated value built from it.
		/// </summary>
		public static bool operator==(OMSPriceUnit stOMSPriceUnit, String sPriceUnit)
		{
			return (stOMSPriceUnit.m_sPriceUnit == sPriceUnit);
		}

		public static bool operator!=(OMSPriceUnit stOMSPriceUnit1, OMSPriceUnit stOMSPriceUnit2)
		{
			return (stOMSPriceUnit1.m_sPriceUnit != stOMSPriceUnit2.m_sPriceUnit);
		}

		public static bool operator!=(OMSPriceUnit stOMSPriceUnit, String sPriceUnit)
		{
			return (stOMSPriceUnit.m_sPriceUnit != sPriceUnit);
		}
		#endregion == and !=

	
		public override string ToString()
		{
			if (this.m_sPriceUnit != null)
			{
				return m_sPriceUnit;
			}
			return "";
		}
		/// <summary>
		/// Same as the string constructor, so a null input yields an empty unit instead of
		/// throwing.
		/// </summary>
		public static OMSPriceUnit Parse(string sPriceUnit)
		{
			return new OMSPriceUnit(sPriceUnit);
		}


		/// <summary>
		/// Supports IDBInterface
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			return (this.m_sPriceUnit != null ? this.m_sPriceUnit : "");
		}
	}
}

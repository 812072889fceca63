/*
 * Wraps a double price band value, converting implicitly to and from double and ordering by the
 * numeric value through IComparable. Parse builds an instance from text, and ToString formats with
 * the current culture. ToDBString formats with the invariant culture, so the database text always
 * uses '.' as the decimal separator.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	#region Price Band Attribute
	/// <summary>
	/// This is used to Identify the Price Band Attribute of a Contract Details
	/// </summary>
	[Serializable()]
	public struct OMSPriceBandAttribute : IDBInterface, IComparable
	{
		private double m_nPriceBandAttribute;

		#region Constructors
		public OMSPriceBandAttribute(double nPriceBandAttribute)
		{
			m_nPriceBandAttribute = nPriceBandAttribute;
		}
		#endregion

		#region Overloaded Operators
		public static implicit operator OMSPriceBandAttribute(double nPriceBandAttribute)
		{
			return new OMSPriceBandAttribute(nPriceBandAttribute);
		}

		public static implicit operator double(OMSPriceBandAttribute stOMSPriceBandAttribute)
		{
			return stOMSPriceBandAttribute.m_nPriceBandAttribute;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSPriceBandAttribute))
			{
				return false;
			}
			else
			{
				// Uses exact double equality, so values that differ only by rounding, such as 0.1
				// + 0.2 and 0.3, are unequal.
				return this.m_nPriceBandAttribute == ((OMSPriceBandAttribute)obj).m_nPriceBandAttribute;
			}
		}

		public override int GetHashCode()
		{
			return this.m_nPriceBandAttribute.GetHashCode();
		}

		public static bool operator ==(OMSPriceBandAttribute stOMSPriceBandAttr1, OMSPriceBandAttribute stOMSPriceBandAttr2)
		{
			return stOMSPriceBandAttr1.m_nPriceBandAttribute == stOMSPriceBandAttr2.m_nPriceBandAttribute;
		}

		public static bool operator !=(OMSPriceBandAttribute stOMSPriceBandAttr1, OMSPriceBandAttribute stOMSPriceBandAttr2)
		{
			return stOMSPriceBandAttr1.m_nPriceBandAttribute != stOMSPriceBandAttr2.m_nPriceBandAttribute;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			return string.Format("{0}", this.m_nPriceBandAttribute);
		}
		#endregion

		#region Static Members
		/// <summary>
		/// double.Parse without a provider reads with the current culture. It throws on null, empty
		/// or non-numeric text.
		/// </summary>
		public static OMSPriceBandAttribute Parse(string sPriceBandAttribute)
		{
			return new OMSPriceBandAttribute(double.Parse(sPriceBandAttribute));
		}
		#endregion

		#region IDBInterface Members
		/// <summary>
		/// Returns the string representation in Database string 
		/// format of the current object instance
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			// For 1.5 this yields "1.5" whatever the machine culture, whereas ToString could give
			// "1,5".
			return this.m_nPriceBandAttribute.ToString(System.Globalization.CultureInfo.InvariantCulture) ;
		}
		#endregion
		#region IComparable Member

		/// <summary>
		/// Unboxes the argument, so an argument of a different type throws. The comparison is
		/// numeric: 2.5 against 10 gives -1.
		/// </summary>
		public int CompareTo(object o)
		{
			OMSPriceBandAttribute p = (OMSPriceBandAttribute)o;
			
			if (m_nPriceBandAttribute > p.m_nPriceBandAttribute)
			{
				return 1;
			}
			else if (m_nPriceBandAttribute < p.m_nPriceBandAttribute)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}

		#endregion
	}
	#endregion
}

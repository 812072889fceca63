/*
 * Wraps an int menu position in a serializable value type that converts implicitly to and from
 * int. Equality, hashing and text come from the int, Parse reads it from text, and CompareTo
 * orders positions by numeric value for sorting.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSMenuPosition : IDBInterface, IComparable
	{
		private int m_nMenuPosition;
		
		public OMSMenuPosition(int nMenuPosition)
		{
			this.m_nMenuPosition = nMenuPosition;
		}

		public static implicit operator OMSMenuPosition(int nMenuPosition)
		{
			return new OMSMenuPosition(nMenuPosition);
		}

		public static implicit operator int(OMSMenuPosition stOMSMenuPosition)
		{
			return stOMSMenuPosition.m_nMenuPosition;
		}

		public override bool Equals(object obj)
		{
			if ( ( obj == null ) || !(obj is OMSMenuPosition) ) 
			{
				return false;
			}

			return ( this.m_nMenuPosition == ( ( OMSMenuPosition ) obj ).m_nMenuPosition );
		}

		public override int GetHashCode()
		{
			return this.m_nMenuPosition.GetHashCode();
		}

		public static bool operator == (OMSMenuPosition stOMSMenuPosition1, OMSMenuPosition stOMSMenuPosition2)
		{
			return ( stOMSMenuPosition1.m_nMenuPosition == stOMSMenuPosition2.m_nMenuPosition );
		}

		public static bool operator != (OMSMenuPosition stOMSMenuPosition1, OMSMenuPosition stOMSMenuPosition2)
		{
			return ( ! ( stOMSMenuPosition1.m_nMenuPosition == stOMSMenuPosition2.m_nMenuPosition ) );
		}

		public override string ToString()
		{
			return string.Format( "{0}", this.m_nMenuPosition );
		}
		
		public string ToDBString()
		{
			return m_nMenuPosition.ToString();
		}

		public static OMSMenuPosition Parse(string sMenuPosition)
		{
			// int.Parse throws on null, non-numeric text or values outside the int range.
			return new OMSMenuPosition(int.Parse(sMenuPosition));
		}

		public int CompareTo(object obj)
		{
			// Unboxing throws if obj is null or another type; the int comparison gives a negative,
			// zero or positive result, e.g. 2 against 5 is negative.
			return m_nMenuPosition.CompareTo(((OMSMenuPosition)obj).m_nMenuPosition);
		}
	}
}

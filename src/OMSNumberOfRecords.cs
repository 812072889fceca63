/*
 * Defines two counting value types: one wraps an int record count and the other a short contract
 * count. Each converts implicitly to and from its underlying integer, compares by value and
 * supports +, -, * and / between two instances. Each writes its decimal digits for display and,
 * through IDBInterface, for the database. Neither type restricts its range, so negative counts can
 * be represented and arithmetic results are stored without validation.
 */
using System;
namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSNumberOfRecords : IDBInterface
	{
		private int m_nNoOfRecords;

		public OMSNumberOfRecords(int nNoOfRecords)
		{
			m_nNoOfRecords = nNoOfRecords;
		}
		public static implicit operator OMSNumberOfRecords(int nNoOfRecords)
		{
			return new OMSNumberOfRecords(nNoOfRecords);
		}
		public static implicit operator int(OMSNumberOfRecords stOMSNumberOfRecords)
		{
			return stOMSNumberOfRecords.m_nNoOfRecords;
		}
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSNumberOfRecords))
			{
				return false;
			}
			return m_nNoOfRecords == ((OMSNumberOfRecords)obj).m_nNoOfRecords;
		}
		public override int GetHashCode()
		{
			return m_nNoOfRecords.GetHashCode();
		}
		public static bool operator==(OMSNumberOfRecords stOMSNoOfRec1, OMSNumberOfRecords stOMSNoOfRec2)
		{
			return stOMSNoOfRec1.m_nNoOfRecords == stOMSNoOfRec2.m_nNoOfRecords;
		}
		public static bool operator!=(OMSNumberOfRecords stOMSNoOfRec1, OMSNumberOfRecords stOMSNoOfRec2)
		{
			return (stOMSNoOfRec1.m_nNoOfRecords != stOMSNoOfRec2.m_nNoOfRecords);
		}
	
		/// <summary>
		/// Adds the underlying ints; in the default unchecked context, a sum past int.MaxValue
		/// wraps to a negative value instead of throwing.
		/// </summary>
		public static OMSNumberOfRecords operator +(OMSNumberOfRecords stOMSNoOfRec1, OMSNumberOfRecords stOMSNoOfRec2)
		{
			int nVal = stOMSNoOfRec1. m_nNoOfRecords + stOMSNoOfRec2. m_nNoOfRecords; 
			return new OMSNumberOfRecords(nVal);
		}

		public static OMSNumberOfRecords operator -(OMSNumberOfRecords stOMSNoOfRec1, OMSNumberOfRecords stOMSNoOfRec2)
		{
			int nVal = stOMSNoOfRec1. m_nNoOfRecords - stOMSNoOfRec2. m_nNoOfRecords; 
			return new OMSNumberOfRecords(nVal);
		}

		public static OMSNumberOfRecords operator *(OMSNumberOfRecords stOMSNoOfRec1, OMSNumberOfRecords stOMSNoOfRec2)
		{
			int nVal = stOMSNoOfRec1. m_nNoOfRecords * stOMSNoOfRec2. m_nNoOfRecords; 
			return new OMSNumberOfRecords(nVal);
		}

		/// <summary>
		/// Integer division truncates toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3, and a zero
		/// divisor throws DivideByZeroException.
		/// </summary>
		public static OMSNumberOfRecords operator /(OMSNumberOfRecords stOMSNoOfRec1, OMSNumberOfRecords stOMSNoOfRec2)
		{
			int nVal = stOMSNoOfRec1. m_nNoOfRecords / stOMSNoOfRec2. m_nNoOfRecords; 
			return new OMSNumberOfRecords(nVal);
		}
			
		public override string ToString()
		{
			return							String.Format("{0}",	m_nNoOfRecords);
		}

		#region IDBInterface Members

		public string ToDBString()
		{
			return m_nNoOfRecords.ToString();
		}

		#endregion
	}
	/// <summary>
	/// Follows the same pattern as the record count but on a short, so every arithmetic result is
	/// narrowed back to 16 bits.
	/// </summary>
	[Serializable]
	public struct OMSNumberOfContracts : IDBInterface
	{
		private short m_nNoOfContracts;

		public OMSNumberOfContracts(short nNoOfContracts)
		{
			m_nNoOfContracts = nNoOfContracts;
		}
		public static implicit operator OMSNumberOfContracts(short nNoOfContracts)
		{
			return new OMSNumberOfContracts(nNoOfContracts);
		}
		public static implicit operator short(OMSNumberOfContracts stOMSNumberOfContracts)
		{
			return stOMSNumberOfContracts.m_nNoOfContracts;
		}
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSNumberOfContracts))
			{
				return false;
			}
			return m_nNoOfContracts == ((OMSNumberOfContracts)obj).m_nNoOfContracts;
		}
		public override int GetHashCode()
		{
			return m_nNoOfContracts.GetHashCode();
		}
		public static bool operator==(OMSNumberOfContracts stOMSNoOfContracts1, OMSNumberOfContracts stOMSNoOfContracts2)
		{
			return stOMSNoOfContracts1.m_nNoOfContracts == stOMSNoOfContracts2.m_nNoOfContracts;
		}
		public static bool operator!=(OMSNumberOfContracts stOMSNoOfContracts1, OMSNumberOfContracts stOMSNoOfContracts2)
		{
			return (stOMSNoOfContracts1.m_nNoOfContracts != stOMSNoOfContracts2.m_nNoOfContracts);
		}
	
		/// <summary>
		/// Both shorts are promoted to int for the addition and the sum is cast back. Unless the
		/// code is compiled as checked, the cast drops the high bits, so 30000 + 10000 = 40000
		/// becomes -25536.
		/// </summary>
		public static OMSNumberOfContracts operator +(OMSNumberOfContracts stOMSNoOfContracts1, OMSNumberOfContracts stOMSNoOfContracts2)
		{
			short nVal = (short)(stOMSNoOfContracts1. m_nNoOfContracts + stOMSNoOfContracts2. m_nNoOfContracts); 
			return new OMSNumberOfContracts(nVal);
		}

		public static OMSNumberOfContracts operator -(OMSNumberOfContracts stOMSNoOfContracts1, OMSNumberOfContracts stOMSNoOfContracts2)
		{
			short nVal = (short)(stOMSNoOfContracts1. m_nNoOfContracts - stOMSNoOfContracts2. m_nNoOfContracts); 
			return new OMSNumberOfContracts(nVal);
		}

		public static OMSNumberOfContracts operator *(OMSNumberOfContracts stOMSNoOfContracts1, OMSNumberOfContracts stOMSNoOfContracts2)
		{
			short nVal = (short)(stOMSNoOfContracts1. m_nNoOfContracts * stOMSNoOfContracts2. m_nNoOfContracts); 
			return new OMSNumberOfContracts(nVal);
		}

		/// <summary>
		/// Truncating integer division as for record counts; a zero divisor throws before the cast
		/// is reached.
		/// </summary>
		public static OMSNumberOfContracts operator /(OMSNumberOfContracts stOMSNoOfContracts1, OMSNumberOfContracts stOMSNoOfContracts2)
		{
			short nVal = (short)(stOMSNoOfContracts1. m_nNoOfContracts / stOMSNoOfContracts2. m_nNoOfContracts); 
			return new OMSNumberOfContracts(nVal);
		}
			
		public override string ToString()
		{
			return							String.Format("{0}",	m_nNoOfContracts);
		}

		#region IDBInterface Members

		public string ToDBString()
		{
			return m_nNoOfContracts.ToString();
		}

		#endregion
	}
}

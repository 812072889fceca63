/*
 * Wraps an int sequence number so that it can be stored, compared and sorted as its own struct
 * type while converting implicitly to and from int. All members read the one private field.
 * Ordering follows integer order, and ToDBString emits the plain digits.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	#region Read Mail Structures
	/// <summary>
	/// This is used to set the Sequencer of Read Messages in the Database
	/// </summary>
	[Serializable()]
	public struct OMSSequenceNumber : IDBInterface, IComparable
	{
		/// <summary>
		/// Defaults to 0 in a default instance.
		/// </summary>
		private int m_nSequenceNumber;

		#region Constructors
		public OMSSequenceNumber(int nSequenceNumber)
		{
			m_nSequenceNumber = nSequenceNumber;
		}
		#endregion

		#region Overloaded Operators
		public static implicit operator OMSSequenceNumber(int nSequenceNumber)
		{
			return new OMSSequenceNumber(nSequenceNumber);
		}

		public static implicit operator int(OMSSequenceNumber stOMSSequenceNumber)
		{
			return stOMSSequenceNumber.m_nSequenceNumber;
		}
    
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSSequenceNumber))
			{
				return false;
			}
			else
			{
				return this.m_nSequenceNumber == ((OMSSequenceNumber)obj).m_nSequenceNumber;
			}
		}

		public override int GetHashCode()
		{
			return this.m_nSequenceNumber.GetHashCode();
		}

		public static bool operator ==(OMSSequenceNumber stOMSSeqNo1, OMSSequenceNumber stOMSSeqNo2)
		{
			return stOMSSeqNo1.m_nSequenceNumber == stOMSSeqNo2.m_nSequenceNumber;
		}

		public static bool operator !=(OMSSequenceNumber stOMSSeqNo1, OMSSequenceNumber stOMSSeqNo2)
		{
			return stOMSSeqNo1.m_nSequenceNumber != stOMSSeqNo2.m_nSequenceNumber;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			return string.Format("{0}", this.m_nSequenceNumber);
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
			return this.m_nSequenceNumber.ToString() ;
		}
		#endregion

		#region IComparable Member
		/// <summary>
		/// Unboxing means only OMSSequenceNumber arguments work; null or an argument of another
		/// type throws.
		/// </summary>
		public int CompareTo(object obj)
		{
			OMSSequenceNumber p = (OMSSequenceNumber )obj;
			// Delegates to int.CompareTo, so only the sign of the result matters: 5 against 9
			// gives a negative number.
			return this.m_nSequenceNumber.CompareTo(p.m_nSequenceNumber);
		}
		#endregion
	}
	#endregion
}

/*
 * Wraps a single char in a serializable value type that converts implicitly to and from char, so
 * callers can pass either form. Equality, hashing and the text form all come from that one char,
 * so two instances holding the same char are interchangeable in comparisons and hashed
 * collections.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSAddOrSubstractOperationId
	{
		/// <summary>
		/// The only state; a default-constructed instance holds '\0'.
		/// </summary>
		private char m_cAddOrSubstractOperationId;
		
		public OMSAddOrSubstractOperationId(char cAddOrSubstractOperationId)
		{
			this.m_cAddOrSubstractOperationId = cAddOrSubstractOperationId;
		}

		/// <summary>
		/// Lets a char literal be assigned wherever this type is expected; the reverse operator
		/// below unwraps it again with no loss.
		/// </summary>
		public static implicit operator OMSAddOrSubstractOperationId(char cAddOrSubstractOperationId)
		{
			return new OMSAddOrSubstractOperationId(cAddOrSubstractOperationId);
		}

		public static implicit operator char(OMSAddOrSubstractOperationId stOMSAddOrSubstractOperationId)
		{
			return stOMSAddOrSubstractOperationId.m_cAddOrSubstractOperationId;
		}

		public override bool Equals(object obj)
		{
			if ( ( obj == null ) || !(obj is OMSAddOrSubstractOperationId) ) 
			{
				return false;
			}

			return ( this.m_cAddOrSubstractOperationId == ( ( OMSAddOrSubstractOperationId ) obj ).m_cAddOrSubstractOperationId );
		}

		public override int GetHashCode()
		{
			return this.m_cAddOrSubstractOperationId.GetHashCode();
		}

		public static bool operator == (OMSAddOrSubstractOperationId stOMSAddOrSubstractOperationId1, OMSAddOrSubstractOperationId stOMSAddOrSubstractOperationId2)
		{
			return ( stOMSAddOrSubstractOperationId1.m_cAddOrSubstractOperationId == stOMSAddOrSubstractOperationId2.m_cAddOrSubstractOperationId );
		}

		/// <summary>
		/// Compares a wrapped value to a raw char without building a second instance first.
		/// </summary>
		public static bool operator == (OMSAddOrSubstractOperationId stOMSAddOrSubstractOperationId, char cAddOrSubstractOperationId)
		{
			return ( stOMSAddOrSubstractOperationId.m_cAddOrSubstractOperationId == cAddOrSubstractOperationId );
		}


		public static bool operator != (OMSAddOrSubstractOperationId stOMSAddOrSubstractOperationId1, OMSAddOrSubstractOperationId stOMSAddOrSubstractOperationId2)
		{
			// Defined as the negation of the same char test used by ==, so the two operators
			// always agree.
			return ( ! ( stOMSAddOrSubstractOperationId1.m_cAddOrSubstractOperationId == stOMSAddOrSubstractOperationId2.m_cAddOrSubstractOperationId ) );
		}

		public static bool operator != (OMSAddOrSubstractOperationId stOMSAddOrSubstractOperationId, char cAddOrSubstractOperationId)
		{
			return ( ! ( stOMSAddOrSubstractOperationId.m_cAddOrSubstractOperationId == cAddOrSubstractOperationId ) );
		}


		public override string ToString()
		{
			// Yields a one-character string, e.g. 'A' becomes "A".
			return this.m_cAddOrSubstractOperationId.ToString();
		}
	}
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSUpdatePositionOperationId.
	/// </summary>
	[Serializable]
	public struct OMSUpdatePositionOperationId
	{
		/// <summary>
		/// Single-character operation code; a default instance holds '\0'.
		/// </summary>
		char m_cUpdatePositionOperationId;

		/// <summary>
		/// constructor.
		/// </summary>
		/// <param name="cUpdatePositionOperationId"></param>
		public OMSUpdatePositionOperationId (char cUpdatePositionOperationId)
		{
			// Any char is accepted; no set of valid operation codes is checked here.
			m_cUpdatePositionOperationId = cUpdatePositionOperationId;
		}

		/// <summary>
		/// Operator to convert char to OMSUpdatePositionOperationId implicitly.
		/// </summary>
		/// <param name="cUpdatePositionOperationId"></param>
		/// <returns></returns>
		public static implicit operator OMSUpdatePositionOperationId (char cUpdatePositionOperationId)
		{
			// Allows a char literal to be passed wherever this type is expected.
			return (new OMSUpdatePositionOperationId (cUpdatePositionOperationId));
		}
		 
		/// <summary>
		/// Operator to convert OMSUpdatePositionOperationId to char implicitly.
		/// </summary>
		/// <param name="stOMSUpdatePositionOperationId"></param>
		/// <returns></returns>
		public static implicit operator char(OMSUpdatePositionOperationId stOMSUpdatePositionOperationId)
		{
			return (stOMSUpdatePositionOperationId.m_cUpdatePositionOperationId);
		}
	
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Equals is false for a boxed char, while the == overload taking a char compares the
			// value directly.
			if(obj == null || !(obj is OMSUpdatePositionOperationId))
				return false;

			return (this.m_cUpdatePositionOperationId == ((OMSUpdatePositionOperationId)obj).m_cUpdatePositionOperationId );
		}

		/// <summary>
		/// GethashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Hash follows the char, matching Equals, so equal ids hash alike.
			return m_cUpdatePositionOperationId.GetHashCode();
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSUpdatePositionOperationId1"></param>
		/// <param name="stOMSUpdatePositionOperationId2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSUpdatePositionOperationId stOMSUpdatePositionOperationId1, OMSUpdatePositionOperationId stOMSUpdatePositionOperationId2 )
		{
			return (stOMSUpdatePositionOperationId1.m_cUpdatePositionOperationId == stOMSUpdatePositionOperationId2.m_cUpdatePositionOperationId );
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSUpdatePositionOperationId"></param>
		/// <param name="cUpdatePositionOperationId"></param>
		/// <returns></returns>
		public static bool operator ==(OMSUpdatePositionOperationId stOMSUpdatePositionOperationId, char cUpdatePositionOperationId)
		{
			// Compares against a raw char without converting it to this type first.
			return (stOMSUpdatePositionOperationId.m_cUpdatePositionOperationId == cUpdatePositionOperationId);
		}
		
		/// <summary>
		/// InEquality operator.
		/// </summary>
		/// <param name="stOMSUpdatePositionOperationId1"></param>
		/// <param name="stOMSUpdatePositionOperationId2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSUpdatePositionOperationId stOMSUpdatePositionOperationId1, OMSUpdatePositionOperationId stOMSUpdatePositionOperationId2 )
		{
			// Negation of the matching equality operator, so the two always agree.
			return !(stOMSUpdatePositionOperationId1.m_cUpdatePositionOperationId == stOMSUpdatePositionOperationId2.m_cUpdatePositionOperationId );
		}

		/// <summary>
		/// InEquality operator.
		/// </summary>
		/// <param name="stOMSUpdatePositionOperationId"></param>
		/// <param name="cUpdatePositionOperationId"></param>
		/// <returns></returns>
		public static bool operator !=(OMSUpdatePositionOperationId stOMSUpdatePositionOperationId, char cUpdatePositionOperationId)
		{
			// Negation of the char equality overload.
			return !(stOMSUpdatePositionOperationId.m_cUpdatePositionOperationId == cUpdatePositionOperationId);
		}
		 
		/// <summary>
		/// Overriding the ToString method.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Always a one-character string; for a default instance that string is "\0", not
			// empty.
			return m_cUpdatePositionOperationId.ToString();
		}
	}
}

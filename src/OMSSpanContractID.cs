/*
 * Wraps an int contract identifier as a value type with implicit conversions to and from int,
 * value equality, parsing from text and decimal text output.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSSpanContractID.
	/// </summary>
	[Serializable]
	public struct OMSSpanContractID : IDBInterface
	{
		/// <summary>
		/// A static, writable field set to 100000 through the implicit int conversion.
		/// </summary>
		public static OMSSpanContractID MAX = 100000;
		private int m_nContractId;
		/// <summary>
		/// Any int is accepted; the value is not checked against MAX here.
		/// </summary>
		public OMSSpanContractID(int nContractId)
		{
			this.m_nContractId = nContractId;
		}

		#region Type conversion

		public static implicit operator OMSSpanContractID(int nContractId)
		{
			return new OMSSpanContractID(nContractId);
		}

		public static implicit operator int(OMSSpanContractID stOMSSpanContractID)
		{
			return stOMSSpanContractID.m_nContractId;
		}
			
		#endregion Type conversion

		#region == and !=

		/// <summary>
		/// A boxed int with the same value returns false; only a boxed OMSSpanContractID can match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSSpanContractID))
			{
				return false;
			}
			return this.m_nContractId == ((OMSSpanContractID)obj).m_nContractId;
		}

		public override int GetHashCode()
		{
			return this.m_nContractId.GetHashCode();
		}

		public static bool operator ==(OMSSpanContractID stOMSSpanContractID1, OMSSpanContractID stOMSSpanContractID2)
		{
			return (stOMSSpanContractID1.m_nContractId == stOMSSpanContractID2.m_nContractId);
		}

		public static bool operator !=(OMSSpanContractID stOMSSpanContractID1, OMSSpanContractID stOMSSpanContractID2)
		{
			return (stOMSSpanContractID1.m_nContractId != stOMSSpanContractID2.m_nContractId);
		}

		#endregion == and !=

		#region Static Methods

		/// <summary>
		/// int.Parse throws for null, non-numeric or out-of-range text; "42" gives contract 42.
		/// </summary>
		public static OMSSpanContractID Parse(string sValue)
		{
			return new OMSSpanContractID(int.Parse(sValue));
		}

		#endregion

		public override string ToString()
		{
			return string.Format("{0}", this.m_nContractId);
		}


		/// <summary>
		/// Supports IDBInterface
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			return this.m_nContractId.ToString();
		}
	}
}

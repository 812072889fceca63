using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSUserNumber.
	/// </summary>
	[Serializable]
	public class OMSUserNumber:IDBInterface 
	{
		/// <summary>
		/// Range is that of short, -32768 to 32767.
		/// </summary>
		short m_nOMSUserNumber;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="nOMSUserNumber"></param>
		public OMSUserNumber(short nOMSUserNumber)
		{
			m_nOMSUserNumber = nOMSUserNumber;
		}

		/// <summary>
		/// Implicit cast from short to OMSUserNumber.
		/// </summary>
		/// <param name="nExchangeCode"></param>
		/// <returns></returns>
		public static implicit operator OMSUserNumber(short nExchangeCode)
		{
			// Each conversion creates a new object, so two conversions of the same number are
			// different references but compare equal with ==.
			return (new OMSUserNumber(nExchangeCode));
		}
		
		/// <summary>
		/// Implicit cast from OMSUserNumber to short.
		/// </summary>
		/// <param name="stOMSUserNumber"></param>
		/// <returns></returns>
		public static implicit operator short(OMSUserNumber stOMSUserNumber)
		{
			// Converting a null instance throws, because the field is read without a null check.
			return (stOMSUserNumber.m_nOMSUserNumber);
		}
	
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSUserNumber))
				return false;

			return (this.m_nOMSUserNumber == ((OMSUserNumber)obj).m_nOMSUserNumber);
		}

		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return m_nOMSUserNumber.GetHashCode();
		}

		/// <summary>
		/// Equaltiy operator.
		/// </summary>
		/// <param name="stOMSUserNumber1"></param>
		/// <param name="stOMSUserNumber2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSUserNumber stOMSUserNumber1, OMSUserNumber stOMSUserNumber2)
		{
			// The casts to object stop this operator from calling itself. Two nulls are equal, and
			// exactly one null is unequal.
			if((object)stOMSUserNumber1 == null || (object)stOMSUserNumber2 == null)
				return ((object)stOMSUserNumber1 == (object)stOMSUserNumber2);

			return (stOMSUserNumber1.m_nOMSUserNumber == stOMSUserNumber2.m_nOMSUserNumber);
		}
		
		/// <summary>
		/// InEquality operator.
		/// </summary>
		/// <param name="stOMSUserNumber1"></param>
		/// <param name="stOMSUserNumber2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSUserNumber stOMSUserNumber1, OMSUserNumber stOMSUserNumber2)
		{
			// Same null handling as ==, inverted, so != is always the opposite of ==.
			if((object)stOMSUserNumber1 == null || (object)stOMSUserNumber2 == null)
				return ((object)stOMSUserNumber1 != (object)stOMSUserNumber2);

			return !(stOMSUserNumber1.m_nOMSUserNumber == stOMSUserNumber2.m_nOMSUserNumber);
		}

		/// <summary>
		/// Overriding the ToString method.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format("{0}", m_nOMSUserNumber);
		}

		/// <summary>
		/// Parse function
		/// </summary>
		/// <param name="sUserNumber"></param>
		/// <returns></returns>
		public static OMSUserNumber Parse(string sUserNumber) 
		{
			// short.Parse throws on text outside the short range, so "40000" raises
			// OverflowException.
			return(new OMSUserNumber(short.Parse(sUserNumber)));
		}

		#region IDBInterface Members

		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			// Plain digits of the short value for the database field.
			return m_nOMSUserNumber.ToString();
		}

		#endregion
	}

}

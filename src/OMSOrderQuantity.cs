using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSOrderQuantity.
	/// </summary>
	[Serializable]
	public struct OMSOrderQuantity:IDBInterface 
	{
		/// <summary>
		/// Default value is 0; negative values are accepted.
		/// </summary>
		int m_nOrderQuantity;

		/// <summary>
		/// constructor.
		/// </summary>
		/// <param name="nOrderquantity"></param>
		public OMSOrderQuantity(int nOrderquantity)
		{
			m_nOrderQuantity = nOrderquantity;
		}

		/// <summary>
		/// Operator to convert int to OMSOrderQuantity implicitly.
		/// </summary>
		/// <param name="nOrderQuantity"></param>
		/// <returns></returns>
		public static implicit operator OMSOrderQuantity(int nOrderQuantity)
		{
			return (new OMSOrderQuantity(nOrderQuantity));
		}
		 
		/// <summary>
		/// Operator to convert OMSOrderQuantity to int implicitly.
		/// </summary>
		/// <param name="stOMSOrderQuantity"></param>
		/// <returns></returns>
		public static implicit operator int(OMSOrderQuantity stOMSOrderQuantity)
		{
			return (stOMSOrderQuantity.m_nOrderQuantity);
		}
	
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Equals is false for a boxed int; only a boxed OMSOrderQuantity can compare equal.
			if(obj == null || !(obj is OMSOrderQuantity))
				return false;

			return (this.m_nOrderQuantity == ((OMSOrderQuantity)obj).m_nOrderQuantity);
		}

		/// <summary>
		/// GethashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return m_nOrderQuantity.GetHashCode();
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSOrderQty1"></param>
		/// <param name="stOMSOrderQty2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSOrderQuantity stOMSOrderQty1, OMSOrderQuantity stOMSOrderQty2)
		{
			return (stOMSOrderQty1.m_nOrderQuantity == stOMSOrderQty2.m_nOrderQuantity);
		}
		
		/// <summary>
		/// InEquality operator.
		/// </summary>
		/// <param name="stOMSOrderQty1"></param>
		/// <param name="stOMSOrderQty2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSOrderQuantity stOMSOrderQty1, OMSOrderQuantity stOMSOrderQty2)
		{
			return !(stOMSOrderQty1.m_nOrderQuantity == stOMSOrderQty2.m_nOrderQuantity);
		}
		 
		/// <summary>
		/// + operator
		/// </summary>
		/// <param name="stOMSOrderQty1"></param>
		/// <param name="stOMSOrderQty2"></param>
		/// <returns></returns>
		public static OMSOrderQuantity operator +(OMSOrderQuantity stOMSOrderQty1, OMSOrderQuantity stOMSOrderQty2)
		{
			// In an unchecked context (the C# default) overflow wraps: int.MaxValue + 1 gives
			// int.MinValue.
			int nValue = stOMSOrderQty1.m_nOrderQuantity + stOMSOrderQty2.m_nOrderQuantity ;

			return (new OMSOrderQuantity(nValue));
		}
		 
		/// <summary>
		/// - operator
		/// </summary>
		/// <param name="stOMSOrderQty1"></param>
		/// <param name="stOMSOrderQty2"></param>
		/// <returns></returns>
		public static OMSOrderQuantity operator -(OMSOrderQuantity stOMSOrderQty1, OMSOrderQuantity stOMSOrderQty2)
		{
			// No floor is applied, so 3 - 5 gives a quantity of -2.
			int nValue = stOMSOrderQty1.m_nOrderQuantity - stOMSOrderQty2.m_nOrderQuantity ;

			return (new OMSOrderQuantity(nValue));
		}

		/// <summary>
		/// * operator
		/// </summary>
		/// <param name="stOMSOrderQty1"></param>
		/// <param name="stOMSOrderQty2"></param>
		/// <returns></returns>
		public static OMSOrderQuantity operator *(OMSOrderQuantity stOMSOrderQty1, OMSOrderQuantity stOMSOrderQty2)
		{
			// Products overflow quickly: 50000 * 50000 = 2,500,000,000 exceeds int.MaxValue
			// (2,147,483,647) and wraps when unchecked.
			int nValue = stOMSOrderQty1.m_nOrderQuantity * stOMSOrderQty2.m_nOrderQuantity ;

			return (new OMSOrderQuantity(nValue));
		}

		/// <summary>
		/// / operator.
		/// </summary>
		/// <param name="stOMSOrderQty1"></param>
		/// <param name="stOMSOrderQty2"></param>
		/// <returns></returns>
		public static OMSOrderQuantity operator /(OMSOrderQuantity stOMSOrderQty1, OMSOrderQuantity stOMSOrderQty2)
		{
			// Integer division truncates toward zero, so 7 / 2 = 3 and -7 / 2 = -3. A zero divisor
			// always throws DivideByZeroException.
			int nValue = stOMSOrderQty1.m_nOrderQuantity / stOMSOrderQty2.m_nOrderQuantity ;

			return (new OMSOrderQuantity(nValue));
		}

		/// <summary>
		/// Overriding the ToString method.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Same digits as ToDBString.
			return string.Format("{0}", m_nOrderQuantity);
		}

		#region IDBInterface Members

		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			return m_nOrderQuantity.ToString();
		}

		#endregion
	}
}

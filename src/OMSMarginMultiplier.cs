using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSMarginMultiplier.
	/// </summary>
	[Serializable]
	public struct OMSMarginMultiplier:IDBInterface 
	{
		/// <summary>
		/// A plain double with no range check: negative values, zero, infinity and NaN are all
		/// stored as given.
		/// </summary>
		double m_nMarginMultiplier;

		/// <summary>
		/// constructor.
		/// </summary>
		/// <param name="nMarginMultiplier"></param>
		public OMSMarginMultiplier(double nMarginMultiplier)
		{
			m_nMarginMultiplier = nMarginMultiplier;
		}

		/// <summary>
		/// Operator to convert double to OMSMarginMultiplier implicitly.
		/// </summary>
		/// <param name="nMarginMultiplier"></param>
		/// <returns></returns>
		public static implicit operator OMSMarginMultiplier(double nMarginMultiplier)
		{
			return (new OMSMarginMultiplier(nMarginMultiplier));
		}
		 
		/// <summary>
		/// Operator to convert OMSMarginMultiplier to double implicitly.
		/// </summary>
		/// <param name="stMarginMultiplier"></param>
		/// <returns></returns>
		public static implicit operator double(OMSMarginMultiplier stMarginMultiplier)
		{
			return (stMarginMultiplier.m_nMarginMultiplier);
		}
	
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSMarginMultiplier))
				return false;

			// Exact comparison. 0.1 + 0.2 does not equal 0.3 here, since the sum is
			// 0.30000000000000004.
			return (this.m_nMarginMultiplier == ((OMSMarginMultiplier)obj).m_nMarginMultiplier);
		}

		/// <summary>
		/// GethashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return m_nMarginMultiplier.GetHashCode();
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSMarginMultiplier1"></param>
		/// <param name="stOMSMarginMultiplier2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSMarginMultiplier stOMSMarginMultiplier1, OMSMarginMultiplier stOMSMarginMultiplier2)
		{
			return (stOMSMarginMultiplier1.m_nMarginMultiplier == stOMSMarginMultiplier2.m_nMarginMultiplier);
		}
		
		/// <summary>
		/// InEquality operator.
		/// </summary>
		/// <param name="stOMSMarginMultiplier1"></param>
		/// <param name="stOMSMarginMultiplier2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSMarginMultiplier stOMSMarginMultiplier1, OMSMarginMultiplier stOMSMarginMultiplier2)
		{
			// Defined as the negation of ==, so the two operators never disagree.
			return !(stOMSMarginMultiplier1.m_nMarginMultiplier == stOMSMarginMultiplier2.m_nMarginMultiplier);
		}

		/// <summary>
		/// + operator.
		/// </summary>
		/// <param name="stOMSMarginMult1"></param>
		/// <param name="stOMSMarginMult2"></param>
		/// <returns></returns>
		public static OMSMarginMultiplier operator +(OMSMarginMultiplier stOMSMarginMult1, OMSMarginMultiplier stOMSMarginMult2)
		{
			double nValue = stOMSMarginMult1.m_nMarginMultiplier + stOMSMarginMult2.m_nMarginMultiplier;

			return (new OMSMarginMultiplier(nValue));
		}

		/// <summary>
		/// - operator.
		/// </summary>
		/// <param name="stOMSMarginMult1"></param>
		/// <param name="stOMSMarginMult2"></param>
		/// <returns></returns>
		public static OMSMarginMultiplier operator -(OMSMarginMultiplier stOMSMarginMult1, OMSMarginMultiplier stOMSMarginMult2)
		{
			double nValue = stOMSMarginMult1.m_nMarginMultiplier - stOMSMarginMult2.m_nMarginMultiplier;

			return (new OMSMarginMultiplier(nValue));
		}

		/// <summary>
		/// * operator.
		/// </summary>
		/// <param name="stOMSMarginMult1"></param>
		/// <param name="stOMSMarginMult2"></param>
		/// <returns></returns>
		public static OMSMarginMultiplier operator *(OMSMarginMultiplier stOMSMarginMult1, OMSMarginMultiplier stOMSMarginMult2)
		{
			// The product is returned without rounding. For example, 1.5 * 2 gives 3, and overflow
			// gives infinity rather than an exception.
			double nValue = stOMSMarginMult1.m_nMarginMultiplier * stOMSMarginMult2.m_nMarginMultiplier;

			return (new OMSMarginMultiplier(nValue));
		}

		/// <summary>
		/// / operator.
		/// </summary>
		/// <param name="stOMSMarginMult1"></param>
		/// <param name="stOMSMarginMult2"></param>
		/// <returns></returns>
		public static OMSMarginMultiplier operator /(OMSMarginMultiplier stOMSMarginMult1, OMSMarginMultiplier stOMSMarginMult2)
		{
			// Division follows double rules and never throws: 1 / 0 gives positive infinity and 0
			// / 0 gives NaN.
			double nValue = stOMSMarginMult1.m_nMarginMultiplier / stOMSMarginMult2.m_nMarginMultiplier;

			return (new OMSMarginMultiplier(nValue));
		}

		/// <summary>
		/// Overriding the ToString method.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Formats with the current culture, so 1.5 may appear as "1,5".
			return string.Format("{0}", m_nMarginMultiplier);
		}

		#region IDBInterface Members

		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			// The invariant culture keeps the database text stable, for example always "1.5"
			// whatever the thread culture.
			return m_nMarginMultiplier.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		#endregion
	}
}

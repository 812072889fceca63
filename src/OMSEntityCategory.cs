/*
 * Wraps one short as an entity category value, with implicit conversion to and from short.
 * Equality, the hash code, ToString and ToDBString all read that single field. Two instances are
 * therefore equal exactly when their numbers match, and a default instance holds 0.
 */
using System;


namespace RENBEMEX.OMS.DataTypes
{
	#region Client Management structures
	/// <summary>
	/// Enhanced Data type to Identify Client / Instrument Codes
	/// </summary>
	[Serializable()]
	public struct OMSEntityCategory:IDBInterface
	{
		/// <summary>
		/// Any short is accepted; nothing restricts the value to a set of categories.
		/// </summary>
		private short m_nEntityCategory;

		#region Constructors
		public OMSEntityCategory(short nEntityCategory)
		{
			m_nEntityCategory = nEntityCategory;
		}
		#endregion
        
		#region Overloaded Operators
		public static implicit operator OMSEntityCategory(short nOMSEntityCategory)
		{
			return new OMSEntityCategory(nOMSEntityCategory);
		}

		public static implicit operator short(OMSEntityCategory stOMSEntityCategory)
		{
			return stOMSEntityCategory.m_nEntityCategory;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSEntityCategory))
			{
				return false;
			}
			else
			{
				return this.m_nEntityCategory == ((OMSEntityCategory)obj).m_nEntityCategory;
			}
		}

		public override int GetHashCode()
		{
			return this.m_nEntityCategory.GetHashCode();
		}

		/// <summary>
		/// Compares the wrapped numbers, giving the same answer as Equals for two instances.
		/// </summary>
		public static bool operator ==(OMSEntityCategory stOMSEntityCat1, OMSEntityCategory stOMSEntityCat2)
		{
			return stOMSEntityCat1.m_nEntityCategory == stOMSEntityCat2.m_nEntityCategory;
		}

		public static bool operator !=(OMSEntityCategory stOMSEntityCat1, OMSEntityCategory stOMSEntityCat2)
		{
			return stOMSEntityCat1.m_nEntityCategory != stOMSEntityCat2.m_nEntityCategory;
		}
		#endregion

		#region Overridden Methods
		public override string ToString()
		{
			return string.Format("{0}", this.m_nEntityCategory);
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
			// Writes plain decimal digits: category 5 is written as "5".
			return this.m_nEntityCategory.ToString() ;
		}
		#endregion
	}
	#endregion

}

/*
 * Wraps a short in a serializable value type with implicit conversions to and from short,
 * value-based equality and hashing, and a decimal text form for the database through IDBInterface.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSGrossOrNetConfiguration : IDBInterface
	{
		/// <summary>
		/// The only state; a default-constructed instance holds 0.
		/// </summary>
		private short m_nGrossOrNetConfiguration;
		
		public OMSGrossOrNetConfiguration(short nGrossOrNetConfiguration)
		{
			this.m_nGrossOrNetConfiguration = nGrossOrNetConfiguration;
		}

		public static implicit operator OMSGrossOrNetConfiguration(short nGrossOrNetConfiguration)
		{
			return new OMSGrossOrNetConfiguration(nGrossOrNetConfiguration);
		}

		public static implicit operator short(OMSGrossOrNetConfiguration stOMSGrossOrNetConfiguration)
		{
			return stOMSGrossOrNetConfiguration.m_nGrossOrNetConfiguration;
		}

		public override bool Equals(object obj)
		{
			// Returns false for null and for any other type, including a boxed short holding the
			// same number.
			if ( ( obj == null ) || !(obj is OMSGrossOrNetConfiguration) ) 
			{
				return false;
			}

			return ( this.m_nGrossOrNetConfiguration == ( ( OMSGrossOrNetConfiguration ) obj ).m_nGrossOrNetConfiguration );
		}

		public override int GetHashCode()
		{
			// Reuses the short's hash so values equal under Equals always hash alike.
			return this.m_nGrossOrNetConfiguration.GetHashCode();
		}

		public static bool operator == (OMSGrossOrNetConfiguration stOMSGrossOrNetConfiguration1, OMSGrossOrNetConfiguration stOMSGrossOrNetConfiguration2)
		{
			return ( stOMSGrossOrNetConfiguration1.m_nGrossOrNetConfiguration == stOMSGrossOrNetConfiguration2.m_nGrossOrNetConfiguration );
		}

		public static bool operator != (OMSGrossOrNetConfiguration stOMSGrossOrNetConfiguration1, OMSGrossOrNetConfiguration stOMSGrossOrNetConfiguration2)
		{
			return ( ! ( stOMSGrossOrNetConfiguration1.m_nGrossOrNetConfiguration == stOMSGrossOrNetConfiguration2.m_nGrossOrNetConfiguration ) );
		}

		public override string ToString()
		{
			return string.Format( "{0}", this.m_nGrossOrNetConfiguration );
		}
		
		/// <summary>
		/// Same decimal text as ToString, e.g. 7 becomes "7".
		/// </summary>
		public string ToDBString()
		{
			return m_nGrossOrNetConfiguration.ToString();
		}
	}
}

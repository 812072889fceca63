/*
 * Wraps a short in a serializable value type with implicit conversions both ways, value-based
 * equality and hashing, and a database text form via IDBInterface.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSCompressionTechnique : IDBInterface
	{
		/// <summary>
		/// The only state; a default instance holds 0.
		/// </summary>
		private short baseVar;
		public OMSCompressionTechnique(short compTech)
		{
			this.baseVar = compTech;
		}

		public static implicit operator OMSCompressionTechnique(short compTech)
		{
			return new OMSCompressionTechnique(compTech);
		}

		public static implicit operator short(OMSCompressionTechnique omsCompTechnique)
		{
			return omsCompTechnique.baseVar;
		}

		/// <summary>
		/// A boxed short with the same value is not equal here, because only this struct type
		/// passes the type check.
		/// </summary>
		public override bool Equals(object obj)
		{
			if ( ( obj == null ) || !(obj is OMSCompressionTechnique) ) 
			{
				return false;
			}

			return ( this.baseVar == ( ( OMSCompressionTechnique ) obj ).baseVar );
		}

		public override int GetHashCode()
		{
			return this.baseVar.GetHashCode();
		}

		public static bool operator == (OMSCompressionTechnique omsCompTechnique1, OMSCompressionTechnique omsCompTechnique2)
		{
			return ( omsCompTechnique1.baseVar == omsCompTechnique2.baseVar );
		}

		public static bool operator != (OMSCompressionTechnique omsCompTechnique1, OMSCompressionTechnique omsCompTechnique2)
		{
			return ( ! ( omsCompTechnique1.baseVar == omsCompTechnique2.baseVar ) );
		}

		public override string ToString()
		{
			return string.Format( "{0}", this.baseVar );
		}

		/// <summary>
		/// Produces the same decimal text as ToString, e.g. -3 becomes "-3".
		/// </summary>
		public string ToDBString()
		{
			return baseVar.ToString();
		}
	}
}

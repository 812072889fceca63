/*
 * Holds a product description of at most 30 characters as a value type marshalled as a
 * 31-character inline buffer, with room for the terminating null. The constructors, and the
 * implicit conversions that call them, keep the first 30 characters without trimming, so
 * surrounding spaces take part in equality, hashing and ordering. Reading back through the string
 * conversion, ToString or ToDBString yields an empty string for a default instance.
 */
using System;
using System.Runtime.InteropServices;
namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSProdDescription.
	/// </summary>
	[Serializable]
	public struct OMSProdDescription : IDBInterface, IComparable
	{
		private const int m_nCapacity = 30;
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		// 30 characters + 1 NULL - not considered a network stub
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
		private string m_sProdDesc;

		/// <summary>
		/// Null becomes empty; a 45-character description keeps its first 30 characters.
		/// </summary>
		public OMSProdDescription(String sProdDesc)
		{
			if (sProdDesc == null)
			{
				sProdDesc = string.Empty;
			}
			m_sProdDesc = (sProdDesc.Substring(0, Math.Min(sProdDesc.Length, m_nCapacity)));
		}

        /// <summary>
        /// Makes the same cut as the string constructor, but a null array fails when its Length is
        /// read.
        /// </summary>
        public OMSProdDescription(char[] sProdDesc)
        {
            this.m_sProdDesc = new string(sProdDesc, 0, Math.Min(sProdDesc.Length, OMSProdDescription.m_nCapacity));
        }

		#region Type Conversion

		public static implicit operator OMSProdDescription(String sProdDesc)
		{
			return new OMSProdDescription(sProdDesc);
		}

        public static implicit operator OMSProdDescription(char[] sProdDesc)
        {
            return new OMSProdDescription(sProdDesc);
        }

		public static implicit operator String(OMSProdDescription stOMSProdDescription)
		{
			if (stOMSProdDescription.m_sProdDesc != null)
			{
				return stOMSProdDescription.m_sProdDesc;
			}
			return "";
		}

		#endregion Type Conversion

		#region == and !=

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSProdDescription))
				return false;
			return this.m_sProdDesc == ((OMSProdDescription)obj).m_sProdDesc;
		}

		public override int GetHashCode()
		{
			if (this.m_sProdDesc != null)
			{
				return this.m_sProdDesc.GetHashCode();
			}
			return 0;
		}

		public static bool operator==(OMSProdDescription stOMSProdDesc1, OMSProdDescription stOMSProdDesc2)
		{
			return (stOMSProdDesc1.m_sProdDesc == stOMSProdDesc2.m_sProdDesc);
		}

		/// <summary>
		/// Compares against the stored, truncated text, so a longer string never matches.
		/// </summary>
		public static bool operator==(OMSProdDescription stOMSProdDesc, String sProdDesc)
		{
			return (stOMSProdDesc.m_sProdDesc == sProdDesc);
		}

		public static bool operator!=(OMSProdDescription stOMSProdDesc1, OMSProdDescription stOMSProdDesc2)
		{
			return (stOMSProdDesc1.m_sProdDesc != stOMSProdDesc2.m_sProdDesc);
		}

		public static bool operator!=(OMSProdDescription stOMSProdDesc, String sProdDesc)
		{
			return (stOMSProdDesc.m_sProdDesc != sProdDesc);
		}
		#endregion == and !=
		public override String ToString()
		{
			if (this.m_sProdDesc != null)
			{
				return m_sProdDesc;
			}
			return "";
		}


		/// <summary>
		/// Supports IDBInterface
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			return this.m_sProdDesc != null ? this.m_sProdDesc : "";
		}

		#region IComparable Members

		/// <summary>
		/// The argument must be a boxed OMSProdDescription or the cast fails. String.Compare is
		/// culture-aware and places a default instance's null field before every text, the empty
		/// string included.
		/// </summary>
		public int CompareTo(object o)
		{
			OMSProdDescription stComp = (OMSProdDescription)o;
			return String.Compare(this.m_sProdDesc, stComp.m_sProdDesc);
		}

		#endregion
	}
}

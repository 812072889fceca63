/*
 * Holds subject text capped at 40 characters, built from a string or char array, with a null
 * string becoming empty. Conversions to string, ToString and ToDBString return the stored text or
 * "" for a default instance. Equality and hashing use the exact stored string; the type has no
 * ordering.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSMessageSubject : IDBInterface
	{
		/// <summary>
		/// SizeConst is Length + 1 (41) so the marshalled buffer keeps room for the terminating
		/// null.
		/// </summary>
		[MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
		private string m_sMessageSubject;
		private const int m_nCapacity = 40;
		public static int Length { get { return m_nCapacity; } }
		
		public OMSMessageSubject(string sMessageSubject)
		{
			if (sMessageSubject == null)
			{
				sMessageSubject = string.Empty;
			}
			// Keeps at most the first 40 characters: a 45-character subject loses its last 5.
			m_sMessageSubject = sMessageSubject.Substring(0, Math.Min(sMessageSubject.Length, OMSMessageSubject.m_nCapacity));
		}

		public OMSMessageSubject(char[] sMessageSubject)
		{
			// A null array throws NullReferenceException on Length rather than becoming empty
			// text.
			m_sMessageSubject = new string(sMessageSubject, 0, Math.Min(sMessageSubject.Length, OMSMessageSubject.m_nCapacity));
		}

		public static implicit operator OMSMessageSubject(string sMessageSubject)
		{
			return new OMSMessageSubject(sMessageSubject);
		}

		public static implicit operator OMSMessageSubject(char[] sMessageSubject)
		{
			return new OMSMessageSubject(sMessageSubject);
		}

		/// <summary>
		/// A default instance's null field becomes "" so callers never receive null.
		/// </summary>
		public static implicit operator string(OMSMessageSubject stOMSAssetName)
		{
			if (stOMSAssetName.m_sMessageSubject != null)
			{
				return stOMSAssetName.m_sMessageSubject;
			}
			return "";
		}

		public override bool Equals(object obj)
		{
			if ( ( obj == null ) || !(obj is OMSMessageSubject) ) 
			{
				return false;
			}
			
			// Exact, case-sensitive comparison; a default instance does not equal one built from
			// "".
			return ( this.m_sMessageSubject == ( ( OMSMessageSubject ) obj ).m_sMessageSubject );
		}

		public override int GetHashCode()
		{
			if (this.m_sMessageSubject != null)
			{
				return this.m_sMessageSubject.GetHashCode();
			}
			return 0;
		}

		public static bool operator == (OMSMessageSubject stOMSAssetName1, OMSMessageSubject stOMSAssetName2)
		{
			return ( stOMSAssetName1.m_sMessageSubject == stOMSAssetName2.m_sMessageSubject );
		}

		/// <summary>
		/// A default instance equals a null string under this operator.
		/// </summary>
		public static bool operator == (OMSMessageSubject stOMSAssetName1, string sMessageSubject)
		{
			return ( stOMSAssetName1.m_sMessageSubject == sMessageSubject );
		}


		public static bool operator != (OMSMessageSubject stOMSAssetName1, OMSMessageSubject stOMSAssetName2)
		{
			return ( stOMSAssetName1.m_sMessageSubject != stOMSAssetName2.m_sMessageSubject );
		}

		public static bool operator != (OMSMessageSubject stOMSAssetName1, string sMessageSubject)
		{
			return ( stOMSAssetName1.m_sMessageSubject != sMessageSubject );
		}


		public override string ToString()
		{
			if (this.m_sMessageSubject != null)
			{
				return this.m_sMessageSubject;
			}
			return "";
		}

		/// <summary>
		/// Returns the stored text unchanged, the same as ToString.
		/// </summary>
		public string ToDBString()
		{
			if (this.m_sMessageSubject != null)
			{
				return this.m_sMessageSubject;
			}
			return "";
		}
	}
}

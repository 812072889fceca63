using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSContractName.
	/// </summary>
	[Serializable]
	public struct OMSContractName:IDBInterface, IComparable
	{
		/// <summary>
		/// Contract name of at most 10 characters, kept as given apart from truncation, with no
		/// case change or trimming.
		/// </summary>
		const int m_nCapacity = 10;

		/// <summary>
		/// One above the capacity so a full 10-character name leaves room for the terminating null
		/// when marshalled.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity +1)]
		string m_sContractName;

		/// <summary>
		/// Maximum length.
		/// </summary>
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sContractName"></param>
		public OMSContractName(string sContractName)
		{
			if(sContractName == null)
				sContractName = "";

			// Null was replaced by "" above; "ABCDEFGHIJKL" is stored as "ABCDEFGHIJ".
			m_sContractName = sContractName.Substring(0, Math.Min(sContractName.Length, m_nCapacity));

		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sContractName"></param>
		public OMSContractName(char[] sContractName)
		{
			// Null is not replaced here, unlike the string constructor.
			m_sContractName = new string(sContractName, 0, Math.Min(sContractName.Length, m_nCapacity));
		}

		/// <summary>
		/// Implicit constructor from string.
		/// </summary>
		/// <param name="sContractName"></param>
		/// <returns></returns>
		public static implicit operator OMSContractName(string sContractName)
		{
			return new OMSContractName(sContractName);
		}

		/// <summary>
		/// Implicit constructor from char[].
		/// </summary>
		/// <param name="sContractName"></param>
		/// <returns></returns>
		public static implicit operator OMSContractName(char[] sContractName)
		{
			return new OMSContractName(sContractName);
		}

		/// <summary>
		/// Implicit conversion to string.
		/// </summary>
		/// <param name="stOMSContractName"></param>
		/// <returns></returns>
		public static implicit operator string(OMSContractName stOMSContractName)
		{
			if(stOMSContractName.m_sContractName != null)
				return stOMSContractName.m_sContractName;
			else
				return "";
		}


		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSContractName))
				return false;

			// A default instance (null) is not equal to one built from "", and a boxed string
			// never matches.
			return this.m_sContractName == ((OMSContractName)obj).m_sContractName;
		}

		/// <summary>
		/// GethashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			if(m_sContractName != null)
				return m_sContractName.GetHashCode();
			else
				return 0;
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSContractName1"></param>
		/// <param name="stOMSContractName2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSContractName stOMSContractName1, OMSContractName stOMSContractName2)
		{
			return (stOMSContractName1.m_sContractName == stOMSContractName2.m_sContractName);
		}

		public static bool operator ==(OMSContractName stOMSContractName, string sContractName)
		{
			// The string is not truncated first, so an instance built from an 11-character string
			// is unequal to it.
			return (stOMSContractName.m_sContractName == sContractName);
		}

		/// <summary>
		/// Inequality operator.
		/// </summary>
		/// <param name="stOMSContractName1"></param>
		/// <param name="stOMSContractName2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSContractName stOMSContractName1, OMSContractName stOMSContractName2)
		{
			return (stOMSContractName1.m_sContractName != stOMSContractName2.m_sContractName);
		}

		public static bool operator !=(OMSContractName stOMSContractName, string sContractName)
		{
			return (stOMSContractName.m_sContractName != sContractName);
		}

		/// <summary>
		/// Override to convert m_sContractName to appropriate string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			if(m_sContractName != null)
				return m_sContractName;
			else
				return "";
		}

		#region IDBInterface Members

		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			if(m_sContractName != null)
				return m_sContractName;
			else
				return "";
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// IComparable implementation.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public int CompareTo(object o)
		{
			// Direct cast: a null argument throws NullReferenceException and another type throws
			// InvalidCastException. String.Compare is culture-sensitive and puts a null field
			// first.
			OMSContractName stContractName = (OMSContractName)o;
			return (String.Compare(m_sContractName, stContractName.m_sContractName));
		}

		#endregion
	}
}

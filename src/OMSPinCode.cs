using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSPinCode.
	/// </summary>
	[Serializable]
	public struct OMSPinCode:IDBInterface
	{
		/// <summary>
		/// Both constructors cut input to this many characters, and Length reports the same limit.
		/// </summary>
		const int m_nCapacity = 15;

		/// <summary>
		/// SizeConst is one more than the capacity, leaving room in the 16-character marshalled
		/// buffer for the terminating null.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
		string m_sPinCode;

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
		/// <param name="sPinCode"></param>
		public OMSPinCode(string sPinCode)
		{
			// A null argument becomes empty, so only default(OMSPinCode) stores null.
			if(sPinCode == null)
				sPinCode = string.Empty;

			// Keeps at most the first 15 characters, so an 18-character code keeps characters 0 to
			// 14.
			m_sPinCode = sPinCode.Substring(0, Math.Min(sPinCode.Length, m_nCapacity));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sPinCode"></param>
		public OMSPinCode(char[] sPinCode)
		{
			// The array must not be null, because its Length is read first.
			m_sPinCode = new string(sPinCode, 0, Math.Min(sPinCode.Length, m_nCapacity));
		}

		/// <summary>
		/// Implicit constructor from string.
		/// </summary>
		/// <param name="sPinCode"></param>
		/// <returns></returns>
		public static implicit operator OMSPinCode(string sPinCode)
		{
			return new OMSPinCode(sPinCode);
		}

		/// <summary>
		/// Implicit constructor from char[].
		/// </summary>
		/// <param name="sPinCode"></param>
		/// <returns></returns>
		public static implicit operator OMSPinCode(char[] sPinCode)
		{
			return new OMSPinCode(sPinCode);
		}

		/// <summary>
		/// Implicit conversion to string.
		/// </summary>
		/// <param name="stOMSPinCode"></param>
		/// <returns></returns>
		public static implicit operator string(OMSPinCode stOMSPinCode)
		{
			if(stOMSPinCode.m_sPinCode != null)
				return stOMSPinCode.m_sPinCode;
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
			if(obj == null || !(obj is OMSPinCode))
				return false;

			// Ordinal, case-sensitive comparison of the stored text.
			return this.m_sPinCode == ((OMSPinCode)obj).m_sPinCode;
		}

		/// <summary>
		/// GethashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			if(m_sPinCode != null)
				return m_sPinCode.GetHashCode();
			else
				return 0;
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSPinCode1"></param>
		/// <param name="stOMSPinCode2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSPinCode stOMSPinCode1, OMSPinCode stOMSPinCode2)
		{
			return (stOMSPinCode1.m_sPinCode == stOMSPinCode2.m_sPinCode);
		}

		/// <summary>
		/// The right-hand string is not truncated, so a string longer than Length never equals a
		/// stored pin code.
		/// </summary>
		public static bool operator ==(OMSPinCode stOMSPinCode, string sPinCode)
		{
			return (stOMSPinCode.m_sPinCode == sPinCode);
		}

		/// <summary>
		/// Inequality operator.
		/// </summary>
		/// <param name="stOMSPinCode1"></param>
		/// <param name="stOMSPinCode2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSPinCode stOMSPinCode1, OMSPinCode stOMSPinCode2)
		{
			return (stOMSPinCode1.m_sPinCode != stOMSPinCode2.m_sPinCode);
		}

		public static bool operator !=(OMSPinCode stOMSPinCode, string sPinCode)
		{
			return (stOMSPinCode.m_sPinCode != sPinCode);
		}

		/// <summary>
		/// Override to convert m_sPinCode to appropriate string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			if(m_sPinCode != null)
				return m_sPinCode;
			else
				return "";
		}

		/// <summary>
		/// Passes the text through untrimmed, so surrounding whitespace is kept. Parse(null) yields
		/// an empty code through the constructor instead of throwing.
		/// </summary>
		public static OMSPinCode Parse(string sPinCode)
		{
			return (new OMSPinCode(sPinCode));
		}

		#region IDBInterface Members

		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			// Maps the null field of a default instance to "".
			if(m_sPinCode != null)
				return m_sPinCode;
			else
				return "";
		}

		#endregion
	}
}

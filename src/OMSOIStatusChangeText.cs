/*
 * Holds a status-change text of at most 199 characters as a value type whose field marshals as an
 * inline buffer of 200 characters, the extra slot holding the terminating null. Both constructors
 * cut longer input to its first 199 characters, and the implicit conversions from string and
 * char[] go through them, so every assigned value is already within capacity. Reading back through
 * the string conversion, ToString or ToDBString turns the null field of a default instance into an
 * empty string, while equality and hashing compare the stored text directly.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSOIStatusChangeText.
	/// </summary>
	[Serializable]
	public struct OMSOIStatusChangeText : IDBInterface
	{
		private const int m_nCapacity = 199;
		public static int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		// m_nCapacity characters + 1 NULL - not considered a network stub
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
		private string m_statusChangeText;

		/// <summary>
		/// A null argument becomes empty; a 250-character text keeps characters 0 to 198, and
		/// shorter text is stored unchanged.
		/// </summary>
		public OMSOIStatusChangeText(String statusChangeText)
		{
			if (statusChangeText == null)
			{
				statusChangeText = string.Empty;
			}
			m_statusChangeText = statusChangeText.Substring(0, Math.Min(statusChangeText.Length, m_nCapacity));
		}

        /// <summary>
        /// Takes the first min(Length, 199) characters of the array without trimming; a null array
        /// fails when its Length is read.
        /// </summary>
        public OMSOIStatusChangeText(char[] statusChangeText)
        {
            m_statusChangeText = new string(statusChangeText, 0, Math.Min(statusChangeText.Length, OMSOIStatusChangeText.m_nCapacity));
        }

        #region Type Conversion

		public static implicit operator OMSOIStatusChangeText(String statusChangeText)
		{
			return new OMSOIStatusChangeText(statusChangeText);
		}

        public static implicit operator OMSOIStatusChangeText(char[] statusChangeText)
        {
            return new OMSOIStatusChangeText(statusChangeText);
        }

		public static implicit operator String(OMSOIStatusChangeText statusChangeText)
		{
			if (statusChangeText.m_statusChangeText != null)
				return statusChangeText.m_statusChangeText;
            
            return "";
		}

		#endregion Type Conversion

		#region == and !=

		/// <summary>
		/// Only a boxed OMSOIStatusChangeText can match; a plain string returns false here even
		/// where the == overload taking a string would return true.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSOIStatusChangeText))
				return false;
			return m_statusChangeText == ((OMSOIStatusChangeText)obj).m_statusChangeText;
		}

		public override int GetHashCode()
		{
			if (this.m_statusChangeText != null)
			{
				return this.m_statusChangeText.GetHashCode();
			}
			return 0;
		}

		/// <summary>
		/// Compares the raw fields ordinally and case-sensitively, so a default instance with a
		/// null field is not equal to one built from an empty string.
		/// </summary>
		public static bool operator==(OMSOIStatusChangeText statusChangeText1, OMSOIStatusChangeText statusChangeText2)
		{
			return (statusChangeText1.m_statusChangeText == statusChangeText2.m_statusChangeText);
		}

		public static bool operator==(OMSOIStatusChangeText OMSOIStatusChangeText, String statusChangeText)
		{
			return (OMSOIStatusChangeText.m_statusChangeText == statusChangeText);
		}

		public static bool operator!=(OMSOIStatusChangeText statusChangeText1, OMSOIStatusChangeText statusChangeText2)
		{
			return (statusChangeText1.m_statusChangeText != statusChangeText2.m_statusChangeText);
		}

		public static bool operator!=(OMSOIStatusChangeText OMSOIStatusChangeText, String statusChangeText)
		{
			return (OMSOIStatusChangeText.m_statusChangeText != statusChangeText);
		}

		#endregion == and !=
		
		public override string ToString()
		{
			if (m_statusChangeText != null)
				return m_statusChangeText;
            return ""; 
		}

        public string ToDBString()
        {
            return (this.m_statusChangeText != null ? this.m_statusChangeText : "");
        }
	}
}

/*
 * Wraps a single character flag in a value type with implicit conversions to and from char. It
 * supports equality against another flag or a raw char, and gives a one-character string for
 * display and database use. Any character is accepted; nothing limits the value to a yes or no
 * letter.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Tradeable Items / Contract Yes or No Confirmation Flag
	/// </summary>
	[Serializable]
	public struct OMSYesOrNoConfirmationFlag : IDBInterface
	{
		#region members
		private char m_cYesOrNoConfirmationFlag;
		#endregion



		/// <summary>
		/// Stores the character as given, with no validation or case folding.
		/// </summary>
		public OMSYesOrNoConfirmationFlag(char cYesOrNoConfirmationFlag)
		{
			m_cYesOrNoConfirmationFlag = cYesOrNoConfirmationFlag;
		}

		public static implicit operator OMSYesOrNoConfirmationFlag(char cYesOrNoConfirmationFlag)
		{	
			return new OMSYesOrNoConfirmationFlag(cYesOrNoConfirmationFlag);
		}

		public static implicit operator char (OMSYesOrNoConfirmationFlag stOMSYesOrNoConfirmationFlag)
		{	
			return stOMSYesOrNoConfirmationFlag.m_cYesOrNoConfirmationFlag;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSYesOrNoConfirmationFlag)) 
			{
				return false;
			}
			return this.m_cYesOrNoConfirmationFlag == ((OMSYesOrNoConfirmationFlag) obj).m_cYesOrNoConfirmationFlag;
		}
		
		public override int GetHashCode()
		{
			return m_cYesOrNoConfirmationFlag.GetHashCode();
		}

		public static bool operator == (OMSYesOrNoConfirmationFlag stOMSYesOrNoConfirmationFlag1, OMSYesOrNoConfirmationFlag stOMSYesOrNoConfirmationFlag2) 
		{
			return (stOMSYesOrNoConfirmationFlag1.m_cYesOrNoConfirmationFlag == stOMSYesOrNoConfirmationFlag2.m_cYesOrNoConfirmationFlag);
		}
		/// <summary>
		/// Compares characters exactly, so 'y' does not equal 'Y'.
		/// </summary>
		public static bool operator == (OMSYesOrNoConfirmationFlag stOMSYesOrNoConfirmationFlag, char cYesOrNoConfirmationFlag) 
		{
			return (stOMSYesOrNoConfirmationFlag.m_cYesOrNoConfirmationFlag == cYesOrNoConfirmationFlag);
		}
		public static bool operator != (OMSYesOrNoConfirmationFlag stOMSYesOrNoConfirmationFlag1, OMSYesOrNoConfirmationFlag stOMSYesOrNoConfirmationFlag2) 
		{
			return !(stOMSYesOrNoConfirmationFlag1.m_cYesOrNoConfirmationFlag == stOMSYesOrNoConfirmationFlag2.m_cYesOrNoConfirmationFlag);
		}
		public static bool operator != (OMSYesOrNoConfirmationFlag stOMSYesOrNoConfirmationFlag, char cYesOrNoConfirmationFlag) 
		{
			return !(stOMSYesOrNoConfirmationFlag.m_cYesOrNoConfirmationFlag == cYesOrNoConfirmationFlag);
		}
		
		/// <summary>
		/// A default instance holds '\0', which gives a one-character string, not an empty one.
		/// </summary>
		public override string ToString()
		{
			return m_cYesOrNoConfirmationFlag.ToString();
		}

		#region IDBInterface Members

		/// <summary>
		/// Produces the same one-character text as ToString.
		/// </summary>
		public string ToDBString()
		{
			return m_cYesOrNoConfirmationFlag.ToString();
		}

		#endregion
	}
}

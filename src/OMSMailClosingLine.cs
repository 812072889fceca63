/*
 * Holds text capped at 25 characters; both constructors cut longer input and a null string becomes
 * empty. The implicit conversion, ToString and ToDBString all map a default instance's null field
 * to "". Equality compares the stored strings exactly, while CompareTo uses culture-sensitive
 * String.Compare.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	[Serializable]
	public struct OMSMailClosingLine : IDBInterface, IComparable
	{
		/// <summary>
		/// SizeConst is Length + 1 (26) so the fixed buffer keeps room for the terminating null
		/// when marshalled.
		/// </summary>
		[MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
		private string m_sChatMsg;
		private const int m_nCapacity = 25;
		public static int Length { get { return m_nCapacity; } }
		
		public OMSMailClosingLine(string sChatMsg)
		{
			if (sChatMsg == null)
			{
				sChatMsg = string.Empty;
			}
			// Keeps at most the first 25 characters: a 30-character input is cut to 25, a
			// 10-character one is kept whole.
			m_sChatMsg = sChatMsg.Substring(0, Math.Min(sChatMsg.Length, OMSMailClosingLine.m_nCapacity));
		}

		public OMSMailClosingLine(char[] sChatMsg)
		{
			// A null array is not replaced with empty text; reading its Length throws
			// NullReferenceException.
			m_sChatMsg = new string(sChatMsg, 0, Math.Min(sChatMsg.Length, OMSMailClosingLine.m_nCapacity));
		}

		public static implicit operator OMSMailClosingLine(string sChatMsg)
		{
			return new OMSMailClosingLine(sChatMsg);
		}

		public static implicit operator OMSMailClosingLine(char[] sChatMsg)
		{
			return new OMSMailClosingLine(sChatMsg);
		}

		/// <summary>
		/// A default instance has a null field; this returns "" instead so callers never receive
		/// null.
		/// </summary>
		public static implicit operator string(OMSMailClosingLine stOMSMailClosingLine)
		{
			if (stOMSMailClosingLine.m_sChatMsg != null)
			{
				return stOMSMailClosingLine.m_sChatMsg;
			}
			return "";
		}

		public override bool Equals(object obj)
		{
			if ( ( obj == null ) || !(obj is OMSMailClosingLine) ) 
			{
				return false;
			}
			
			// A default instance (null field) does not equal one built from "", since null and ""
			// differ.
			return ( this.m_sChatMsg == ( ( OMSMailClosingLine ) obj ).m_sChatMsg );
		}

		public override int GetHashCode()
		{
			if (this.m_sChatMsg != null)
			{
				return this.m_sChatMsg.GetHashCode();
			}
			return 0;
		}

		public static bool operator == (OMSMailClosingLine stOMSChatMsg1, OMSMailClosingLine stOMSChatMsg2)
		{
			return ( stOMSChatMsg1.m_sChatMsg == stOMSChatMsg2.m_sChatMsg );
		}

		/// <summary>
		/// Compares the stored text directly; a default instance equals a null string here.
		/// </summary>
		public static bool operator == (OMSMailClosingLine stOMSChatMsg, string sChatMsg)
		{
			return ( stOMSChatMsg.m_sChatMsg == sChatMsg );
		}


		public static bool operator != (OMSMailClosingLine stOMSChatMsg1, OMSMailClosingLine stOMSChatMsg2)
		{
			return ( stOMSChatMsg1.m_sChatMsg != stOMSChatMsg2.m_sChatMsg );
		}

		public static bool operator != (OMSMailClosingLine stOMSChatMsg, string sChatMsg)
		{
			return ( stOMSChatMsg.m_sChatMsg != sChatMsg );
		}


		public override string ToString()
		{
			if (this.m_sChatMsg != null)
			{
				return this.m_sChatMsg;
			}
			return "";
		}
		
		public string ToDBString()
		{
			if (this.m_sChatMsg != null)
			{
				return this.m_sChatMsg;
			}
			return "";
		}
		 
		public static OMSMailClosingLine Parse(string sEmailID)
		{
			return new OMSMailClosingLine(sEmailID);
		}

		public int CompareTo(object obj)
		{
			// Unboxing throws if obj is null or another type.
			OMSMailClosingLine stOMSUpdateIP = (OMSMailClosingLine)obj;
			// Culture-sensitive comparison; a null field sorts before any text.
			return String.Compare(this.m_sChatMsg, stOMSUpdateIP.m_sChatMsg);
		}
	}
}

/*
 * Holds a chat message subject as a string capped at 40 characters, with implicit conversions from
 * string and char[] and back to string. Both constructors truncate, so every stored subject fits
 * the fixed 41-character marshalled buffer. A default instance holds null, which the string
 * conversion, ToString and ToDBString all report as "".
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Chat Message Subject
	/// </summary>
	[Serializable]
	public struct OMSChatMessageSubject : IDBInterface
	{
		#region members
		/// <summary>
		/// The marshalled buffer is one longer than this to leave room for the terminating null
		/// character.
		/// </summary>
		private const int m_nCapacity = 40;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity+1)]
		private string m_sChatMsgSubject;

		public static int Length
		{
			get
			{  return m_nCapacity;}
		}

		#endregion
		/// <summary>
		/// Null becomes empty; a 55-character subject keeps only its first 40 characters.
		/// </summary>
		public OMSChatMessageSubject(string sChatMessageSubject)
		{
			if(sChatMessageSubject==null)
				sChatMessageSubject ="";

			m_sChatMsgSubject = sChatMessageSubject.Substring(0, Math.Min(sChatMessageSubject.Length, m_nCapacity));
		}

		/// <summary>
		/// The array must be non-null; it is not checked, and only its first 40 characters are
		/// kept.
		/// </summary>
		public OMSChatMessageSubject(char[] sChatMessageSubject)
		{		
			m_sChatMsgSubject = new string(sChatMessageSubject,0, Math.Min(sChatMessageSubject.Length, m_nCapacity));
		}

		public static implicit operator OMSChatMessageSubject(string sChatMessageSubject)
		{	
			return new OMSChatMessageSubject(sChatMessageSubject);
		}

		public static implicit operator OMSChatMessageSubject(char[] sChatMessageSubject)
		{	
			return new OMSChatMessageSubject(sChatMessageSubject);
		}

		public static implicit operator string (OMSChatMessageSubject stOMSChatMsgSubject)
		{	
			if(stOMSChatMsgSubject.m_sChatMsgSubject!=null)
				return stOMSChatMsgSubject.m_sChatMsgSubject;
			else
				return "";
		}
		/// <summary>
		/// Compares the raw fields, so a default instance (null) is not equal to one built from "".
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSChatMessageSubject)) 
			{
				return false;
			}
			return this.m_sChatMsgSubject == ((OMSChatMessageSubject) obj).m_sChatMsgSubject;
		}
		
		public override int GetHashCode()
		{
			if(m_sChatMsgSubject!=null)
				return m_sChatMsgSubject.GetHashCode();
			else
				return 0;
		}

		public static bool operator == (OMSChatMessageSubject stOMSChatMsgSubject1, OMSChatMessageSubject stOMSChatMsgSubject2) 
		{
			return (stOMSChatMsgSubject1.m_sChatMsgSubject == stOMSChatMsgSubject2.m_sChatMsgSubject);
		}
		/// <summary>
		/// The string side is not truncated, so a 45-character string never equals a subject built
		/// from it, which holds only 40 characters.
		/// </summary>
		public static bool operator == (OMSChatMessageSubject stOMSChatMsgSubject, string sChatMessageSubject) 
		{
			return (stOMSChatMsgSubject.m_sChatMsgSubject == sChatMessageSubject);
		}
		
		public static bool operator != (OMSChatMessageSubject stOMSChatMsgSubject1, OMSChatMessageSubject stOMSChatMsgSubject2) 
		{
			return (stOMSChatMsgSubject1.m_sChatMsgSubject != stOMSChatMsgSubject2.m_sChatMsgSubject);
		}
		public static bool operator != (OMSChatMessageSubject stOMSChatMsgSubject, string sChatMessageSubject) 
		{
			return (stOMSChatMsgSubject.m_sChatMsgSubject != sChatMessageSubject);
		}

		
		public override string ToString()
		{
			if(m_sChatMsgSubject!=null)
				return m_sChatMsgSubject;
			else
				return "";
		}
		#region IDBInterface Members

		public string ToDBString()
		{
			if(m_sChatMsgSubject!=null)
				return m_sChatMsgSubject;
			else
				return "";
		}

		#endregion
	}
}

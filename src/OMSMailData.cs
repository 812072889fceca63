/*
 * Holds message text capped at 1024 characters, convertible implicitly from string or char array
 * and back to string. Construction and Parse truncate longer input instead of failing. Equality,
 * hashing, ordering and the text outputs all use the one stored string, and a default instance
 * reads back as "".
 */
using System;
using System.Runtime.InteropServices;
using RENBEMEX.OMS.DataTypes;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSMailData :IDBInterface,IComparable 
    {
        /// <summary>
        /// Marshals as an inline 1025-character buffer, so 1024 characters fit alongside a
        /// terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity+1)]
        string m_sChatMsg;

        private const int m_nCapacity = 1024;

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        public OMSMailData(string sChatMsg)
        {
            if (null == sChatMsg)
                sChatMsg = string.Empty;
            // A 1500-character message keeps its first 1024 characters; shorter text is kept
            // whole.
            m_sChatMsg = sChatMsg.Substring(0, Math.Min(sChatMsg.Length, m_nCapacity));
        }

        public OMSMailData(char[] sChatMsg)
        {
            // Same cap applied to the array: at most the first 1024 chars are copied.
            m_sChatMsg = new string(sChatMsg, 0, Math.Min(sChatMsg.Length, m_nCapacity));
        }

        public static implicit operator OMSMailData(string sChatMsg)
        {
            return new OMSMailData(sChatMsg);
        }

        public static implicit operator OMSMailData(char[] sChatMsg)
        {
            return new OMSMailData(sChatMsg);
        }

        public static implicit operator string(OMSMailData stOMSMailData)
        {
            if (null != stOMSMailData.m_sChatMsg)
                return stOMSMailData.m_sChatMsg;
            return "";
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || !(obj is OMSMailData))
                return false;
            return this.m_sChatMsg == ((OMSMailData)obj).m_sChatMsg;
        }

        public override int GetHashCode()
        {
            if (null != m_sChatMsg)
                return m_sChatMsg.GetHashCode();
            return 0;
        }

        public static bool operator ==(OMSMailData stOMSChatMsg1, OMSMailData stOMSChatMsg2)
        {
            return (stOMSChatMsg1.m_sChatMsg == stOMSChatMsg2.m_sChatMsg);
        }


        /// <summary>
        /// Ordinal match against the raw string, so text over 1024 characters never matches a
        /// stored value.
        /// </summary>
        public static bool operator ==(OMSMailData stOMSChatMsg, string sChatMsg)
        {
            return (stOMSChatMsg.m_sChatMsg == sChatMsg);
        }

        public static bool operator !=(OMSMailData stOMSChatMsg1, OMSMailData stOMSChatMsg2)
        {
            return (stOMSChatMsg1.m_sChatMsg != stOMSChatMsg2.m_sChatMsg);
        }

        public static bool operator !=(OMSMailData stOMSChatMsg, string sChatMsg)
        {
            return (stOMSChatMsg.m_sChatMsg != sChatMsg);
        }

        public override string ToString()
        {
            if (null != m_sChatMsg)
                return m_sChatMsg;
            return "";
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            if (null != m_sChatMsg)
                return m_sChatMsg;
            return "";
        }
        #endregion

        /// <summary>
        /// Wraps the argument as text exactly like the string constructor, with null giving "".
        /// </summary>
        public static OMSMailData Parse(string sEmailID)
        {
            return new OMSMailData(sEmailID);
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            OMSMailData other = (OMSMailData)obj;
            // Culture-sensitive comparison in which null orders first; the cast requires the
            // argument to be an OMSMailData.
            return String.Compare(this.m_sChatMsg, other.m_sChatMsg);
        }

        #endregion
    }
}

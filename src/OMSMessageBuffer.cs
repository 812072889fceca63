/*
 * Holds message text of up to 1024 characters in a struct that marshals as a fixed inline ANSI
 * field of 1025 characters, with the last one reserved for the terminator. Strings and char arrays
 * convert implicitly into it and are truncated on the way in. Converting back, comparing and
 * hashing all use the stored string, and a null field reads as empty.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct OMSMessageBuffer
    {
        /// <summary>
        /// Sets both the truncation limit and the native field size, so changing it changes the
        /// marshaled size of the struct.
        /// </summary>
        private const int m_nCapacity = 1024;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
        private string m_sMsgBuffer;

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        public OMSMessageBuffer(String sMsgBuffer)
        {
            if (sMsgBuffer == null)
            {
                sMsgBuffer = string.Empty;
            }

            // Longer text is cut without any signal: a 1500-character string keeps only its first
            // 1024 characters.
            m_sMsgBuffer = sMsgBuffer.Substring(0, Math.Min(sMsgBuffer.Length, m_nCapacity));
        }

        public OMSMessageBuffer(char[] sMsgBuffer)
        {
            // The char array is copied from index 0. An array shorter than the capacity is taken
            // whole, and a longer one is cut at 1024.
            m_sMsgBuffer = new string(sMsgBuffer,0,Math.Min(sMsgBuffer.Length,m_nCapacity));
        }

        public static implicit operator OMSMessageBuffer(string sMsgBuffer)
        {
            return new OMSMessageBuffer(sMsgBuffer);
        }

        public static implicit operator OMSMessageBuffer(char[] sMsgBuffer)
        {
            return new OMSMessageBuffer(sMsgBuffer);
        }

        public static implicit operator String(OMSMessageBuffer stOMSMessageBuffer)
        {
            if (stOMSMessageBuffer.m_sMsgBuffer != null)
            {
                return stOMSMessageBuffer.m_sMsgBuffer;
            }
            return "";
        }

        public override bool Equals(object obj)
        {
            if (null == obj || !(obj is OMSMessageBuffer))
            {
                return false;
            }
            return (this.m_sMsgBuffer == ((OMSMessageBuffer)obj).m_sMsgBuffer);
        }

        public override int GetHashCode()
        {
            if (m_sMsgBuffer != null)
            {
                return m_sMsgBuffer.GetHashCode();
            }
            return 0;
        }

        public static bool operator ==(OMSMessageBuffer stOMSMsgBuffer1, OMSMessageBuffer stOMSMsgBuffer2)
        {
            // Compares the stored, already truncated text ordinally, so two inputs that differ
            // only after character 1024 compare equal.
            return (stOMSMsgBuffer1.m_sMsgBuffer == stOMSMsgBuffer2.m_sMsgBuffer);
        }

        public static bool operator ==(OMSMessageBuffer stOMSMsgBuffer, String sMsgBuffer)
        {
            return (stOMSMsgBuffer.m_sMsgBuffer == sMsgBuffer);
        }

        public static bool operator !=(OMSMessageBuffer stOMSMsgBuffer1, OMSMessageBuffer stOMSMsgBuffer2)
        {
            return (stOMSMsgBuffer1.m_sMsgBuffer != stOMSMsgBuffer2.m_sMsgBuffer);
        }

        public static bool operator !=(OMSMessageBuffer stOMSMsgBuffer, String sMsgBuffer)
        {
            return (stOMSMsgBuffer.m_sMsgBuffer != sMsgBuffer);
        }

        public override string ToString()
        {
            if (m_sMsgBuffer != null)
            {
                return m_sMsgBuffer;
            }
            return "";
        }
    }
}

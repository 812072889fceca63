/*
 * Carries a free-text status change reason of up to 128 characters as a value type, cuts off
 * longer input at construction, and converts implicitly to and from string and char arrays.
 * Equality, hashing and the == and != operators compare the stored text ordinally. ToString,
 * ToDBString and the string conversion each return an empty string for an unset field. Parse
 * simply calls the string constructor, so it applies the same truncation and no other check, and
 * the MarshalAs attribute lays the field out as a fixed inline buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSStatusChangeReason : IDBInterface
    {
        /// <summary>
        /// Allows 128 characters of text. The marshaled buffer is 129 so the terminating null still
        /// fits.
        /// </summary>
        private const int m_nCapacity = 128;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sStatusChangeReason;

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        //Non-Static Initialzation
        public OMSStatusChangeReason(String sStatusChangeReason)
        {
            // Null becomes empty before Substring runs. A default(OMSStatusChangeReason) bypasses
            // this and keeps a null field, which == treats as different from "".
            if (sStatusChangeReason == null)
                sStatusChangeReason = String.Empty;

            // A 200-character reason keeps its first 128 characters, and shorter text is stored
            // unchanged.
            m_sStatusChangeReason = sStatusChangeReason.Substring(0, Math.Min(sStatusChangeReason.Length, m_nCapacity));
        }

        public OMSStatusChangeReason(char[] sStatusChangeReason)
        {
            // The char[] overload copies at most 128 characters from index 0 and has no null
            // check, so a null array throws when its Length is read.
            m_sStatusChangeReason = new String(sStatusChangeReason, 0, Math.Min(sStatusChangeReason.Length, m_nCapacity));
        }

        //Double way implicit conversions
        static public implicit operator OMSStatusChangeReason(String sStatusChangeReason)
        {
            return new OMSStatusChangeReason(sStatusChangeReason);
        }

        static public implicit operator OMSStatusChangeReason(char[] sStatusChangeReason)
        {
            return new OMSStatusChangeReason(sStatusChangeReason);
        }

        static public implicit operator String(OMSStatusChangeReason stOMSStatusChangeReason)
        {
            if (stOMSStatusChangeReason.m_sStatusChangeReason != null)
                return stOMSStatusChangeReason.m_sStatusChangeReason;
            else
                return "";
        }

        //comparision operators
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!(obj is OMSStatusChangeReason))
                return false;

            return (this.m_sStatusChangeReason == ((OMSStatusChangeReason)obj).m_sStatusChangeReason);
        }

        public override int GetHashCode()
        {
            if (m_sStatusChangeReason == null)
                return 0;

            return m_sStatusChangeReason.GetHashCode();
        }

        static public bool operator ==(OMSStatusChangeReason stOMSStatusChangeReason1, OMSStatusChangeReason stOMSStatusChangeReason2)
        {
            return (stOMSStatusChangeReason1.m_sStatusChangeReason == stOMSStatusChangeReason2.m_sStatusChangeReason);
        }

        static public bool operator ==(OMSStatusChangeReason stOMSStatusChangeReason, String sStatusChangeReason)
        {
            // Compares ordinally and case-sensitively with the raw field, so an unset instance
            // equals null but not "".
            return (stOMSStatusChangeReason.m_sStatusChangeReason == sStatusChangeReason);
        }

        static public bool operator !=(OMSStatusChangeReason stOMSStatusChangeReason1, OMSStatusChangeReason stOMSStatusChangeReason2)
        {
            return (stOMSStatusChangeReason1.m_sStatusChangeReason != stOMSStatusChangeReason2.m_sStatusChangeReason);
        }

        static public bool operator !=(OMSStatusChangeReason stOMSStatusChangeReason, String sStatusChangeReason)
        {
            return (stOMSStatusChangeReason.m_sStatusChangeReason != sStatusChangeReason);
        }

        public override string ToString()
        {
            if (m_sStatusChangeReason != null)
                return m_sStatusChangeReason;
            else
                return "";
        }

        /// <summary>
        /// Does not throw for null or long input: null yields an empty reason, and overlong text is
        /// truncated to 128 characters.
        /// </summary>
        public static OMSStatusChangeReason Parse(string sStatusChangeReason)
        {
            return new OMSStatusChangeReason(sStatusChangeReason);
        }

        public string ToDBString()
        {
            if (m_sStatusChangeReason != null)
                return m_sStatusChangeReason;
            else
                return "";
        }
    }
}

/*
 * Holds an identifier as a fixed thirty-byte array rather than a string, filled and read back
 * through the Methods.Instance conversion helpers. Equality, hashing, ToString and ToDBString all
 * go through the StringConversion property, so two values compare equal when their converted text
 * matches. The indexer reads and writes single bytes of the same array.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSUMCID : IDBInterface
    {
        private const int m_nCapacity = 30;

        /// <summary>
        /// This field is public and is a reference type, so copying the struct copies only the
        /// reference and both copies share and change the same bytes. The marshaled form is exactly
        /// thirty bytes inline.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = m_nCapacity, ArraySubType = UnmanagedType.U1)]
        public byte[] m_ByteArray;

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        public string StringConversion
        {
            get
            {
                return Methods.Instance.ConvertToString(this.m_ByteArray);
            }

            set
            {
                Methods.Instance.ConvertToByteArray(ref this.m_ByteArray, value, m_nCapacity);
            }
        }

        public OMSUMCID(string sUMCID)
        {
            // The array is created at full length before the helper writes into it by reference.
            m_ByteArray = new byte[Length];
            Methods.Instance.ConvertToByteArray(ref this.m_ByteArray, sUMCID, m_nCapacity);
        }

        static public implicit operator OMSUMCID(string sUMCID)
        {
            return new OMSUMCID(sUMCID);
        }

        /// <summary>
        /// Reads or writes one byte of the shared array, so the index must be 0 to 29. An instance
        /// made with default(OMSUMCID) has no array, so any access throws.
        /// </summary>
        public byte this[int index]
        {
            get
            {
                try
                {
                    return m_ByteArray[index];
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }

            set
            {
                try
                {
                    m_ByteArray[index] = value;
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
        }

        static public implicit operator string(OMSUMCID stOMSUMCID)
        {
            return stOMSUMCID.StringConversion;
        }

        public override int GetHashCode()
        {
            return this.StringConversion.GetHashCode();
        }

        /// <summary>
        /// Compares the two converted strings, so each call performs two conversions. The == and !=
        /// operators for two OMSUMCID values route through here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!(obj is OMSUMCID))
                return false;

            return this.StringConversion.Equals(((OMSUMCID)obj).StringConversion);
        }

        static public bool operator ==(OMSUMCID stOMSUMCID1, OMSUMCID stOMSUMCID2)
        {
            return stOMSUMCID1.Equals(stOMSUMCID2);
        }

        static public bool operator ==(OMSUMCID stOMSUMCID, string sUMCID)
        {
            return stOMSUMCID.StringConversion.Equals(sUMCID);
        }

        static public bool operator !=(OMSUMCID stOMSUMCID1, OMSUMCID stOMSUMCID2)
        {
            return !stOMSUMCID1.Equals(stOMSUMCID2);
        }

        static public bool operator !=(OMSUMCID stOMSUMCID, string sUMCID)
        {
            return !stOMSUMCID.StringConversion.Equals(sUMCID);
        }

        public override string ToString()
        {
            return this.StringConversion;
        }

        public static OMSUMCID Parse(string sUMCID)
        {
            return new OMSUMCID(sUMCID);
        }

        public string ToDBString()
        {
            return this.StringConversion;
        }
    }
}

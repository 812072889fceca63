using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Helpers that convert between strings and fixed-size ASCII byte buffers padded with NUL
    /// bytes.
    /// </summary>
    internal class Methods
    {
        public static Methods Instance = new Methods();
        public string ConvertToString(byte[] byteArray)
        {
            // A null buffer, as in a default-constructed struct, reads as an empty string.
            if (byteArray == null) return "";

            // Only the bytes before the first NUL are decoded, which drops the padding. A buffer
            // with no NUL is decoded in full.
            int actualLen = 0;
            System.Collections.IEnumerator iEnum = byteArray.GetEnumerator();
            iEnum.Reset();
            while (iEnum.MoveNext())
            {
                if ((byte)iEnum.Current == '\0') break;
                ++actualLen;
            }

            // ASCII decoding turns every byte above 0x7F into '?'.
            return Encoding.ASCII.GetString(byteArray, 0, actualLen);
        }

        public string SubString(byte[] byteArray, int index, int count)
        {
            if (byteArray == null) return "";

            int actualLen = 0;
            for (int iIndex = index; iIndex < byteArray.Length; iIndex++)
            {
                if (byteArray[iIndex] == '\0') break;
                ++actualLen;
                if (count == actualLen) break;
            }

            return Encoding.ASCII.GetString(byteArray, index, actualLen);
        }

        /// <summary>
        /// Either reuses the existing buffer or allocates one of the given capacity. The text is
        /// truncated to capacity bytes. With capacity 50, a 60-character string keeps its first 50
        /// characters and then has no NUL terminator.
        /// </summary>
        public void ConvertToByteArray(ref byte[] byteArray, string str, int capacity)
        {
            if (byteArray != null)
            {
                // Zeroing first means every byte after the new text is NUL, so a shorter value
                // cannot leave the tail of the previous value readable.
                Array.Clear(byteArray, 0, byteArray.Length);
            }
            else
            {
                byteArray = new byte[capacity];
            }
            if (!String.IsNullOrEmpty(str))
            {
                // Each non-ASCII character encodes as a single '?' byte, so the length in bytes
                // equals the string length.
                byte[] tempByteArray = Encoding.ASCII.GetBytes(str);
                int len = Math.Min(tempByteArray.Length, capacity);
                Array.Copy(tempByteArray, 0, byteArray, 0, len);
            }
        }
    }

    /// <summary>
    /// Remark stored as a fixed 50-byte ASCII buffer that marshals inline. Copies of the struct
    /// share the same array, so the indexer or the setter on one copy changes every copy.
    /// </summary>
    [Serializable]
    public struct OMSUserRemarks : IDBInterface, IComparable, IConvertible
    {
        private const int m_nCapacity = 50;
        /// <summary>
        /// SizeConst must stay equal to m_nCapacity so the marshalled size matches the buffer that
        /// the setter fills.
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

        /// <summary>
        /// The getter reads up to the first NUL. The setter clears and rewrites the existing buffer
        /// in place, or allocates one if the buffer is null.
        /// </summary>
        public string StringConversion
        {
            get
            {
                 return Methods.Instance.ConvertToString(m_ByteArray);
            }
            set
            {
                Methods.Instance.ConvertToByteArray(ref m_ByteArray,value, m_nCapacity);
            }
        }

        public string SubString(int index, int count)
        {
            return Methods.Instance.SubString(m_ByteArray, index, count);
        }

        public OMSUserRemarks(string sUserRemarks)
        {
            m_ByteArray = new byte[OMSUserRemarks.Length];
            Methods.Instance.ConvertToByteArray(ref m_ByteArray, sUserRemarks, m_nCapacity);
        }

        public static implicit operator OMSUserRemarks(string sUserRemarks)
        {
            return new OMSUserRemarks(sUserRemarks);
        }

        /// <summary>
        /// Writes go straight into the buffer. Writing 0 at an index makes the text that is read
        /// back end at that position.
        /// </summary>
        public byte this[int index]
        {
            get
            {
                try
                {
                    return m_ByteArray[index];
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            set
            {
                try
                {
                    m_ByteArray[index] = value;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public static implicit operator string(OMSUserRemarks stOMSUserRemarks)
        {
            return stOMSUserRemarks.StringConversion;
        }

        /// <summary>
        /// Hashing and equality use the decoded text. Two buffers that differ only after their
        /// first NUL therefore compare equal and hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return StringConversion.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (null == obj)
            {
                return false;
            }
            if (!(obj is OMSUserRemarks))
            {
                return false;
            }
            return StringConversion.Equals(((OMSUserRemarks)obj).StringConversion);
        }

        public static bool operator ==(OMSUserRemarks stOMSUserRemarks1, OMSUserRemarks stOMSUserRemarks2)
        {
            return stOMSUserRemarks1.Equals(stOMSUserRemarks2);
        }

        /// <summary>
        /// StringConversion is never null, so comparing against a null string always yields false.
        /// </summary>
        public static bool operator ==(OMSUserRemarks stOMSUserRemarks, string sUserRemarks)
        {
            return stOMSUserRemarks.StringConversion.Equals(sUserRemarks);
        }

        public static bool operator !=(OMSUserRemarks stOMSUserRemarks1, OMSUserRemarks stOMSUserRemarks2)
        {
            return !(stOMSUserRemarks1.Equals(stOMSUserRemarks2));
        }

        public static bool operator !=(OMSUserRemarks stOMSUserRemarks, string sUserRemarks)
        {
            return !(stOMSUserRemarks.StringConversion.Equals(sUserRemarks));
        }

        public override string ToString()
        {
            return StringConversion;
        }

        public static OMSUserRemarks Parse(string sUserRemarks)
        {
            return new OMSUserRemarks(sUserRemarks);
        }

        public string ToDBString()
        {
            return this.StringConversion;
        }

        #region IConvertible Members

        public TypeCode GetTypeCode()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public byte ToByte(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public char ToChar(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public double ToDouble(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public short ToInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int ToInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public long ToInt64(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public float ToSingle(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The provider is ignored and the result is the same text as ToString().
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return ToString();
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// obj must be an OMSUserRemarks. The comparison is culture-sensitive string ordering of
        /// the decoded text.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.StringConversion.CompareTo(((OMSUserRemarks)obj).StringConversion);
        }

        #endregion
        
    }
}

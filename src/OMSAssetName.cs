/*
 * Wraps an asset name as a value type whose text is cut to at most 10 characters on construction
 * and marshaled inline as a fixed 11-character ANSI buffer. Strings and char arrays convert
 * implicitly into it, and it converts implicitly back to string, so callers can pass either form.
 * Equality, hashing and ordering all work on the stored text. The text accessors turn the null
 * held by a default instance into an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Sequential ANSI layout with ByValTStr makes the marshaled form an inline run of single-byte
    /// characters rather than a pointer, so the struct maps onto a flat native buffer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Ansi)]
    [Serializable]
    public struct OMSAssetName : IDBInterface, IComparable, IConvertible
    {
        /// <summary>
        /// Shared by the truncation in both constructors, the Length property and the marshaled
        /// buffer size, so changing it changes all three together.
        /// </summary>
        private const int m_nCapacity = 10;

        /// <summary>
        /// One extra slot holds the terminating null, so 10 visible characters fit exactly.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sAssetName; // 10 char + 1 null

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        public OMSAssetName(string sAssetName)
        {
            // A null argument is stored as an empty string, so only a default-constructed instance
            // holds null. That instance and new OMSAssetName(null) are therefore not equal.
            sAssetName = sAssetName ?? string.Empty;
            // Math.Min keeps Substring in range for short input: "ABC" keeps all 3 characters,
            // while "ABCDEFGHIJKL" (12) keeps "ABCDEFGHIJ".
            m_sAssetName = sAssetName.Substring(0, Math.Min(sAssetName.Length, m_nCapacity));
        }

        public OMSAssetName(char[] sAssetName)
        {
            // Applies the same 10-character cut as the string constructor, taken from the start of
            // the array.
            m_sAssetName = new string(sAssetName, 0, Math.Min(sAssetName.Length, m_nCapacity));
        }

        public static implicit operator OMSAssetName(string sAssetName)
        {
            return new OMSAssetName(sAssetName);
        }

        public static implicit operator OMSAssetName(char[] sAssetName)
        {
            return new OMSAssetName(sAssetName);
        }

        /// <summary>
        /// Returns empty rather than null for a default instance, matching ToString and ToDBString.
        /// </summary>
        public static implicit operator String(OMSAssetName stOMSAssetName)
        {
            if (stOMSAssetName.m_sAssetName != null)
            {
                return stOMSAssetName.m_sAssetName;
            }
            return string.Empty;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSAssetName))
            {
                return false;
            }

            // String == compares ordinally and case-sensitively, so "abc" and "ABC" are different
            // names.
            return m_sAssetName == ((OMSAssetName)obj).m_sAssetName;
        }


        public override int GetHashCode()
        {
            // Equal names give equal string hashes, and the null of a default instance hashes to
            // 0.
            return (m_sAssetName != null) ? m_sAssetName.GetHashCode() : 0;
        }


        public static bool operator ==(OMSAssetName stOMSAssetName1, OMSAssetName stOMSAssetName2)
        {
            return stOMSAssetName1.m_sAssetName == stOMSAssetName2.m_sAssetName;
        }

        /// <summary>
        /// Compares the stored text with the string as given, so a default instance equals a null
        /// string but not "".
        /// </summary>
        public static bool operator ==(OMSAssetName stOMSAssetName1, string sAssetName)
        {
            return stOMSAssetName1.m_sAssetName == sAssetName;
        }

        public static bool operator !=(OMSAssetName stOMSAssetName1, OMSAssetName stOMSAssetName2)
        {
            return stOMSAssetName1.m_sAssetName != stOMSAssetName2.m_sAssetName;
        }

        public static bool operator !=(OMSAssetName stOMSAssetName1, string sAssetName)
        {
            return stOMSAssetName1.m_sAssetName != sAssetName;
        }

        public override string ToString()
        {
            if (m_sAssetName != null)
            {
                return m_sAssetName;
            }
            return string.Empty;
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            if (m_sAssetName != null)
            {
                return m_sAssetName;
            }
            return string.Empty;
        }

        #endregion

        #region IComparable Members

        public int CompareTo(object obj)
        {
            if ((obj == null) || !(obj is OMSAssetName))
                throw new InvalidCastException("object is not a OMSAssetName.");

            // String.Compare orders by the current culture, and a null name from a default
            // instance sorts before any non-null one.
            return String.Compare(m_sAssetName, ((OMSAssetName)obj).m_sAssetName);
        }

        #endregion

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

        public string ToString(IFormatProvider provider)
        {
            // Unlike ToString(), this returns the field as it is, so a default instance yields
            // null here.
            return m_sAssetName;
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
    }
}

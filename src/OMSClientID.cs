/*
 * Holds a client identifier as a value type normalized on construction: the input is cut to 10
 * characters, upper-cased and trimmed. It can be built from a string, a char array or raw bytes,
 * converts implicitly to and from string, and compares, hashes and orders by the normalized text.
 * The byte route reads the fixed 11-character ANSI layout directly and skips that normalization.
 * Empty holds an empty string, while a default instance holds null, which the text accessors
 * report as empty.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Ansi)]
    [Serializable]
    public struct OMSClientID : IDBInterface, IComparable, IConvertible
    {
        /// <summary>
        /// Sets the constructor cut and the Length value, and plus one for the terminator it sets
        /// the marshaled buffer size.
        /// </summary>
        private const int m_nCapacity = 10;   
        
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sClientId; // 10 char + 1 null

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        /// <summary>
        /// Truncation comes before trimming, so the result can be shorter than 10: "  abc12345678"
        /// (13 characters) is cut to "  abc12345", then upper-cased and trimmed to "ABC12345".
        /// </summary>
        public OMSClientID(string sClientId)
        {
            // Null becomes empty, so Substring, ToUpper and Trim always have a string to work on.
            sClientId = sClientId ?? string.Empty;
            m_sClientId = sClientId.Substring(0, Math.Min(sClientId.Length, m_nCapacity));
            // ToUpper follows the current culture, and because of this step "ab12" and "AB12"
            // produce equal IDs.
            m_sClientId = m_sClientId.ToUpper().Trim();
        }

        public OMSClientID(char[] sClientId)
        {
            m_sClientId = new string(sClientId, 0, Math.Min(sClientId.Length, m_nCapacity));
            // Applies the same upper-casing and trimming as the string constructor, so both routes
            // give equal IDs for the same characters.
            m_sClientId = m_sClientId.ToUpper().Trim();
        }

        public static implicit operator OMSClientID(string sClientId)
        {
            return new OMSClientID(sClientId);
        }

        public static implicit operator OMSClientID(char[] sClientId)
        {
            return new OMSClientID(sClientId);
        }

        public static implicit operator String(OMSClientID stOMSClientID)
        {
            if (stOMSClientID.m_sClientId != null)
            {
                return stOMSClientID.m_sClientId;
            }
            return string.Empty;
        }        

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSClientID))
            {
                return false;
            }

            return m_sClientId == ((OMSClientID)obj).m_sClientId;
        }

        public override int GetHashCode()
        {
            return (m_sClientId != null) ? m_sClientId.GetHashCode() : 0;
        }

        public static bool operator ==(OMSClientID stOMSClientID1, OMSClientID stOMSClientID2)
        {
            return stOMSClientID1.m_sClientId == stOMSClientID2.m_sClientId;
        }

        public static bool operator ==(OMSClientID stOMSClientID, string sClientId)
        {
            // Compares the normalized text with the raw string as given. An ID built from "ab12"
            // is therefore not equal to the string "ab12" but is equal to "AB12".
            return stOMSClientID.m_sClientId == sClientId;
        }

        public static bool operator !=(OMSClientID stOMSClientID1, OMSClientID stOMSClientID2)
        {
            return stOMSClientID1.m_sClientId != stOMSClientID2.m_sClientId;
        }

        public static bool operator !=(OMSClientID stOMSClientID, string sClientId)
        {
            return stOMSClientID.m_sClientId != sClientId;
        }

        public override string ToString()
        {
            if (m_sClientId != null)
            {
                return m_sClientId;
            }
            return string.Empty;
        }

        public static OMSClientID Parse(string sClientID)
        {
            return new OMSClientID(sClientID);
        }

        /// <summary>
        /// Rebuilds an ID from a byte buffer laid out like the marshaled struct, starting at
        /// offset. The array needs at least the struct's native size in bytes from that offset
        /// onward.
        /// </summary>
        public static OMSClientID Parse(byte[] byteArray, int offset)
        {
            Type type = typeof(OMSClientID);
            object structObj = Activator.CreateInstance(type, true);
            // Marshal.SizeOf gives the native size from the layout attributes, here the
            // 11-character ANSI field, not a managed size.
            int nSize = Marshal.SizeOf(structObj);
            IntPtr buffer = Marshal.AllocCoTaskMem(nSize);
            // Copies the raw bytes into unmanaged memory because PtrToStructure reads from a
            // pointer, not from a managed array.
            Marshal.Copy(byteArray, offset, buffer, nSize);
            // The ByValTStr field is read as text up to the first null byte. No constructor runs,
            // so text read here is neither upper-cased nor trimmed.
            structObj = Marshal.PtrToStructure(buffer, type);
            Marshal.FreeCoTaskMem(buffer);
            return (OMSClientID)structObj;
        }

        /// <summary>
        /// Holds an empty-string ID, unlike default(OMSClientID) whose field is null, so the two
        /// are not equal under == or Equals.
        /// </summary>
        public static OMSClientID Empty = new OMSClientID("");

        #region IDBInterface Members

        public string ToDBString()
        {
            return m_sClientId ?? "";
        }

        #endregion

        /// <summary>
        /// Mutates this struct in place, so calling it on a copy, such as a value returned from a
        /// property, leaves the original unchanged.
        /// </summary>
        public void SetBlank()
        {
            m_sClientId = string.Empty;
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            if ((obj == null) || !(obj is OMSClientID))
                throw new InvalidCastException("object is not a OMSClientID.");

            // Orders the normalized text by the current culture, and a default instance sorts
            // first because null sorts before any string.
            return String.Compare(m_sClientId, ((OMSClientID)obj).m_sClientId);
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
            // Goes through ToString, so a default instance gives an empty string here.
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
    }
}

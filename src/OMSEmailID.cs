/*
 * Stores an e-mail identifier of up to forty characters as a value type, cuts longer input at
 * construction, and converts implicitly to and from string and char arrays. Equality, hashing and
 * the == and != operators compare the stored text ordinally. CompareTo orders by the
 * culture-sensitive String.Compare, so sorting and equality follow different string rules. Every
 * text accessor turns the unset state into an empty string, and the MarshalAs attribute fixes the
 * field as an inline buffer for marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSEmailID : IDBInterface, IComparable, IConvertible
    {
        /// <summary>
        /// Maximum stored length in characters. The marshaled buffer holds this many characters
        /// plus a terminating null, 41 in all.
        /// </summary>
        private const int m_nCapacity = 40;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sEmailId;

        public static int Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        //Non-Static Initialzation
        public OMSEmailID(String sEmailId)
        {
            // Replacing null with empty keeps Substring from throwing. An instance made with
            // default(OMSEmailID) never runs this and keeps a null field.
            if (sEmailId == null)
                sEmailId = "";

            // Anything past forty characters is dropped, so a 45-character address keeps its first
            // forty. Two such addresses that share that prefix then compare equal.
            m_sEmailId = sEmailId.Substring(0, Math.Min(sEmailId.Length, m_nCapacity));
        }

        //Non-Static Initialzation
        public OMSEmailID(char[] sEmailId)
        {
            // The array overload does no null check, and new String copies at most forty
            // characters from the start of the array.
            m_sEmailId = new String(sEmailId, 0, Math.Min(sEmailId.Length, m_nCapacity));
        }

        //Double way implicit conversions
        static public implicit operator OMSEmailID(String sEmailId)
        {
            return new OMSEmailID(sEmailId);
        }

        static public implicit operator OMSEmailID(char[] sEmailId)
        {
            return new OMSEmailID(sEmailId);
        }

        static public implicit operator String(OMSEmailID stOMSEmailID)
        {
            if (stOMSEmailID.m_sEmailId != null)
                return stOMSEmailID.m_sEmailId;
            else
                return "";
        }

        //comparision operators
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!(obj is OMSEmailID))
                return false;

            // String == is ordinal and case-sensitive, so "A@x" and "a@x" are different
            // identifiers here.
            return (this.m_sEmailId == ((OMSEmailID)obj).m_sEmailId);
        }

        public override int GetHashCode()
        {
            if (m_sEmailId == null)
                return 0;

            return m_sEmailId.GetHashCode();
        }

        static public bool operator ==(OMSEmailID stOMSEmailID1, OMSEmailID stOMSEmailID2)
        {
            return (stOMSEmailID1.m_sEmailId == stOMSEmailID2.m_sEmailId);
        }

        /// <summary>
        /// Compares ordinally against the stored field: a default instance equals null but not "",
        /// while one built from "" equals "" but not null.
        /// </summary>
        static public bool operator ==(OMSEmailID stOMSEmailID, String sEmailId)
        {
            return (stOMSEmailID.m_sEmailId == sEmailId);
        }

        static public bool operator !=(OMSEmailID stOMSEmailID1, OMSEmailID stOMSEmailID2)
        {
            return (stOMSEmailID1.m_sEmailId != stOMSEmailID2.m_sEmailId);
        }

        static public bool operator !=(OMSEmailID stOMSEmailID, String sEmailId)
        {
            return (stOMSEmailID.m_sEmailId != sEmailId);
        }

        public override string ToString()
        {
            if (m_sEmailId != null)
                return m_sEmailId;
            else
                return "";
        }

        public static OMSEmailID Parse(string sEmailID)
        {
            return new OMSEmailID(sEmailID);
        }

        public string ToDBString()
        {
            if (m_sEmailId != null)
                return m_sEmailId;
            else
                return "";
        }

        #region IComparable Members

        /// <summary>
        /// Throws for anything that is not a boxed OMSEmailID, including null. String.Compare sorts
        /// a null field before any string and uses the current culture, so "a@x" sorts before
        /// "B@x", where an ordinal comparison would put it after.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is OMSEmailID))
                throw new Exception("Object not of Type OMSEmailID");

            return (String.Compare(this.m_sEmailId, ((OMSEmailID)obj).m_sEmailId));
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

        /// <summary>
        /// The provider is ignored, and the result is the same as ToString(), so the unset state
        /// yields "".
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
    }
}

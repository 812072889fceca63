using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{    
    /// <summary>
    /// The data type OMSFaxNo has been introduced primarily to 
    /// define and encapsulate fax no
    /// </summary>
    [Serializable]
    public struct OMSFaxNo : IDBInterface,IComparable, IConvertible
    {
        #region PRIVATE_MEMBERS

        /// <summary>
        /// Dimmension size of member varibale m_sFaxNo. Whenever
        /// value is to be assigned to member variable m_sFaxNo
        /// value of length not more than m_nCapacity shall be assigned
        /// to it. If assigned value is of length greater than
        /// m_nCapacity then value gets truncated as necessary.
        /// </summary>
        const int m_nCapacity = 40;

        /// <summary>
        /// Member variable of type C# string, containing actual
        /// value assigned by the application.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity+1)]
        private string m_sFaxNo;

        #endregion

        #region PUBLIC_PROPERTIES

        /// <summary>
        /// Gets length of <c>OMSFaxNo<c>.
        /// </summary>
        public static int Length
        {
            // Returns the fixed capacity of 40, not the length of the stored number.
            get
            {
                return m_nCapacity;
            }
        }

        #endregion

        #region CTOR

        /// <summary>
        /// Constructs <c>OMSFaxNo<c> object with given string.
        /// </summary>
        /// <param name="sFaxNo">
        /// Fax No assigned during construction of object.
        /// </param> 
        public OMSFaxNo(string sFaxNo)
        {
            if (sFaxNo == null)
                sFaxNo = string.Empty;

            // Null becomes empty, and a 50-char input silently keeps its first 40 chars.
            m_sFaxNo = sFaxNo.Substring(0, Math.Min(sFaxNo.Length, m_nCapacity));
        }

        public OMSFaxNo(char[] sFaxNo)
        {
            // Truncates to 40 chars like the string constructor, copying from the start of the
            // array.
            m_sFaxNo = new string(sFaxNo, 0, Math.Min(sFaxNo.Length, m_nCapacity));
        }

        #endregion

        #region OPERATOR_OVERLOADS

        /// <summary>
        /// Overloads implicit string to <c>OMSFaxNo</c> type casting.
        /// Returns new OMSFaxNo object with given value.
        /// </summary>
        /// <param name="sFaxNo">
        /// String representation of fax no.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSFaxNo</c> with given string value.
        /// </returns>
        public static implicit operator OMSFaxNo(string sFaxNo)
        {
            // The conversion truncates silently, so assigning a long string loses its tail.
            return new OMSFaxNo(sFaxNo);
        }

        public static implicit operator OMSFaxNo(char[] sFaxNo)
        {
            return new OMSFaxNo(sFaxNo);
        }
        /// <summary>
        /// Overloads string to <c>OMSFaxNo</c> casting operator.
        /// Returns internal C# string stored by this OMSFaxNo.
        /// </summary>
        /// <param name="stOMSFaxNo">
        /// OMSFaxNo of which contained string is to be returned.
        /// </param> 
        /// <returns>
        /// Returns internal C# string stored by this OMSFaxNo.
        /// </returns>
        public static implicit operator string(OMSFaxNo stOMSFaxNo)
        {
            // A default-constructed struct leaves the field null, and this returns "" for it.
            if (stOMSFaxNo.m_sFaxNo != null)
                return stOMSFaxNo.m_sFaxNo;
            else
                return "";
        }

        /// <summary>
        /// Provides implementation for comparision of 2 <c>OMSFaxNo</c> objects
        /// for equality. Compares strings stored in two <c>OMSFaxNo</c> structs.
        /// </summary>
        /// <param name="obj">
        /// OMSFaxNo object with which to compare this object.
        /// </param> 
        /// <returns>
        /// Returns true of two <c>OMSFaxNo</c> objects have equal strings stored in
        /// them. Else returns false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A boxed string is never equal here, even with the same text. Only the == overload
            // taking a string compares against plain text.
            if (obj == null || !(obj is OMSFaxNo))
                return false;

            // Compares the stored fields, so a default instance and one built from "" are unequal,
            // even though both convert to "".
            return (m_sFaxNo == ((OMSFaxNo)obj).m_sFaxNo);
        }

        /// <summary>
        /// Returns the HashCode of the object stored in this object. If
        /// stored string is null then 0 is returned else HashCode function
        /// of String is called.
        /// </summary>
        /// <returns>
        /// Returns HasheCode of the object stored in this object.
        /// </returns>
        public override int GetHashCode()
        {
            // Equal stored strings give equal hashes, which matches Equals. A null field hashes to
            // 0.
            if (m_sFaxNo != null)
                return m_sFaxNo.GetHashCode();
            else
                return 0;
        }

        /// <summary>
        /// Operator overload for == operator between two OMSFaxNo objects.
        /// Returns true if value of both objects are equal, false otherwise.
        /// </summary>
        /// <param name="stOMSFaxNo1">
        /// 1st OMSFaxNo object.
        /// </param> 
        /// <param name="stOMSFaxNo2">
        /// 2nd OMSFaxNo object.
        /// </param>
        /// <returns>
        /// Returns true of value of both objects are equal, false otherwise.
        /// </returns>
        public static bool operator ==(OMSFaxNo stOMSFaxNo1, OMSFaxNo stOMSFaxNo2)
        {
            // Two inputs that differ only after their first 40 chars compare equal here, because
            // each was truncated on construction.
            return (stOMSFaxNo1.m_sFaxNo == stOMSFaxNo2.m_sFaxNo);
        }

        /// <summary>
        /// Operator overload for == operator between <c>OMSFaxNo</c> and string.
        /// Returns true of value of both objects are equal, false otherwise.
        /// </summary>
        /// <param name="stOMSFaxNo">
        /// OMSFaxNo object to compare.
        /// </param> 
        /// <param name="sFaxNo">
        /// string to compare.
        /// </param>
        /// <returns>
        /// Returns true if value of both objects are equal, false otherwise.
        /// </returns>
        public static bool operator ==(OMSFaxNo stOMSFaxNo, string sFaxNo)
        {
            // The right side is not truncated, so an instance built from a 45-char string does not
            // equal that same string.
            return (stOMSFaxNo.m_sFaxNo == sFaxNo);
        }

        /// <summary>
        /// Operator overload for !=operator between two <c>OMSFaxNo</c> objects.
        /// Returns false if value of both objects are equal, true otherwise.
        /// </summary>
        /// <param name="stOMSFaxNo1">
        /// 1st OMSFaxNo object.
        /// </param> 
        /// <param name="stOMSFaxNo2">
        /// 2nd OMSFaxNo object.
        /// </param>
        /// <returns>
        /// Returns false if value of both objects are equal, true otherwise.
        /// </returns>
        public static bool operator !=(OMSFaxNo stOMSFaxNo1, OMSFaxNo stOMSFaxNo2)
        {
            return (stOMSFaxNo1.m_sFaxNo != stOMSFaxNo2.m_sFaxNo);
        }

        /// <summary>
        /// Operator overload for !=operator between <c>OMSFaxNo</c> and string.
        /// Returns false if value of both objects are equal, true otherwise.
        /// </summary>
        /// <param name="stOMSFaxNo">
        /// OMSFaxNo object to compare.
        /// </param> 
        /// <param name="sFaxNo">
        /// string to compare.
        /// </param> 
        /// <returns>
        /// Returns false if value of both objects are equal, true otherwise.
        /// </returns>
        public static bool operator !=(OMSFaxNo stOMSFaxNo, string sFaxNo)
        {
            // Uses the same untruncated comparison as the == overload that takes a string.
            return (stOMSFaxNo.m_sFaxNo != sFaxNo);
        }

        /// <summary>
        /// Provides Format suitable to print when ToString() is called.
        /// </summary>
        /// <returns>
        /// Returns formatted string.
        /// </returns>
        public override string ToString()
        {
            if (m_sFaxNo != null)
                return m_sFaxNo;
            else
                return "";
        }
        #endregion

        /// <summary>
        /// No format check is done. Parse applies only the constructor's null and 40-char rules, so
        /// it does not throw.
        /// </summary>
        public static OMSFaxNo Parse(string sFaxNo)
        {
            return new OMSFaxNo(sFaxNo);
        }


        #region IDBInterface Members

        public string ToDBString()
        {
            // A null field is written as "", so the value handed back is never null.
            if (m_sFaxNo != null)
                return this.m_sFaxNo;
            else
                return "";
        }

        #endregion

        #region IComparable Members

        public int CompareTo(object o)
        {
            OMSFaxNo other = (OMSFaxNo)o;
            // Ordinal comparison orders by char code, so "+1" sorts before "01" and a null field
            // sorts before any string. The cast throws for null or another type.
            return string.CompareOrdinal(this.m_sFaxNo, other.m_sFaxNo);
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
            // Convert.ToString on an OMSFaxNo reaches the stored number through here.
            return this.ToString();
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

using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Desfines Order Management System IP address data type. This data type can accommodate any valid IP address.
    /// </summary>
    [Serializable]
    public struct OMSIPAddress : IDBInterface, IComparable
    {
        #region PRIVATE_MEMBERS

        /// <summary>
        /// Dimmension size of member varibale m_sIPAddress. Whenever value
        /// is to be assigned to variable m_sIPAddress, value with length
        /// not more than <c>m_nCapacity</c> shall be assigned. If assigned value is
        /// longer than <c>m_nCapacity</c>, value is truncated as necessary.
        /// </summary>
        private const int m_nCapacity = 32;

        /// <summary>
        /// Member variable of type C# string, containing actual value
        /// assigned by application.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (m_nCapacity + 1))]
        private string m_sIPAddress;

        #endregion

        #region PUBLIC_PROPERTIES

        /// <summary>
        /// Gets length of <c>OMSIPAddress</c>
        /// </summary>
        public static int Length
        {
            // The capacity excludes the marshalling terminator. The unmanaged buffer holds
            // m_nCapacity + 1 characters.
            get
            {
                return m_nCapacity;
            }
        }

        #endregion

        #region CTOR

        /// <summary>
        /// Constructs <c>OMSIPAddress<c> object with given string.
        /// </summary>
        /// <param name="sIPAddress">
        /// IP address assigned during construction of object.
        /// </param>
        public OMSIPAddress(string sIPAddress)
        {
            // A null argument is stored as an empty string. Values built through this constructor,
            // Parse or the string conversion therefore never hold null; only a default instance
            // does.
            if (sIPAddress == null)
                sIPAddress = string.Empty;

            // Keeps at most m_nCapacity characters so the value fits the ByValTStr buffer, whose
            // SizeConst of m_nCapacity + 1 reserves one slot for the terminator. For example, a
            // 40-character string keeps its first 32 characters, and shorter strings are stored
            // whole.
            m_sIPAddress = sIPAddress.Substring(0, Math.Min(sIPAddress.Length, m_nCapacity));
        }

        /// <summary>
        /// Keeps the first m_nCapacity characters of the array, or all of them if it is shorter. A
        /// null array is not replaced as in the string overload, so reading its Length throws.
        /// </summary>
        public OMSIPAddress(char[] sIPAddress)
        {
            m_sIPAddress = new string(sIPAddress, 0, Math.Min(sIPAddress.Length, m_nCapacity));
        }

        #endregion

        #region OPERATOR_OVERLOADS

        /// <summary>
        /// Overloads implicit string to <c>OMSIPAddress</c> type casting.
        /// Returns new OMSIPAddress object with given value.
        /// </summary>
        /// <param name="sIPAddress">
        /// String representation of IP address.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSIPAddress</c> with given string value.
        /// </returns>
        public static implicit operator OMSIPAddress(string sIPAddress)
        {
            return new OMSIPAddress(sIPAddress);
        }

        /// <summary>
        /// Same truncation and null behaviour as the array constructor.
        /// </summary>
        public static implicit operator OMSIPAddress(char[] sIPAddress)
        {
            return new OMSIPAddress(sIPAddress);
        }

        /// <summary>
        /// Overloads string to <c>OMSIPAddress</c> casting operator.
        /// Returns internal C# string stored by this <c>OMSIPAddress</c>.
        /// </summary>
        /// <param name="stOMSIPAddress">
        /// OMSIPAddress of which contained string is to be returned.
        /// </param>
        /// <returns>
        /// Returns internal C# string stored by this <c>OMSIPAddress</c>.
        /// </returns>
        public static implicit operator string(OMSIPAddress stOMSIPAddress)
        {
            // A default instance holds null. This conversion, ToString and ToDBString all report
            // it as an empty string.
            if (stOMSIPAddress.m_sIPAddress != null)
                return stOMSIPAddress.m_sIPAddress;
            return "";
        }

        /// <summary>
        /// Provides implementation for comparision of 2 OMSIPAddress objects
        /// for equality. Compares strings stored in two OMSIPAddress structs.
        /// </summary>
        /// <param name="obj">
        /// OMSIPAddress object with which to compare this object.
        /// </param>
        /// <returns>
        /// Returns true of two OMSIPAddress objects have equal strings stored in them.
        /// Else returns false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // The is test also rejects boxed strings. Equals with a plain string is therefore
            // false even where operator == with the same string is true.
            if (obj == null || !(obj is OMSIPAddress))
                return false;

            // Ordinal, case-sensitive string equality. A default instance (null) does not equal
            // one constructed from null or "", although both convert to the same empty string.
            return (m_sIPAddress == ((OMSIPAddress)obj).m_sIPAddress);
        }

        /// <summary>
        /// Returns the HashCode of the object stored in this object.
        /// If stored string is null then 0 is returned else HashCode
        /// function of String is called.
        /// </summary>
        /// <returns>
        /// Returns HasheCode of the object stored in this object.
        /// </returns>
        public override int GetHashCode()
        {
            // Null maps to 0. Otherwise equal strings give equal hashes, which keeps this
            // consistent with Equals.
            if (m_sIPAddress != null)
                return m_sIPAddress.GetHashCode();
            else
                return 0;
        }

        /// <summary>
        /// Operator overload for == operator between two OMSIPAddress objects.
        /// Returns true if value of both objects are equal, false otherwise.
        /// </summary>
        /// <param name="stOMSIPAddress1">
        /// 1st OMSIPAddress object.
        /// </param>
        /// <param name="stOMSIPAddress2">
        /// 2nd OMSIPAddress object.
        /// </param>
        /// <returns>
        /// Returns true if value of both objects are equal, false otherwise.
        /// </returns>
        public static bool operator ==(OMSIPAddress stOMSIPAddress1, OMSIPAddress stOMSIPAddress2)
        {
            // Compares the stored fields directly, so the null-versus-empty distinction described
            // at Equals applies here too.
            return (stOMSIPAddress1.m_sIPAddress == stOMSIPAddress2.m_sIPAddress);
        }

        /// <summary>
        /// Operator overload for == operator between OMSIPAddress and string.
        /// Returns true if value of both objects are equal, false otherwise.
        /// </summary>
        /// <param name="stOMSIPAddress">
        /// OMSIPAddress object to compare.
        /// </param>
        /// <param name="sIPAddress">
        /// string to compare.
        /// </param>
        /// <returns>
        /// Returns true if value of both objects are equal, false otherwise.
        /// </returns>
        public static bool operator ==(OMSIPAddress stOMSIPAddress, string sIPAddress)
        {
            // Compares against the raw argument. A null string matches only a default instance,
            // and a string longer than the capacity never matches, because stored values are
            // always truncated.
            return (stOMSIPAddress.m_sIPAddress == sIPAddress);
        }

        /// <summary>
        /// Operator overload for != operator between two OMSIPAddress objects.
        /// Returns false if value of both objects are equal, true otherwise.
        /// </summary>
        /// <param name="stOMSIPAddress1">
        /// 1st OMSIPAddress object.
        /// </param>
        /// <param name="stOMSIPAddress2">
        /// 2nd OMSIPAddress object.
        /// </param>
        /// <returns>
        /// Returns false if value of both objects are equal, true otherwise.
        /// </returns>
        public static bool operator !=(OMSIPAddress stOMSIPAddress1, OMSIPAddress stOMSIPAddress2)
        {
            return !(stOMSIPAddress1.m_sIPAddress == stOMSIPAddress2.m_sIPAddress);
        }

        /// <summary>
        /// Operator overload for != operator between OMSIPAddress and string.
        /// Returns false   if value of both objects are equal, true otherwise.
        /// </summary>
        /// <param name="stOMSIPAddress">
        /// OMSIPAddress object to compare.
        /// </param>
        /// <param name="sIPAddress">
        /// string to compare.
        /// </param>
        /// <returns>
        /// Returns false if value of both objects are equal, true otherwise.
        /// </returns>
        public static bool operator !=(OMSIPAddress stOMSIPAddress, string sIPAddress)
        {
            return !(stOMSIPAddress.m_sIPAddress == sIPAddress);
        }

        /// <summary>
        /// Provides Format suitable to print when ToString() is called.
        /// </summary>
        /// <returns>
        /// Returns formatted string.
        /// </returns>
        public override string ToString()
        {
            if (m_sIPAddress != null)
                return m_sIPAddress;
            else
                return "";
        }

        #endregion

        /// <summary>
        /// Wraps the constructor, so it never fails on content, format or null. Input is truncated,
        /// not checked to be an address.
        /// </summary>
        public static OMSIPAddress Parse(string sIPAddress)
        {
            return new OMSIPAddress(sIPAddress);
        }


        #region IDBInterface Members

        public string ToDBString()
        {
            if (m_sIPAddress != null)
                return m_sIPAddress;
            else
                return "";
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Precondition: o must be a boxed OMSIPAddress. Any other type throws
        /// InvalidCastException, and null throws NullReferenceException when unboxed.
        /// </summary>
        public int CompareTo(object o)
        {
            OMSIPAddress otherAddress = (OMSIPAddress)o;
            // Ordinal comparison by character code, independent of culture. Null sorts before any
            // string, including the empty string.
            return (string.CompareOrdinal(this.m_sIPAddress, otherAddress.m_sIPAddress));
        }

        #endregion
    }
}

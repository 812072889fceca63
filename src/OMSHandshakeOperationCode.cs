using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Data type for Handshake Operation Code
    /// </summary>
    [Serializable]
    public struct OMSHandshakeOperationCode : IDBInterface
    {
        #region PRIVATE_MEMBERS

        /// <summary>
        /// Handshake Operation Code of value Int
        /// </summary>
        private int m_nHandshakeOperationCode;

        #endregion

        #region CTOR
        /// <summary>
        /// Constructs <c>OMSHandshakeOperationCode</c> object with given value.
        /// </summary>
        /// <param name="nHandshakeOperationCode">
        /// Operatoin Code assigned during construction of object.
        /// </param>
        public OMSHandshakeOperationCode(int nHandshakeOperationCode)
        {
            // Any int is accepted, and no range check is made.
            m_nHandshakeOperationCode = nHandshakeOperationCode;
        }
        #endregion

        #region OPERATOR_OVERLOADS
        /// <summary>
        /// Overload that implicitly casts int into OMSHandshakeOperationCode
        /// hence making the data-type polymorphic with Int
        /// </summary>
        /// <param name="nHandshakeOperationCode">
        /// Value of any data type
        /// </param>
        /// <returns>
        /// Returns value into data type of OMSHandshakeOperationCode
        /// </returns>
        public static implicit operator OMSHandshakeOperationCode(int nHandshakeOperationCode)
        {
            // Lets an int literal be passed wherever this type is expected, such as 3 to a
            // parameter of type OMSHandshakeOperationCode.
            return new OMSHandshakeOperationCode(nHandshakeOperationCode);
        }

        /// <summary>
        /// Overload that implicitly casts OMSHandshakeOperationCode into int
        /// hence making the data-type polymorphic with OMSHandshakeOperationCode
        /// </summary>
        /// <param name="OMSHandshakeOperationCode">
        /// Value of any data type.
        /// </param>
        /// <returns>
        /// Returns value into data type of int.
        /// </returns>
        public static implicit operator int(OMSHandshakeOperationCode stOMSHandshakeOperationCode)
        {
            // It is int in and int out, so the value round-trips through both implicit conversions
            // without loss.
            return stOMSHandshakeOperationCode.m_nHandshakeOperationCode;
        }

        /// <summary>
        /// Provides implementation for comparision of 2 OMSHandshakeOperationCode objects
        /// for equality. Compares Int stored in two OMSHandshakeOperationCode structs.
        /// </summary>
        /// <param name="obj">
        /// OMSHandshakeOperationCode object with which to compare this object.
        /// </param>
        /// <returns>
        /// Returns true of two <c>OMSHandshakeOperationCode</c> objects have equal Int stored in them.
        /// Else returns false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSHandshakeOperationCode))
                return false;
            // Only a boxed OMSHandshakeOperationCode can match here. Equals with a boxed int of
            // the same value returns false.
            return (m_nHandshakeOperationCode == ((OMSHandshakeOperationCode)obj).m_nHandshakeOperationCode);
        }

        /// <summary>
        /// Returns the HashCode of the value stored in this object.
        /// </summary>
        /// <returns>
        /// Returns HasheCode of the object stored in this object.
        /// </returns>
        public override int GetHashCode()
        {
            // Uses the int's own hash, so equal codes hash equally and dictionary lookups stay
            // consistent with Equals.
            return m_nHandshakeOperationCode.GetHashCode();
        }

        /// <summary>
        /// Operator overload for == operator between two OMSHandshakeOperationCode objects.
        /// Returns true if value of both objects are equal, false otherwise.
        /// </summary>
        /// <param name="stOMSHandshakeOperationCode1">
        /// 1st OMSHandshakeOperationCode object.
        /// </param>
        /// <param name="stOMSHandshakeOperationCode2">
        /// 2nd OMSHandshakeOperationCode object.
        /// </param>
        /// <returns>
        /// Returns true if value of both objects are equal, false otherwise.
        /// </returns>
        public static bool operator ==(OMSHandshakeOperationCode stOMSHandshakeOperationCode1, OMSHandshakeOperationCode stOMSHandshakeOperationCode2)
        {
            return stOMSHandshakeOperationCode1.m_nHandshakeOperationCode == stOMSHandshakeOperationCode2.m_nHandshakeOperationCode;
        }

        /// <summary>
        /// Operator overload for != operator between two <c>OMSHandshakeOperationCode</c> objects.
        /// Returns false if value of both objects are equal, true otherwise.
        /// </summary>
        /// <param name="stOMSHandshakeOperationCode1">
        /// 1st OMSHandshakeOperationCode object.
        /// </param>
        /// <param name="stOMSHandshakeOperationCode2">
        /// 2nd OMSHandshakeOperationCode object.
        /// </param>
        /// <returns>
        /// Returns false if value of both objects are equal, true otherwise.
        /// </returns>
        public static bool operator !=(OMSHandshakeOperationCode stOMSHandshakeOperationCode1, OMSHandshakeOperationCode stOMSHandshakeOperationCode2)
        {
            // Defined as the negation of ==, so the two operators can never disagree.
            return !(stOMSHandshakeOperationCode1.m_nHandshakeOperationCode == stOMSHandshakeOperationCode2.m_nHandshakeOperationCode);
        }

        /// <summary>
        /// Provides Format suitable to print when ToString() is called.
        /// </summary>
        /// <returns>
        /// Returns formatted string.
        /// </returns>
        public override string ToString()
        {
            return string.Format("{0}", m_nHandshakeOperationCode);
        }

        #endregion

        #region IDBInterface Members

        /// <summary>
        /// Returns a string for value of this member to be stored into the database. 
        /// </summary>
        /// <returns> string representation of the value of this member</returns>
        public string ToDBString()
        {
            // Returns bare decimal digits with no quoting or padding. The output matches ToString,
            // so 7 becomes "7".
            return this.m_nHandshakeOperationCode.ToString();
        }

        #endregion
    }
}

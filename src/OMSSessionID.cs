using System;

namespace RENBEMEX.OMS.DataTypes
{
    #region struct OMSSessionID
    /// <summary>
    /// Data type definition for representing Session id in the system. This
    /// value can be any integer value.
    /// </summary>
    [Serializable]
    public struct OMSSessionID : IDBInterface
    {
        #region PRIVATE_MEMBER

        /// <summary>
        /// Variable storing actual value assigned to this.
        /// </summary>
        private int m_nSessionId;

        #endregion

        #region CTOR

        /// <summary>
        /// Constructs session id object with given value.
        /// </summary>
        /// <param name="nSessionId">
        /// value to which OMSSessionID to be initialized.
        /// </param>
        public OMSSessionID(int nSessionId)
        {
            // No range check is made. A default(OMSSessionID) holds 0, the same as new
            // OMSSessionID(0).
            m_nSessionId = nSessionId;
        }

        #endregion

        #region OPERATORS_OVERLOADS

        /// <summary>
        /// Overloads implicit int to OMSSessionID type casting. Returns 
        /// new OMSSessionID object initilized with given integer value.
        /// </summary>
        /// <param name="nSessionId">
        /// integer value.
        /// </param>
        /// <returns>
        /// Returns OMSSessionID object with assigned integer value
        /// </returns>
        public static implicit operator OMSSessionID(int nSessionId)
        {
            // Any int converts without a check, so negative ids and zero are accepted. With this
            // conversion an int can be passed wherever an OMSSessionID is expected.
            return new OMSSessionID(nSessionId);
        }

        /// <summary>
        /// Overload for implicit OMSSessionID to int type casting. 
        /// </summary>
        /// <param name="stOMSSessionId">
        /// OMSSessionID object.
        /// </param>
        /// <returns>
        /// contianer integer value for OMSSessionID
        /// </returns>
        public static implicit operator int(OMSSessionID stOMSSessionId)
        {
            return stOMSSessionId.m_nSessionId;
        }

        /// <summary>
        /// Provides comparison of two OMSSessionID objects for their equality
        /// of container integer values
        /// </summary>
        /// <param name="obj">
        /// other OMSSessionID object to compare with.
        /// </param>
        /// <returns>
        /// returns <c>cref="true"</c> if both OMSSessionID objects have equal
        /// container integer values else returns <c>cref="false"</c>
        /// </returns>
        public override bool Equals(object obj)
        {
            // Only a boxed OMSSessionID can match here. A boxed int is never equal, even with the
            // same value, because the implicit conversion from int does not apply to a value typed
            // as object.
            if (obj == null || !(obj is OMSSessionID))
                return false;

            return (m_nSessionId == ((OMSSessionID)obj).m_nSessionId);
        }

        /// <summary>
        /// returns the hash code of the member variable m_nSessionId
        /// </summary>
        /// <returns>
        /// returns the hash code of the member variable m_nSessionId
        /// </returns>
        public override int GetHashCode()
        {
            // Equal session ids must hash alike so this type keys dictionaries correctly. An int's
            // hash is its own value, so id 42 hashes to 42.
            return m_nSessionId.GetHashCode();
        }

        /// <summary>
        /// Provides "==" operator implenetaion for comparison of two OMSSessionId
        /// objects for equality of their container integer values.
        /// </summary>
        /// <param name="stOMSSessionId1">
        /// OMSSessionID object.
        /// </param>
        /// <param name="stOMSSessionId2">
        /// other OMSSessionID object to compare with.
        /// </param>
        /// <returns>
        /// Returns <c>cref="true"</c> if container integer values of objects stOMSSessionId1
        /// and stOMSSessionId2 are equal, else false.
        /// </returns>
        public static bool operator ==(OMSSessionID stOMSSessionId1, OMSSessionID stOMSSessionId2)
        {
            // Compares the fields directly, without boxing, and agrees with Equals for every pair
            // of values.
            return stOMSSessionId1.m_nSessionId == stOMSSessionId2.m_nSessionId;
        }

        /// <summary>
        /// Provides "!=" operator implementation for comparison of two OMSSessionId
        /// objects for idenfity of their container integer values.
        /// </summary>
        /// <param name="stOMSSessionId1">
        /// OMSSessionID object.
        /// </param>
        /// <param name="stOMSSessionId2">
        /// other OMSSessionID object to compare with.
        /// </param>
        /// <returns>
        /// Returns <c>cref="false"</c> if container integer value of objects
        /// stOMSSessionId1 and stOMSSessionId2 are equal else returns <c>cref="true"</c>
        /// </returns>
        public static bool operator !=(OMSSessionID stOMSSessionId1, OMSSessionID stOMSSessionId2)
        {
            return stOMSSessionId1.m_nSessionId != stOMSSessionId2.m_nSessionId;
        }

        /// <summary>
        /// Provides Format suitable to print when ToString() is called.
        /// </summary>
        /// <returns>
        /// Returns formatted string.
        /// </returns>
        public override string ToString()
        {
            return String.Format("{0}", m_nSessionId);
        }
        #endregion

        #region IDBInterface Members

        /// <summary>
        /// Writes the bare decimal value, for example 42 becomes "42", with no quoting or padding.
        /// </summary>
        public string ToDBString()
        {
            return m_nSessionId.ToString();
        }

        #endregion
    }
    #endregion
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Defines Order Management System Margin value datatype. This datatype
    /// can accomodate any valid Margin value.
    /// </summary>
    [Serializable]
    public struct OMSSpanValue : IDBInterface
    {
        #region PRIVATE_MEMBERS

        /// <summary>
        /// Member variable storing Span value.
        /// </summary>
        private double m_nValue;

        #endregion

        #region CTOR

        /// <summary>
        /// Constructs <c>OMSSpanValue<c> object with given Span value.
        /// </summary>
        /// <param name="nValue">
        /// Span Value assigned during construction of object.
        /// </param> 
        public OMSSpanValue(double nValue)
        {
            // Any double is accepted, including NaN and the infinities.
            m_nValue = nValue;
        }

        #endregion

        #region OPERATOR_OVERLOADS

        /// <summary>
        /// Overloads implicit double to <c>OMSSpanValue</c> type casting.
        /// Returns new OMSSpanValue object with given value.
        /// </summary>
        /// <param name="nValue">
        /// Span value
        /// </param>
        /// <returns>
        /// Returns new <c>OMSSpanValue</c> with given value.
        /// </returns>
        public static implicit operator OMSSpanValue(double nValue)
        {
            return new OMSSpanValue(nValue);
        }

        /// <summary>
        /// Overloads <c>OMSSpanValue</c> to OMSValue type casting.
        /// Returns new OMSValue object with the value of <c>OMSSpanValue</c>.
        /// </summary>
        /// <param name="OMSSpanValue">
        /// OMSSpanValue object.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSValue</c> with the value of <c>OMSSpanValue</c>.
        /// </returns>
        public static implicit operator OMSValue(OMSSpanValue stOMSSpanValue)
        {
            return new OMSValue(stOMSSpanValue.m_nValue);
        }

        /// <summary>
        /// Overloads <c>OMSSpanValue</c> to double type casting.
        /// Returns <c>OMSSpanValue</c> contined value.
        /// </summary>
        /// <param name="OMSSpanValue">
        /// OMSSpanValue object
        /// </param>
        /// <returns>
        /// Returns <c>double</c> value of the <c>OMSSpanValue</c>.
        /// </returns>
        public static implicit operator double(OMSSpanValue stOMSSpanValue)
        {
            return stOMSSpanValue.m_nValue;
        }

        /// <summary>
        /// Provides implementation for comparision of 2 <c>OMSSpanValue</c> objects
        /// for equality. Compares values stored in two <c>OMSSpanValue</c> structs.
        /// </summary>
        /// <param name="obj">
        /// <c>OMSSpanValue</c> object with which to compare this object.
        /// </param> 
        /// <returns>
        /// Returns true of two <c>OMSSpanValue</c> objects have equal values stored in
        /// them, otherwise false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSSpanValue))
                return false;

            // Exact binary equality, so 0.1 + 0.2 does not equal 0.3. A NaN value is never equal,
            // even to itself, unlike double.Equals.
            return (m_nValue == ((OMSSpanValue)obj).m_nValue);
        }

        /// <summary>
        /// Returns the HashCode of the value stored in this object.
        /// </summary>
        /// <returns>
        /// Returns HasheCode of the object stored in this object.
        /// </returns>
        public override int GetHashCode()
        {
            return m_nValue.GetHashCode();
        }

        /// <summary>
        /// Operator overload for == operator between two OMSSpanValue objects.
        /// Returns true if value of both objects are equal, false otherwise.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object to compare.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object to compare.
        /// </param>
        /// <remarks>
        /// Returns <c>true</c> of the value of two <c>OMSSpanValue</c> are equal,
        /// false otherwise.
        /// </remarks>
        public static bool operator ==(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            return (stOMSSpanValue1.m_nValue == stOMSSpanValue2.m_nValue);
        }

        /// <summary>
        /// Operator overload for != operator between two OMSSpanValue objects.
        /// Returns false if value of both objects are equal, true otherwise.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object to compare.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object to compare.
        /// </param> 
        /// <returns>
        /// Returns <c>true</c> if values in two <c>OMSSpanValue">c object are 
        /// different, otherwise false.
        ///</returns>
        public static bool operator !=(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            // Written as the negation of ==, so any NaN operand gives true, the same as double's
            // !=.
            return !(stOMSSpanValue1.m_nValue == stOMSSpanValue2.m_nValue);
        }

        /// <summary>
        /// Operator overload for &lt; operator between two OMSSpanValue objects.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object to compare.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object to compare.
        /// </param>
        /// <returns>
        /// Returns <c>true</c> if value of 1st <c>OMSSpanValue</c> is lesser than 
        /// value of 2nd <c>OMSSpanValue</c>, false otherwise.
        /// </returns>
        public static bool operator <(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            // Every ordering comparison involving NaN is false, so !(a < b) does not imply a >= b.
            return stOMSSpanValue1.m_nValue < stOMSSpanValue2.m_nValue;
        }

        /// <summary>
        /// Operator overload for &lt;= operator between two OMSSpanValue objects.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object to compare.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object to compare.
        /// </param>
        /// <returns>
        /// Returns <c>true</c> if value of 1st <c>OMSSpanValue</c> is Lesser than or
        /// Equal to value of 2nd <c>OMSSpanValue</c>, false otherwise.
        /// </returns>
        public static bool operator <=(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            return stOMSSpanValue1.m_nValue <= stOMSSpanValue2.m_nValue;
        }

        /// <summary>
        /// Operator overload for &gt; operator between two OMSSpanValue objects.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object to compare.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object to compare.
        /// </param>
        /// <returns>
        /// Returns <c>true</c> if value of 1st <c>OMSSpanValue</c> is greaer
        /// than value of 2nd <c>OMSSpanValue</c>, false otherwise.
        /// </returns>
        public static bool operator >(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            return stOMSSpanValue1.m_nValue > stOMSSpanValue2.m_nValue;
        }

        /// <summary>
        /// Operator overload for &gt;= operator between two OMSSpanValue objects.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object to compare.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object to compare.
        /// </param>
        /// <returns>
        /// Returns <c>true</c> if value of 1st <c>OMSSpanValue</c> is Greater than or
        /// Equal to value of 2nd <c>OMSSpanValue</c>, false otherwise.
        /// </returns>
        public static bool operator >=(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            return stOMSSpanValue1.m_nValue >= stOMSSpanValue2.m_nValue;
        }

        /// <summary>
        /// Operator overload for + operator between two OMSSpanValue objects.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSSpanValue</c> object with sum of value of 1st <c>OMSSpanValue</c> and
        /// 2nd <c>OMSSpanValue</c> values stored in it.
        /// </returns>
        public static OMSSpanValue operator +(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            // No exception on overflow: a result past the double range becomes Infinity.
            double nSum = stOMSSpanValue1.m_nValue + stOMSSpanValue2.m_nValue;

            return new OMSSpanValue(nSum);
        }

        /// <summary>
        /// Operator overload for - operator between two OMSSpanValue objects.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSSpanValue</c> object with difference of value of 1st <c>OMSSpanValue</c> and
        /// 2nd <c>OMSSpanValue</c> values stored in it.
        /// </returns>
        public static OMSSpanValue operator -(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            double sDifference = stOMSSpanValue1.m_nValue - stOMSSpanValue2.m_nValue;
            return new OMSSpanValue(sDifference);
        }

        /// <summary>
        /// Operator overload for * operator between two OMSSpanValue objects.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSSpanValue</c> object with product of value of 1st <c>OMSSpanValue</c> and
        /// 2nd <c>OMSSpanValue</c> values stored in it.
        /// </returns>
        public static OMSSpanValue operator *(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            double nProduct = stOMSSpanValue1.m_nValue * stOMSSpanValue2.m_nValue;

            return new OMSSpanValue(nProduct);
        }

        /// <summary>
        /// Operator overload for / operator between two OMSSpanValue objects.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSSpanValue</c> object with quotient of value of 1st <c>OMSSpanValue</c> and
        /// 2nd <c>OMSSpanValue</c> values stored in it.
        /// </returns>
        public static OMSSpanValue operator /(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            // A zero divisor does not throw: 5 / 0 gives +Infinity and 0 / 0 gives NaN.
            double nQuotient = stOMSSpanValue1.m_nValue / stOMSSpanValue2.m_nValue;

            return new OMSSpanValue(nQuotient);
        }

        /// <summary>
        /// Operator overload for % operator between two OMSSpanValue objects.
        /// </summary>
        /// <param name="stOMSSpanValue1">
        /// 1st OMSSpanValue object.
        /// </param>
        /// <param name="stOMSSpanValue2">
        /// 2nd OMSSpanValue object.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSSpanValue</c> object with remainder of value of 1st <c>OMSSpanValue</c> and
        /// 2nd <c>OMSSpanValue</c> values stored in it.
        /// </returns>
        public static OMSSpanValue operator %(OMSSpanValue stOMSSpanValue1, OMSSpanValue stOMSSpanValue2)
        {
            // The floating-point remainder takes the sign of the dividend: 5.5 % 2 = 1.5 and -7 %
            // 3 = -1.
            double nRemainder = stOMSSpanValue1.m_nValue % stOMSSpanValue2.m_nValue;

            return new OMSSpanValue(nRemainder);
        }

        /// <summary>
        /// Operator overload for ++ operator.
        /// </summary>
        /// <param name="stOMSSpanValue">
        /// OMSSpanValue object.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSSpanValue</c> with +1 added to value.
        /// </returns>
        public static OMSSpanValue operator ++(OMSSpanValue stOMSSpanValue)
        {
            // The operand is a copy of the caller's struct, so this increment only builds the
            // result. C# assigns it back for x++ and ++x, e.g. 2.5 becomes 3.5.
            double nPlusOne = ++stOMSSpanValue.m_nValue;
            return new OMSSpanValue(nPlusOne);
        }

        /// <summary>
        /// Operator overload for -- operator.
        /// </summary>
        /// <param name="stOMSSpanValue">
        /// OMSSpanValue object.
        /// </param>
        /// <returns>
        /// Returns new <c>OMSSpanValue</c> with 1 subtracted from Value.
        /// </returns>
        public static OMSSpanValue operator --(OMSSpanValue stOMSSpanValue)
        {
            double nMinusOne = --stOMSSpanValue.m_nValue;
            return new OMSSpanValue(nMinusOne);
        }


        /// <summary>
        /// Provides Format suitable to print when ToString() is called.
        /// </summary>
        /// <returns>
        /// Returns formatted string.
        /// </returns>
        public override string ToString()
        {
            // Uses the current culture, so 1.5 may print as "1,5". ToDBString uses the invariant
            // culture instead.
            return string.Format("{0}", m_nValue);
        }

        #endregion

        public static OMSSpanValue Parse(string sValue)
        {
            // Also parses with the current culture, so ToDBString output such as "1.5" reads
            // differently where the decimal separator is a comma.
            return new OMSSpanValue(double.Parse(sValue));
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Rounds to six decimals and writes no leading zero: 0.25 gives ".25", 3.1234567 gives
            // "3.123457" and 1234567.5 gives "1234567.5".
            string sValue = m_nValue.ToString("#####.######", System.Globalization.CultureInfo.InvariantCulture);
            // Zero, or any value that rounds to zero such as 0.0000001, formats as an empty
            // string, so "0.0" is written instead.
            if (sValue.Trim().Length == 0)
               sValue = "0.0";
            return sValue;
        }

        #endregion
    }
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Defines the User defined Data type (structure) used to define the AdjustmentFactorAttribute data type of various tables in the Database.
    /// </summary>
    [Serializable]
    public struct OMSAdjustmentFactorAttribute : IDBInterface
    {
        #region Private Member Variable
        /// <summary>
        /// Private member variable of type double.
        /// Stores the value for AdjustmentFactorAttribute.
        /// </summary>
        private double m_nAdjustmentFactorAttribute;
        #endregion

        #region Constructor
        /// <summary>
        /// Parameterized Constructor.
        /// Constructor to construct OMSAdjustmentFactorAttribute.
        /// </summary>
        /// <param name="nAdjustmentFactorAttribute">double.</param>
        public OMSAdjustmentFactorAttribute(double nAdjustmentFactorAttribute)
        {
            // Any double is accepted, including NaN and the infinities. No range check is made.
            m_nAdjustmentFactorAttribute = nAdjustmentFactorAttribute;
        }
        #endregion

        #region Conversion Operators
        /// <summary>
        /// Defines the Implicit Casting from the C# managed type double to OMSAdjustmentFactorAttribute.
        /// </summary>
        /// <param name="nAdjustmentFactorAttribute">double.</param>
        /// <returns>Value of type OMSAdjustmentFactorAttribute.</returns>
        static public implicit operator OMSAdjustmentFactorAttribute(double nAdjustmentFactorAttribute)
        {
            return new OMSAdjustmentFactorAttribute(nAdjustmentFactorAttribute);
        }

        /// <summary>
        /// Defines the Implicit Casting from the OMS type OMSAdjustmentFactorAttribute to double.
        /// </summary>
        /// <param name="stOMSAdjustmentFactorAttribute">Value of type OMSAdjustmentFactorAttribute.</param>
        /// <returns>double.</returns>
        static public implicit operator double(OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute)
        {
            return stOMSAdjustmentFactorAttribute.m_nAdjustmentFactorAttribute;
        }

        /// <summary>
        /// Defines the Implicit Casting from the type OMSAdjustmentFactorAttribute to OMSValue.
        /// </summary>
        /// <param name="stOMSAdjustmentFactorAttribute">Value of type OMSAdjustmentFactorAttribute.</param>
        /// <returns>OMSValue.</returns>
        static public implicit operator OMSValue(OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute)
        {
            // The conversion to OMSValue passes the raw double through unchanged.
            return new OMSValue(stOMSAdjustmentFactorAttribute.m_nAdjustmentFactorAttribute);
        }
        #endregion

        #region Operator Functions
        /// <summary>
        /// Method to check whether two objects of the type OMSAdjustmentFactorAttribute
        /// are same or not.
        /// </summary>
        /// <param name="obj">object</param>
        /// <returns>True/False</returns>
        public override bool Equals(object obj)
        {
            if ((null == obj) || !(obj is OMSAdjustmentFactorAttribute))
            {
                return false;
            }
            // Uses the double == operator, so two NaN values are unequal. Values that differ only
            // by rounding are also unequal: 0.1 + 0.2 gives 0.30000000000000004, which is not
            // equal to 0.3.
            return (m_nAdjustmentFactorAttribute == ((OMSAdjustmentFactorAttribute)obj).m_nAdjustmentFactorAttribute);
        }

        /// <summary>
        /// Method to check the hashcode of the current object.
        /// Provides a direct access to the private member variable.
        /// </summary>
        /// <returns>Integer</returns>
        public override int GetHashCode()
        {
            return m_nAdjustmentFactorAttribute.GetHashCode();
        }

        /// <summary>
        /// Method to compare equality for op1==op2, where op1 & op2
        /// are both Object of type OMSAdjustmentFactorAttribute.
        /// </summary>
        /// <param name="stOMSAdjustmentFactorAttribute1">First OMSAdjustmentFactorAttribute</param>
        /// <param name="stOMSAdjustmentFactorAttribute2">Second OMSAdjustmentFactorAttribute</param>
        /// <returns>True/False</returns>
        static public bool operator ==(OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute1, OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute2)
        {
            // The same exact double comparison as Equals, so the operator and Equals give the same
            // answer for ordinary numbers.
            return (stOMSAdjustmentFactorAttribute1.m_nAdjustmentFactorAttribute == stOMSAdjustmentFactorAttribute2.m_nAdjustmentFactorAttribute);
        }

        /// <summary>
        /// Method to compare inequality for op1!=op2, where op1 & op2
        /// are both Object of type OMSAdjustmentFactorAttribute.
        /// </summary>
        /// <param name="stOMSAdjustmentFactorAttribute1">First OMSAdjustmentFactorAttribute</param>
        /// <param name="stOMSAdjustmentFactorAttribute2">Second OMSAdjustmentFactorAttribute</param>
        /// <returns>True/False</returns>
        static public bool operator !=(OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute1, OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute2)
        {
            return (stOMSAdjustmentFactorAttribute1.m_nAdjustmentFactorAttribute != stOMSAdjustmentFactorAttribute2.m_nAdjustmentFactorAttribute);
        }

        /// <summary>
        /// Operator Overloading of Addition.
        /// </summary>
        /// <param name="stOMSAdjustmentFactorAttribute1">First OMSAdjustmentFactorAttribute Value</param>
        /// <param name="stOMSAdjustmentFactorAttribute2">Second OMSAdjustmentFactorAttribute Value</param>
        /// <returns>The Sum of First and Second OMSAdjustmentFactorAttribute.</returns>
        public static OMSAdjustmentFactorAttribute operator +(OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute1, OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute2)
        {
            // The arithmetic operators work on the raw doubles and wrap the result in a new value.
            // No rounding is applied, so errors from repeated operations add up.
            double sum = (stOMSAdjustmentFactorAttribute1.m_nAdjustmentFactorAttribute + stOMSAdjustmentFactorAttribute2.m_nAdjustmentFactorAttribute);
            return new OMSAdjustmentFactorAttribute(sum);
        }

        /// <summary>
        /// Operator Overloading of Subtraction.
        /// </summary>
        /// <param name="stOMSAdjustmentFactorAttribute1">First OMSAdjustmentFactorAttribute Value</param>
        /// <param name="stOMSAdjustmentFactorAttribute2">Second OMSAdjustmentFactorAttribute Value</param>
        /// <returns>The Subtraction of First and Second OMSAdjustmentFactorAttribute.</returns>
        public static OMSAdjustmentFactorAttribute operator -(OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute1, OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute2)
        {
            double sum = (stOMSAdjustmentFactorAttribute1.m_nAdjustmentFactorAttribute - stOMSAdjustmentFactorAttribute2.m_nAdjustmentFactorAttribute);
            return new OMSAdjustmentFactorAttribute(sum);
        }

        /// <summary>
        /// Operator Overloading of Multiplication.
        /// </summary>
        /// <param name="stOMSAdjustmentFactorAttribute1">First OMSAdjustmentFactorAttribute Value</param>
        /// <param name="stOMSAdjustmentFactorAttribute2">Second OMSAdjustmentFactorAttribute Value</param>
        /// <returns>The Multiplication of First and Second OMSAdjustmentFactorAttribute.</returns>
        public static OMSAdjustmentFactorAttribute operator *(OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute1, OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute2)
        {
            double sum = (stOMSAdjustmentFactorAttribute1.m_nAdjustmentFactorAttribute * stOMSAdjustmentFactorAttribute2.m_nAdjustmentFactorAttribute);
            return new OMSAdjustmentFactorAttribute(sum);
        }

        /// <summary>
        /// Operator Overloading of Division.
        /// </summary>
        /// <param name="stOMSAdjustmentFactorAttribute1">First OMSAdjustmentFactorAttribute Value</param>
        /// <param name="stOMSAdjustmentFactorAttribute2">Second OMSAdjustmentFactorAttribute Value</param>
        /// <returns>The Division of First and Second OMSAdjustmentFactorAttribute.</returns>
        public static OMSAdjustmentFactorAttribute operator /(OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute1, OMSAdjustmentFactorAttribute stOMSAdjustmentFactorAttribute2)
        {
            // Division by zero does not throw. Under IEEE double rules, 1 / 0 gives positive
            // infinity, -1 / 0 gives negative infinity and 0 / 0 gives NaN. The result is wrapped
            // like any other value.
            double sum = (stOMSAdjustmentFactorAttribute1.m_nAdjustmentFactorAttribute / stOMSAdjustmentFactorAttribute2.m_nAdjustmentFactorAttribute);
            return new OMSAdjustmentFactorAttribute(sum);
        }

        /// <summary>
        /// Provides String Representation for OMSAdjustmentFactorAttribute
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            // Formats with the current culture, so 1.5 can appear as "1,5" on a machine that uses
            // a comma as the decimal separator. This text is for display; ToDBString gives the
            // form written to the database.
            return String.Format("{0}", m_nAdjustmentFactorAttribute);
        }

        /// <summary>
        /// Returns OMSAdjustmentFactorAttribute
        /// </summary>
        /// <param name="sAdjustmentFactorAttribute"></param>
        /// <returns></returns>
        public static OMSAdjustmentFactorAttribute Parse(string sAdjustmentFactorAttribute)
        {
            // Parsing follows the current culture, matching ToString rather than ToDBString. A
            // null string throws ArgumentNullException, and text that is not a number throws
            // FormatException.
            return new OMSAdjustmentFactorAttribute(Double.Parse(sAdjustmentFactorAttribute));
        }

        /// <summary>
        /// Returns a string representing the value for writing into the database.
        /// </summary>
        /// <returns>String</returns>
        public string ToDBString()
        {
            // The invariant culture always uses '.' as the decimal separator, whatever the machine
            // settings. For example, 1.5 is always written as "1.5", so the stored text does not
            // depend on where it was produced.
            return m_nAdjustmentFactorAttribute.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion
    }
}

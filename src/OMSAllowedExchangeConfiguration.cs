using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Defines the User defined Data type (structure) used to define the OmsmasterAllowedExchangeConfig 
    /// in the Database.
    /// </summary>
    [Serializable]
    public struct OMSAllowedExchangeConfiguration : IDBInterface
    {
        #region Private Member Variable
        /// <summary>
        /// Private member variable of type long.
        /// Stores the values of allowed exchange configurations.
        /// </summary>
        private long m_nAllowedExchangeConfig;
        #endregion

        #region Constructor
        /// <summary>
        /// Parameterized Constructor.
        /// Constructor to construct OMSAllowedExchangeConfiguration.
        /// </summary>
        /// <param name="nAllowedExchangeConfig">long.</param>
        public OMSAllowedExchangeConfiguration(long nAllowedExchangeConfig)
        {
            // The value is stored as given. There is no range check, so any long, including zero
            // or a negative number, is accepted.
            m_nAllowedExchangeConfig = nAllowedExchangeConfig;
        }
        #endregion

        #region Conversion Operators
        /// <summary>
        /// Defines the Implicit Casting from the C# managed type long to OMSAllowedExchangeConfiguration.
        /// </summary>
        /// <param name="nAllowedExchangeConfig">long.</param>
        /// <returns>Value of type OMSAllowedExchangeConfiguration.</returns>
        static public implicit operator OMSAllowedExchangeConfiguration(long nAllowedExchangeConfig)
        {
            // Lets a bare long stand in wherever this type is expected. Passing 5 yields a
            // configuration holding 5.
            return new OMSAllowedExchangeConfiguration(nAllowedExchangeConfig);
        }

        /// <summary>
        /// Defines the Implicit Casting from the OMS type OMSAllowedExchangeConfiguration to long.
        /// </summary>
        /// <param name="stOMSAllowedExchangeConfiguration">Value of type OMSAllowedExchangeConfiguration.</param>
        /// <returns>long.</returns>
        static public implicit operator long(OMSAllowedExchangeConfiguration stOMSAllowedExchangeConfiguration)
        {
            // Converting back to long lets the value take part in arithmetic and comparisons
            // without an explicit cast.
            return stOMSAllowedExchangeConfiguration.m_nAllowedExchangeConfig;
        }
        #endregion

        #region Operator Functions
        /// <summary>
        /// Method to check whether two objects of the type OMSAllowedExchangeConfiguration
        /// are same or not.
        /// </summary>
        /// <param name="obj">object</param>
        /// <returns>True/False</returns>
        public override bool Equals(object obj)
        {
            // Both null and boxed values of other types are rejected. A boxed long holding the
            // same number is therefore not equal; only a boxed OMSAllowedExchangeConfiguration can
            // match.
            if ((null == obj) || !(obj is OMSAllowedExchangeConfiguration))
            {
                return false;
            }
            // Equality rests on the stored long alone, the same rule used by operator == and
            // GetHashCode.
            return (m_nAllowedExchangeConfig == ((OMSAllowedExchangeConfiguration)obj).m_nAllowedExchangeConfig);
        }

        /// <summary>
        /// Method to check the hashcode of the current object.
        /// Provides a direct access to the private member variable.
        /// </summary>
        /// <returns>Integer</returns>
        public override int GetHashCode()
        {
            // The hash follows the long, so equal values hash alike and dictionary lookups agree
            // with Equals.
            return m_nAllowedExchangeConfig.GetHashCode();
        }

        /// <summary>
        /// Method to compare equality for op1==op2, where op1 & op2
        /// are both Object of type OMSAllowedExchangeConfiguration.
        /// </summary>
        /// <param name="stOMSAllowedExchangeConfig1">First OMSAllowedExchangeConfiguration</param>
        /// <param name="stOMSAllowedExchangeConfig2">Second OMSAllowedExchangeConfiguration</param>
        /// <returns>True/False</returns>
        static public bool operator ==(OMSAllowedExchangeConfiguration stOMSAllowedExchangeConfig1, OMSAllowedExchangeConfiguration stOMSAllowedExchangeConfig2)
        {
            return (stOMSAllowedExchangeConfig1.m_nAllowedExchangeConfig == stOMSAllowedExchangeConfig2.m_nAllowedExchangeConfig);
        }

        /// <summary>
        /// Method to compare inequality for op1!=op2, where op1 & op2
        /// are both Object of type OMSAllowedExchangeConfiguration.
        /// </summary>
        /// <param name="stOMSAllowedExchangeConfig1">First OMSAllowedExchangeConfiguration</param>
        /// <param name="stOMSAllowedExchangeConfig2">Second OMSAllowedExchangeConfiguration</param>
        /// <returns>True/False</returns>
        static public bool operator !=(OMSAllowedExchangeConfiguration stOMSAllowedExchangeConfig1, OMSAllowedExchangeConfiguration stOMSAllowedExchangeConfig2)
        {
            return (stOMSAllowedExchangeConfig1.m_nAllowedExchangeConfig != stOMSAllowedExchangeConfig2.m_nAllowedExchangeConfig);
        }

        /// <summary>
        /// Provides String Representation for OMSAllowedExchangeConfiguration
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            return String.Format("{0}", m_nAllowedExchangeConfig);
        }

        /// <summary>
        /// Returns OMSAllowedExchangeConfiguration
        /// </summary>
        /// <param name="sAllowedExchangeConfiguration"></param>
        /// <returns></returns>
        public static OMSAllowedExchangeConfiguration Parse(string sAllowedExchangeConfiguration)
        {
            // Int64.Parse throws on null, on non-numeric text and on numbers outside the long
            // range; no fallback value is produced. Surrounding whitespace and a leading sign are
            // accepted.
            return new OMSAllowedExchangeConfiguration(Int64.Parse(sAllowedExchangeConfiguration));
        }

        /// <summary>
        /// Returns a string representing the value for writing into the database.
        /// </summary>
        /// <returns>String</returns>
        public string ToDBString()
        {
            // Writes plain decimal digits, for example 12 becomes "12", which is the form Parse
            // reads back.
            return m_nAllowedExchangeConfig.ToString();
        }
        #endregion
    }
}

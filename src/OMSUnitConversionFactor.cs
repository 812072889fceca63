/*
 * Wraps a double-precision unit conversion factor in a value type that behaves like a number: it
 * has implicit conversions both ways, full comparison and arithmetic operators, and culture-aware
 * text. Every arithmetic operator unwraps both operands, applies the double operation, and wraps
 * the result in a new value. Display text and Parse use the current culture, while ToDBString
 * always uses the invariant culture.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSUnitConversionFactor : IDBInterface
    {
        /// <summary>
        /// Stored as a double, so factors such as 0.1 are binary approximations.
        /// </summary>
        private double m_nUnitConversionFactor;

        public OMSUnitConversionFactor(double nUnitConversionFactor)
        {
            m_nUnitConversionFactor = nUnitConversionFactor;
        }

        static public implicit operator OMSUnitConversionFactor(double nUnitConversionFactor)
        {
            return new OMSUnitConversionFactor(nUnitConversionFactor);
        }

        static public implicit operator double(OMSUnitConversionFactor stOMSUnitConversionFactor)
        {
            return stOMSUnitConversionFactor.m_nUnitConversionFactor;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!(obj is OMSUnitConversionFactor))
                return false;

            // This is an exact double comparison, so 0.1 + 0.2 gives 0.30000000000000004, which
            // does not equal a factor of 0.3.
            return (this.m_nUnitConversionFactor == ((OMSUnitConversionFactor)obj).m_nUnitConversionFactor);
        }

        public override int GetHashCode()
        {
            return m_nUnitConversionFactor.GetHashCode();
        }

        static public bool operator ==(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            return (stOMSUnitConversionFactor1.m_nUnitConversionFactor == stOMSUnitConversionFactor2.m_nUnitConversionFactor);
        }

        static public bool operator !=(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            return (stOMSUnitConversionFactor1.m_nUnitConversionFactor != stOMSUnitConversionFactor2.m_nUnitConversionFactor);
        }

        /// <summary>
        /// Comparisons follow IEEE rules, so if either side is NaN, &lt;, &lt;=, &gt; and &gt;= all
        /// return false.
        /// </summary>
        static public bool operator <(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            return (stOMSUnitConversionFactor1.m_nUnitConversionFactor < stOMSUnitConversionFactor2.m_nUnitConversionFactor);
        }

        static public bool operator <=(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            return (stOMSUnitConversionFactor1.m_nUnitConversionFactor <= stOMSUnitConversionFactor2.m_nUnitConversionFactor);
        }

        static public bool operator >(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            return (stOMSUnitConversionFactor1.m_nUnitConversionFactor > stOMSUnitConversionFactor2.m_nUnitConversionFactor);
        }

        static public bool operator >=(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            return (stOMSUnitConversionFactor1.m_nUnitConversionFactor >= stOMSUnitConversionFactor2.m_nUnitConversionFactor);
        }

        static public OMSUnitConversionFactor operator +(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            double nUnitConversionFactor = stOMSUnitConversionFactor1.m_nUnitConversionFactor + stOMSUnitConversionFactor2.m_nUnitConversionFactor;
            return new OMSUnitConversionFactor(nUnitConversionFactor);
        }

        static public OMSUnitConversionFactor operator -(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            double nUnitConversionFactor = stOMSUnitConversionFactor1.m_nUnitConversionFactor - stOMSUnitConversionFactor2.m_nUnitConversionFactor;
            return new OMSUnitConversionFactor(nUnitConversionFactor);
        }

        static public OMSUnitConversionFactor operator *(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            double nUnitConversionFactor = stOMSUnitConversionFactor1.m_nUnitConversionFactor * stOMSUnitConversionFactor2.m_nUnitConversionFactor;
            return new OMSUnitConversionFactor(nUnitConversionFactor);
        }

        /// <summary>
        /// Division by a zero factor does not throw: 3 / 0 gives positive infinity, and 0 / 0 gives
        /// NaN.
        /// </summary>
        static public OMSUnitConversionFactor operator /(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            double nUnitConversionFactor = stOMSUnitConversionFactor1.m_nUnitConversionFactor / stOMSUnitConversionFactor2.m_nUnitConversionFactor;
            return new OMSUnitConversionFactor(nUnitConversionFactor);
        }

        /// <summary>
        /// The remainder takes the dividend's sign, so 7.5 % 2 is 1.5 and -7.5 % 2 is -1.5.
        /// </summary>
        static public OMSUnitConversionFactor operator %(OMSUnitConversionFactor stOMSUnitConversionFactor1, OMSUnitConversionFactor stOMSUnitConversionFactor2)
        {
            double nUnitConversionFactor = stOMSUnitConversionFactor1.m_nUnitConversionFactor % stOMSUnitConversionFactor2.m_nUnitConversionFactor;
            return new OMSUnitConversionFactor(nUnitConversionFactor);
        }

        static public OMSUnitConversionFactor operator ++(OMSUnitConversionFactor stOMSUnitConversionFactor)
        {
            // The increment changes only the parameter copy, and the compiler assigns the returned
            // value back to the operand, so a factor of 1.25 becomes 2.25.
            double nUnitConversionFactor = ++stOMSUnitConversionFactor.m_nUnitConversionFactor;
            return new OMSUnitConversionFactor(nUnitConversionFactor);
        }

        static public OMSUnitConversionFactor operator --(OMSUnitConversionFactor stOMSUnitConversionFactor)
        {
            double nUnitConversionFactor = --stOMSUnitConversionFactor.m_nUnitConversionFactor;
            return new OMSUnitConversionFactor(nUnitConversionFactor);
        }

        /// <summary>
        /// Formats with the current culture, so 1.5 appears as "1,5" under a culture whose decimal
        /// separator is a comma.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", m_nUnitConversionFactor);
        }

        /// <summary>
        /// Double.Parse also uses the current culture, so under a culture that uses a period for
        /// grouping, "1.5" reads as 15. Text that is not a number throws FormatException.
        /// </summary>
        public static OMSUnitConversionFactor Parse(string sUnitConversionFactor)
        {
            return new OMSUnitConversionFactor(Double.Parse(sUnitConversionFactor));
        }

        public string ToDBString()
        {
            // The invariant culture always writes a period as the decimal separator, so 1.5 is
            // written "1.5" whatever the current culture.
            return m_nUnitConversionFactor.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

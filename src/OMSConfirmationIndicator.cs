/*
 * Wraps a 16-bit confirmation indicator in a value type that converts implicitly to and from
 * Int16, is equal only when the wrapped numbers match, and renders the number as text for database
 * use. It has no parsing or ordering, so callers build values from Int16 directly.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSConfirmationIndicator : IDBInterface
    {
        private Int16 m_nConfirmationIndicator;

        public OMSConfirmationIndicator(Int16 nConfirmationIndicator)
        {
            m_nConfirmationIndicator = nConfirmationIndicator;
        }

        static public implicit operator OMSConfirmationIndicator(Int16 nConfirmationIndicator)
        {
            return new OMSConfirmationIndicator(nConfirmationIndicator);
        }

        static public implicit operator Int16(OMSConfirmationIndicator stOMSConfirmationIndicator)
        {
            return stOMSConfirmationIndicator.m_nConfirmationIndicator;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // The type test comes before any value comparison, so a boxed Int16 holding the same
            // number returns false.
            if (!(obj is OMSConfirmationIndicator))
                return false;

            return (m_nConfirmationIndicator == ((OMSConfirmationIndicator)obj).m_nConfirmationIndicator);
        }

        public override int GetHashCode()
        {
            return m_nConfirmationIndicator.GetHashCode();
        }

        static public bool operator ==(OMSConfirmationIndicator stOMSConfirmationIndicator1, OMSConfirmationIndicator stOMSConfirmationIndicator2)
        {
            return (stOMSConfirmationIndicator1.m_nConfirmationIndicator == stOMSConfirmationIndicator2.m_nConfirmationIndicator);
        }

        static public bool operator !=(OMSConfirmationIndicator stOMSConfirmationIndicator1, OMSConfirmationIndicator stOMSConfirmationIndicator2)
        {
            return (stOMSConfirmationIndicator1.m_nConfirmationIndicator != stOMSConfirmationIndicator2.m_nConfirmationIndicator);
        }

        public override string ToString()
        {
            return string.Format("{0}", m_nConfirmationIndicator);
        }

        /// <summary>
        /// Emits the bare, unquoted number, so an indicator of 3 becomes "3".
        /// </summary>
        public string ToDBString()
        {
            return m_nConfirmationIndicator.ToString();
        }
    }
}

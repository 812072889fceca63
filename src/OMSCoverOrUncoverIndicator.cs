/*
 * Wraps a single indicator character and converts implicitly to and from char, so it can be used
 * wherever a char is expected. Equality, hashing and the char comparison operators all go by the
 * raw character code, so 'C' and 'c' differ. No set of allowed characters is checked; any char can
 * be stored, including the default '\0'.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

namespace RENBEMEX.OMS
{
    namespace DataTypes
    {
        [Serializable]
        public struct OMSCoverOrUncoverIndicator : IDBInterface
        {
            /// <summary>
            /// A default-constructed instance holds '\0', not a blank.
            /// </summary>
            private char m_cCoverOrUncoverIndicator;

            public OMSCoverOrUncoverIndicator(char cCoverOrUncoverIndicator)
            {
                m_cCoverOrUncoverIndicator = cCoverOrUncoverIndicator;
            }

            public static implicit operator OMSCoverOrUncoverIndicator(char cCoverOrUncoverIndicator)
            {
                return new OMSCoverOrUncoverIndicator(cCoverOrUncoverIndicator);
            }

            public static implicit operator char(OMSCoverOrUncoverIndicator stOMSCoverOrUncoverIndicator)
            {
                return stOMSCoverOrUncoverIndicator.m_cCoverOrUncoverIndicator;
            }

            public override bool Equals(object obj)
            {
                if ((obj == null) || !(obj is OMSCoverOrUncoverIndicator))
                    return false;
                return m_cCoverOrUncoverIndicator == ((OMSCoverOrUncoverIndicator)obj).m_cCoverOrUncoverIndicator;
            }

            public override int GetHashCode()
            {
                // Gives the same hash as the bare char, so equal wrappers and equal chars hash
                // alike.
                return m_cCoverOrUncoverIndicator.GetHashCode();
            }

            public static bool operator ==(OMSCoverOrUncoverIndicator stOMSCoverOrUncoverIndicator1, OMSCoverOrUncoverIndicator stOMSCoverOrUncoverIndicator2)
            {
                return stOMSCoverOrUncoverIndicator1.m_cCoverOrUncoverIndicator == stOMSCoverOrUncoverIndicator2.m_cCoverOrUncoverIndicator;
            }

            public static bool operator ==(OMSCoverOrUncoverIndicator stOMSCoverOrUncoverIndicator, char cCoverOrUncoverIndicator)
            {
                return stOMSCoverOrUncoverIndicator.m_cCoverOrUncoverIndicator == cCoverOrUncoverIndicator;
            }

            public static bool operator !=(OMSCoverOrUncoverIndicator stOMSCoverOrUncoverIndicator1, OMSCoverOrUncoverIndicator stOMSCoverOrUncoverIndicator2)
            {
                return stOMSCoverOrUncoverIndicator1.m_cCoverOrUncoverIndicator != stOMSCoverOrUncoverIndicator2.m_cCoverOrUncoverIndicator;
            }

            public static bool operator !=(OMSCoverOrUncoverIndicator stOMSCoverOrUncoverIndicator, char cCoverOrUncoverIndicator)
            {
                return stOMSCoverOrUncoverIndicator.m_cCoverOrUncoverIndicator != cCoverOrUncoverIndicator;
            }

            public override string ToString()
            {
                // Returns a one-character string; for the default '\0' this is a string of length
                // one, not an empty string.
                return m_cCoverOrUncoverIndicator.ToString();
            }

            public string ToDBString()
            {
                // Identical to ToString, so the database form is the character itself with no
                // quoting or padding.
                return m_cCoverOrUncoverIndicator.ToString();
            }
        }
    }
}

/*
 * Wraps one event-state character and converts implicitly to and from char, so existing char
 * comparisons keep working. Equals and each comparison operator look only at the raw character
 * code. No list of valid states is enforced, so any character is accepted, including the default
 * '\0'.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

namespace RENBEMEX.OMS
{
    namespace DataTypes
    {
        [Serializable]
        public struct OMSOperationEventState : IDBInterface
        {
            /// <summary>
            /// Defaults to '\0' for a default-constructed instance or a fresh array element.
            /// </summary>
            private char m_cOperationEventState;

            public OMSOperationEventState(char cOperationEventState)
            {
                m_cOperationEventState = cOperationEventState;
            }

            public static implicit operator OMSOperationEventState(char cOperationEventState)
            {
                return new OMSOperationEventState(cOperationEventState);
            }

            public static implicit operator char(OMSOperationEventState stOMSOperationEventState)
            {
                return stOMSOperationEventState.m_cOperationEventState;
            }

            public override bool Equals(object obj)
            {
                if ((obj == null) || !(obj is OMSOperationEventState))
                    return false;
                // The type check runs first, so a boxed char with the same code still returns
                // false; only the == overload that takes a char compares against a bare char.
                return m_cOperationEventState == ((OMSOperationEventState)obj).m_cOperationEventState;
            }

            public override int GetHashCode()
            {
                // Hashes like the bare char, consistent with Equals.
                return m_cOperationEventState.GetHashCode();
            }

            public static bool operator ==(OMSOperationEventState stOMSOperationEventState1, OMSOperationEventState stOMSOperationEventState2)
            {
                return stOMSOperationEventState1.m_cOperationEventState == stOMSOperationEventState2.m_cOperationEventState;
            }

            public static bool operator ==(OMSOperationEventState stOMSOperationEventState, char cOperationEventState)
            {
                // Lets callers compare with a literal such as 'A' without converting first.
                return stOMSOperationEventState.m_cOperationEventState == cOperationEventState;
            }

            public static bool operator !=(OMSOperationEventState stOMSOperationEventState1, OMSOperationEventState stOMSOperationEventState2)
            {
                return stOMSOperationEventState1.m_cOperationEventState != stOMSOperationEventState2.m_cOperationEventState;
            }

            public static bool operator !=(OMSOperationEventState stOMSOperationEventState, char cOperationEventState)
            {
                return stOMSOperationEventState.m_cOperationEventState != cOperationEventState;
            }

            public override string ToString()
            {
                return m_cOperationEventState.ToString();
            }

            public string ToDBString()
            {
                // Produces the one-character string for storage, the same output as ToString.
                return m_cOperationEventState.ToString();
            }
        }
    }
}

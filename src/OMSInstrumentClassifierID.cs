/*
 * Wraps an integer classifier id so it carries its own type while still converting implicitly to
 * and from int. Equality, hashing and ordering all use the integer value alone, and both text
 * forms print it in decimal. Parse and CompareTo accept only well-formed input and throw
 * otherwise.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

namespace RENBEMEX.OMS
{
    namespace DataTypes
    {
        [Serializable]
        public struct OMSInstrumentClassifierID : IDBInterface, IComparable
        {
            private int m_nInstrumentClassifierID;

            public OMSInstrumentClassifierID(int nInstrumentClassifierID)
            {
                m_nInstrumentClassifierID = nInstrumentClassifierID;
            }

            public static implicit operator OMSInstrumentClassifierID(int nInstrumentClassifier)
            {
                return new OMSInstrumentClassifierID(nInstrumentClassifier);
            }

            public static implicit operator int(OMSInstrumentClassifierID stOMSInstrumentClassifier)
            {
                return stOMSInstrumentClassifier.m_nInstrumentClassifierID;
            }

            public override bool Equals(object obj)
            {
                if ((obj == null) || !(obj is OMSInstrumentClassifierID))
                    return false;
                return m_nInstrumentClassifierID == ((OMSInstrumentClassifierID)obj).m_nInstrumentClassifierID;
            }

            public override int GetHashCode()
            {
                return m_nInstrumentClassifierID.GetHashCode();
            }

            public static bool operator ==(OMSInstrumentClassifierID stOMSInstrumentClassifierID1, OMSInstrumentClassifierID stOMSInstrumentClassifierID2)
            {
                return stOMSInstrumentClassifierID1.m_nInstrumentClassifierID == stOMSInstrumentClassifierID2.m_nInstrumentClassifierID;
            }

            public static bool operator !=(OMSInstrumentClassifierID stOMSInstrumentClassifierID1, OMSInstrumentClassifierID stOMSInstrumentClassifierID2)
            {
                return stOMSInstrumentClassifierID1.m_nInstrumentClassifierID != stOMSInstrumentClassifierID2.m_nInstrumentClassifierID;
            }

            public override string ToString()
            {
                // Formats the int with the current culture, e.g. 42 becomes "42".
                return string.Format("{0}", m_nInstrumentClassifierID);
            }

            public static OMSInstrumentClassifierID Parse(string sOMSInstrumentClassifierID)
            {
                // int.Parse uses the current culture and throws on null, on non-numeric text such
                // as "12a", and on values beyond Int32 range such as "3000000000".
                return new OMSInstrumentClassifierID(int.Parse(sOMSInstrumentClassifierID));
            }

            public string ToDBString()
            {
                return m_nInstrumentClassifierID.ToString();
            }

            #region IComparable Members

            public int CompareTo(object obj)
            {
                // This unboxing cast throws for any argument that is not a boxed
                // OMSInstrumentClassifierID, null included, so a collection of mixed types cannot
                // be sorted with it.
                OMSInstrumentClassifierID o = (OMSInstrumentClassifierID)obj;
                // Delegates to Int32.CompareTo, so ids 5 and 12 sort with 5 first: numeric order,
                // not text order.
                return (m_nInstrumentClassifierID.CompareTo(o.m_nInstrumentClassifierID));
            }

            #endregion

        }
    }
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Wraps a single Char operation code. Any character is stored unchanged, including the '\0'
    /// held by a default instance. Equality and hashing use that character alone.
    /// </summary>
    [Serializable]
    public struct OMSInformationChangeOperationID : IDBInterface
    {
        private Char m_cInformationChangeOperationID;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cInformationChangeOperationID"></param>
        public OMSInformationChangeOperationID(Char cInformationChangeOperationID)
        {
            m_cInformationChangeOperationID = cInformationChangeOperationID;
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts a Char into
        /// an OMSInformationChangeOperationID, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSInformationChangeOperationID changeOpObj = 'A';
        ///	
        ///	Consequently, the above operator overload will convert 'A' into a 
        ///	OMSInformationChangeOperationID type and assign it to the object changeOpObj.
        /// </summary>
        /// <param name="cInformationChangeOperationID"></param>
        /// <returns></returns>
        public static implicit operator OMSInformationChangeOperationID(Char cInformationChangeOperationID)
        {
            return new OMSInformationChangeOperationID(cInformationChangeOperationID);
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an OMSInformationChangeOperationID into
        /// a Char, to be used while the former is assigned to the Char.
        /// 
        ///	For example, 
        ///	OMSInformationChangeOperationID changeOpObj;
        ///	
        ///	Char changeOp = changeOpObj;
        ///	
        ///	Consequently, the above operator overload will convert changeOpObj into a 
        ///	Char type and assign it to the object changeOp.
        /// </summary>
        /// <param name="stOMSInformationChangeOperationID"></param>
        /// <returns></returns>
        public static implicit operator Char(OMSInformationChangeOperationID stOMSInformationChangeOperationID)
        {
            return stOMSInformationChangeOperationID.m_cInformationChangeOperationID;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSInformationChangeOperationID))
            {
                return false;
            }

            // Only another OMSInformationChangeOperationID compares equal here. A boxed Char
            // returns false, even though the Char overload of == accepts a Char directly.
            return (this.m_cInformationChangeOperationID == ((OMSInformationChangeOperationID)obj).m_cInformationChangeOperationID);
        }

        public override int GetHashCode()
        {
            return m_cInformationChangeOperationID.GetHashCode();        
        }

        /// <summary>
        /// This function overloads the == operator to check whether two OMSInformationChangeOperationID are
        /// equal.
        /// </summary>
        /// <param name="stOMSInformationChangeOperationID1"></param>
        /// <param name="stOMSInformationChangeOperationID2"></param>
        /// <returns></returns>
        public static bool operator ==(OMSInformationChangeOperationID stOMSInformationChangeOperationID1, OMSInformationChangeOperationID stOMSInformationChangeOperationID2)
        {
            return (stOMSInformationChangeOperationID1.m_cInformationChangeOperationID == stOMSInformationChangeOperationID2.m_cInformationChangeOperationID);
        }

        public static bool operator ==(OMSInformationChangeOperationID stOMSInformationChangeOperationID, Char cInformationChangeOperationID)
        {
            // Compares by UTF-16 code unit, so the match is case-sensitive: 'a' does not equal
            // 'A'.
            return (stOMSInformationChangeOperationID.m_cInformationChangeOperationID == cInformationChangeOperationID);
        }


        /// <summary>
        /// This function overloads the != operator to check whether two OMSInformationChangeOperationIDs are
        /// not equal.
        /// </summary>
        /// <param name="stOMSInformationChangeOperationID1"></param>
        /// <param name="stOMSInformationChangeOperationID2"></param>
        /// <returns></returns>
        public static bool operator !=(OMSInformationChangeOperationID stOMSInformationChangeOperationID1, OMSInformationChangeOperationID stOMSInformationChangeOperationID2)
        {
            return (stOMSInformationChangeOperationID1.m_cInformationChangeOperationID != stOMSInformationChangeOperationID2.m_cInformationChangeOperationID);
        }

        public static bool operator !=(OMSInformationChangeOperationID stOMSInformationChangeOperationID, Char cInformationChangeOperationID)
        {
            // Kept as the exact negation of the Char overload of ==, since C# requires == and !=
            // to be declared in pairs.
            return (stOMSInformationChangeOperationID.m_cInformationChangeOperationID != cInformationChangeOperationID);
        }

        public override string ToString()
        {
            // Always returns a one-character string, the same text ToDBString writes. A default
            // instance gives a string holding '\0', not an empty string.
            return m_cInformationChangeOperationID.ToString();
        }

        public string ToDBString()
        {
            return m_cInformationChangeOperationID.ToString();
        }
        
    }
}

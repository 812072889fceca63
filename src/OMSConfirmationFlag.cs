using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Wraps one Int16 confirmation flag. Equality and hashing use that value alone, and a default
    /// instance holds 0. Any Int16 is stored as given, and there is no Parse, so text must be
    /// converted to Int16 first.
    /// </summary>
    [Serializable]
    public struct OMSConfirmationFlag : IDBInterface
    {
        private Int16 m_nConfirmationFlag;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="nConfirmationFlag"></param>
        public OMSConfirmationFlag(Int16 nConfirmationFlag)
        {
            m_nConfirmationFlag = nConfirmationFlag;
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an Int16 into
        /// an OMSConfirmationFlag, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSConfirmationFlag confFlagObj = 14;
        ///	
        ///	Consequently, the above operator overload will convert 14 into a 
        ///	OMSConfirmationFlag type and assign it to the object confFlagObj.
        /// </summary>
        /// <param name="nConfirmationFlag"></param>
        /// <returns></returns>
        public static implicit operator OMSConfirmationFlag(Int16 nConfirmationFlag)
        {
            return new OMSConfirmationFlag(nConfirmationFlag);

        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an OMSConfirmationFlag into
        /// an Int16, to be used while the former is assigned to the Int16.
        /// 
        ///	For example, 
        ///	OMSConfirmationFlag confFlagObj;
        ///	
        ///	Int16 status = confFlagObj;
        ///	
        ///	Consequently, the above operator overload will convert confFlagObj into a 
        ///	Int16 type and assign it to the object status.
        /// </summary>
        /// <param name="stOMSConfirmationFlag"></param>
        /// <returns></returns>
        public static implicit operator Int16(OMSConfirmationFlag stOMSConfirmationFlag)
        {
            return stOMSConfirmationFlag.m_nConfirmationFlag;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSConfirmationFlag))
            {
                return false;
            }

            // Only another OMSConfirmationFlag compares equal. A boxed Int16 with the same value
            // returns false.
            return (this.m_nConfirmationFlag == ((OMSConfirmationFlag)obj).m_nConfirmationFlag);

        }

        public override int GetHashCode()
        {
            // Hashes the compared value, so equal flags always share a hash code.
            return m_nConfirmationFlag.GetHashCode();        
        }

        /// <summary>
        /// This function overloads the == operator to check whether two OMSConfirmationFlag's are
        /// equal.
        /// </summary>
        /// <param name="stOMSConfFlag1"></param>
        /// <param name="stOMSConfFlag2"></param>
        /// <returns></returns>
        public static bool operator ==(OMSConfirmationFlag stOMSConfFlag1, OMSConfirmationFlag stOMSConfFlag2)
        {
            return ( stOMSConfFlag1.m_nConfirmationFlag == stOMSConfFlag2.m_nConfirmationFlag );
        }



        /// <summary>
        /// This function overloads the != operator to check whether two OMSConfirmationFlag's are
        /// not equal.
        /// </summary>
        /// <param name="stOMSConfFlag1"></param>
        /// <param name="stOMSConfFlag2"></param>
        /// <returns></returns>
		public static bool operator !=(OMSConfirmationFlag stOMSConfFlag1, OMSConfirmationFlag stOMSConfFlag2)
        {
            return ( stOMSConfFlag1.m_nConfirmationFlag != stOMSConfFlag2.m_nConfirmationFlag );
        }

        public override string ToString()
        {
			// Gives the same text as ToDBString, since both format the Int16 with the current
			// culture.
			return string.Format("{0}",m_nConfirmationFlag);
		}


        public string ToDBString()
        {
            return m_nConfirmationFlag.ToString();
		}


    }
}

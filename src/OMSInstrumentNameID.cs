using System;



namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Wraps one Int32. Equality, hashing and ordering use that value alone, and a default instance
    /// holds 0.
    /// </summary>
    [Serializable]
    public struct OMSInstrumentNameID : IDBInterface, IComparable
    {
        /// <summary>
        /// Both implicit conversions are lossless, so any Int32 round-trips unchanged.
        /// </summary>
        private Int32 m_nInstrumentClassifierID;

        public OMSInstrumentNameID(Int32 nInstrumentClassifierID)
        {
            m_nInstrumentClassifierID = nInstrumentClassifierID;
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an Int32 into
        /// an OMSInstrumentNameID, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSInstrumentNameID instIDObj = 14;
        ///	
        ///	Consequently, the above operator overload will convert 14 into a 
        ///	OMSInstrumentNameID type and assign it to the object instIDObj.
        /// </summary>
        /// <param name="nInstrumentClassifier"></param>
        /// <returns></returns>
        public static implicit operator OMSInstrumentNameID(Int32 nInstrumentClassifier)
        {
            return new OMSInstrumentNameID(nInstrumentClassifier);
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an OMSInstrumentNameID into
        /// an Int32, to be used while the former is assigned to the Int32.
        /// 
        ///	For example, 
        ///	OMSInstrumentNameID instIDObj;
        ///	
        ///	Int32 instr = instIDObj;
        ///	
        ///	Consequently, the above operator overload will convert instIDObj into a 
        ///	Int32 type and assign it to the object instr.
        /// </summary>
        /// <param name="stOMSInstrumentClassifier"></param>
        /// <returns></returns>
        public static implicit operator Int32(OMSInstrumentNameID stOMSInstrumentClassifier)
        {
            return stOMSInstrumentClassifier.m_nInstrumentClassifierID;

        }

        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSInstrumentNameID))
            {
                return false;
            }

            return (this.m_nInstrumentClassifierID == ((OMSInstrumentNameID)obj).m_nInstrumentClassifierID);
        }

        public override int GetHashCode()
        {
            return m_nInstrumentClassifierID.GetHashCode();        
        }

        /// <summary>
        /// This function overloads the == operator to check whether two OMSInstrumentName's are
        /// equal.
        /// </summary>
        /// <param name="stOMSInstrumentNameID1"></param>
        /// <param name="stOMSInstrumentNameID2"></param>
        /// <returns></returns>
        public static bool operator ==(OMSInstrumentNameID stOMSInstrumentNameID1, OMSInstrumentNameID stOMSInstrumentNameID2)
        {
            return (stOMSInstrumentNameID1.m_nInstrumentClassifierID == stOMSInstrumentNameID2.m_nInstrumentClassifierID);
        }



        /// <summary>
        /// This function overloads the != operator to check whether two OMSInstrumentName's are
        /// not equal.
        /// </summary>
        /// <param name="stOMSInstrumentNameID1"></param>
        /// <param name="stOMSInstrumentNameID2"></param>
        /// <returns></returns>
		public static bool operator !=(OMSInstrumentNameID stOMSInstrumentNameID1, OMSInstrumentNameID stOMSInstrumentNameID2)
        {
            return ( stOMSInstrumentNameID1.m_nInstrumentClassifierID != stOMSInstrumentNameID2.m_nInstrumentClassifierID );
        }



        public override string ToString()
        {
			// Gives the same text as ToDBString, since both format the Int32 with the current
			// culture.
			return string.Format("{0}",m_nInstrumentClassifierID);
        }

        public static OMSInstrumentNameID Parse(string sOMSInstrumentNameID)
        {
            // Accepts only text within the Int32 range: "42" gives 42, "3000000000" throws
            // OverflowException and null throws ArgumentNullException.
            return new OMSInstrumentNameID(Int32.Parse(sOMSInstrumentNameID));
        }

        public string ToDBString()
        {
            return m_nInstrumentClassifierID.ToString();
        }

        #region IComparable Members

        /// <summary>
        /// This method implements the IComparable method, and must be implemented that
        /// the OMSInstrumentNameID can be used in a sortable CollectionsBase
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            // The argument must be a boxed OMSInstrumentNameID. Unboxing a boxed Int32 or any
            // other type throws InvalidCastException, and null throws NullReferenceException.
            OMSInstrumentNameID pair = (OMSInstrumentNameID)obj;           

            // Orders by the numeric value, so 9 sorts before 10 and negatives before 0.
            return this.m_nInstrumentClassifierID.CompareTo(pair.m_nInstrumentClassifierID);
        }

        #endregion

    }
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Wraps one Int16 auction number. Equality and hashing use that value alone, and a default
    /// instance holds 0. Unlike OMSAlertLevel it has no ordering, so it cannot be sorted through
    /// IComparable.
    /// </summary>
    [Serializable]
    public struct OMSAuctionNumber : IDBInterface
    {
        /// <summary>
        /// Both implicit conversions are lossless, so any Int16, including 0 and negatives, is
        /// accepted as it stands.
        /// </summary>
        private Int16 m_nAuctionNumber;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="nAuctionNumber"></param>
        public OMSAuctionNumber(Int16 nAuctionNumber)
        {
            m_nAuctionNumber = nAuctionNumber;
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an Int16 into
        /// an OMSAuctionNumber, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSAuctionNumber auctionNumberObj = 14;
        ///	
        ///	Consequently, the above operator overload will convert 14 into a 
        ///	OMSAuctionNumber type and assign it to the object auctionNumberObj.
        /// </summary>
        /// <param name="nAuctionNumber"></param>
        /// <returns></returns>
        public static implicit operator OMSAuctionNumber(Int16 nAuctionNumber)
        {
            return new OMSAuctionNumber(nAuctionNumber);
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an OMSAuctionNumber into
        /// an Int16, to be used while the former is assigned to the Int16.
        /// 
        ///	For example, 
        ///	OMSAuctionNumber auctionNumberObj;
        ///	
        ///	Int16 qnty = auctionNumberObj;
        ///	
        ///	Consequently, the above operator overload will convert auctionNumberObj into a 
        ///	Int16 type and assign it to the object qnty.
        /// </summary>
        /// <param name="stOMSAuctionNumber"></param>
        /// <returns></returns>
        public static implicit operator Int16(OMSAuctionNumber stOMSAuctionNumber)
        {
            return stOMSAuctionNumber.m_nAuctionNumber;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSAuctionNumber))
            {
                return false;
            }

            // Only another OMSAuctionNumber compares equal. A boxed Int16 with the same value
            // returns false.
            return (this.m_nAuctionNumber == ((OMSAuctionNumber)obj).m_nAuctionNumber);

        }

        public override int GetHashCode()
        {
            return m_nAuctionNumber.GetHashCode();
        }

        /// <summary>
        /// This function overloads the == operator to check whether two OMSAuctionNumbers are
        /// equal.
        /// </summary>
        /// <param name="stOMSAuctionNumber1"></param>
        /// <param name="stOMSAuctionNumber2"></param>
        /// <returns></returns>
        public static bool operator ==(OMSAuctionNumber stOMSAuctionNumber1, OMSAuctionNumber stOMSAuctionNumber2)
        {
            return (stOMSAuctionNumber1.m_nAuctionNumber == stOMSAuctionNumber2.m_nAuctionNumber);
        }

        /// <summary>
        /// This function overloads the != operator to check whether two OMSAuctionNumbers are
        /// not equal.
        /// </summary>
        /// <param name="stOMSAuctionNumber1"></param>
        /// <param name="stOMSAuctionNumber2"></param>
        /// <returns></returns>
        public static bool operator !=(OMSAuctionNumber stOMSAuctionNumber1, OMSAuctionNumber stOMSAuctionNumber2)
        {
            return (stOMSAuctionNumber1.m_nAuctionNumber != stOMSAuctionNumber2.m_nAuctionNumber);
        }

        public override string ToString()
        {
            // Gives the same text as ToDBString, since both format the Int16 with the current
            // culture.
            return string.Format("{0}", m_nAuctionNumber);
        }

        public string ToDBString()
        {
            return m_nAuctionNumber.ToString();
        }


        public static OMSAuctionNumber Parse(string sAuctionNumber)
        {
            // Accepts only text within the Int16 range: "12" gives 12, "40000" throws
            // OverflowException and null throws ArgumentNullException.
            return new OMSAuctionNumber(Int16.Parse(sAuctionNumber));
        }


    }
}

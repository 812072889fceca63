using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Wraps one Int16 alert level. Equality, hashing and ordering all use that value alone, and a
    /// default instance holds 0.
    /// </summary>
    [Serializable]
    public struct OMSAlertLevel : IDBInterface, IComparable, IConvertible
    {
        /// <summary>
        /// Both implicit conversions are lossless, so any Int16 round-trips unchanged. No range
        /// beyond -32768..32767 is enforced here.
        /// </summary>
        private Int16	m_nAlertLevel;
			
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="nAlertLevel"></param>
        public OMSAlertLevel(Int16 nAlertLevel)
        {
            m_nAlertLevel = nAlertLevel;
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an Int16 into
        /// an OMSAlertLevel, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSAlertLevel alertLevelObj = 14;
        ///	
        ///	Consequently, the above operator overload will convert 14 into a 
        ///	OMSAlertLevel type and assign it to the object alertLevelObj.
        /// </summary>
        /// <param name="nAlertLevel"></param>
        /// <returns></returns>
        public static implicit operator OMSAlertLevel(Int16 nAlertLevel)
        {
            return new OMSAlertLevel(nAlertLevel);
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an OMSAlertLevel into
        /// an Int16, to be used while the former is assigned to the Int16.
        /// 
        ///	For example, 
        ///	OMSAlertLevel alertLevelObj;
        ///	
        ///	Int16 qnty = alertLevelObj;
        ///	
        ///	Consequently, the above operator overload will convert alertLevelObj into a 
        ///	Int16 type and assign it to the object qnty.
        /// </summary>
        /// <param name="stOMSAlertLevel"></param>
        /// <returns></returns>
        public static implicit operator Int16(OMSAlertLevel stOMSAlertLevel)
        {
            return stOMSAlertLevel.m_nAlertLevel;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSAlertLevel))
            {
                return false;
            }

            // Only another OMSAlertLevel compares equal here. A boxed Int16 with the same value
            // returns false, although CompareTo accepts one.
            return (this.m_nAlertLevel == ((OMSAlertLevel)obj).m_nAlertLevel);

        }

        public override int GetHashCode()
        {
            // Hashes the same Int16 that Equals compares, so equal instances always share a hash
            // code.
            return m_nAlertLevel.GetHashCode();
        }

        /// <summary>
        /// This function overloads the == operator to check whether two OMSAlertLevel's are
        /// equal.
        /// </summary>
        /// <param name="stOMSAlertLevel1"></param>
        /// <param name="stOMSAlertLevel2"></param>
        /// <returns></returns>
        public static bool operator ==(OMSAlertLevel stOMSAlertLevel1, OMSAlertLevel stOMSAlertLevel2)
        {
            return ( stOMSAlertLevel1.m_nAlertLevel == stOMSAlertLevel2.m_nAlertLevel );
        }

        /// <summary>
        /// This function overloads the != operator to check whether two OMSAlertLevel's are
        /// not equal.
        /// </summary>
        /// <param name="stOMSAlertLevel1"></param>
        /// <param name="stOMSAlertLevel2"></param>
        /// <returns></returns>
        public static bool operator !=(OMSAlertLevel stOMSAlertLevel1, OMSAlertLevel stOMSAlertLevel2)
        {
            return ( stOMSAlertLevel1.m_nAlertLevel != stOMSAlertLevel2.m_nAlertLevel );
        }

        public override string ToString()
        {
            // Formats with the current culture, as ToDBString does, so both return the same text
            // for the same value.
            return string.Format("{0}", m_nAlertLevel);
        }

        public static OMSAlertLevel Parse(string sAlertLevel)
        {
            // Throws FormatException for non-numeric text, OverflowException outside the Int16
            // range, and ArgumentNullException for null. For example, "7" gives level 7 and
            // "40000" throws.
            return new OMSAlertLevel(Int16.Parse(sAlertLevel));
        }

        public string ToDBString()
        {
            return m_nAlertLevel.ToString();
		}


        #region IComparable Members

        public int CompareTo(object obj)
        {
            // && binds tighter than ||, so null is rejected first. Any other object is accepted
            // only if it is an OMSAlertLevel or a boxed Int16, so a boxed Int32 such as an untyped
            // literal 5 throws here.
            if (obj == null || !(obj is OMSAlertLevel) && !(obj is Int16))
            {
                throw new InvalidCastException("object is not a OMSAlertLevel.");
            }

            OMSAlertLevel compare;
            if (obj is Int16)
            {
                // Unboxes to Int16 first and then converts, because casting a boxed Int16 straight
                // to OMSAlertLevel would throw InvalidCastException.
                compare = (OMSAlertLevel)((Int16)obj);
            }
            else
            {
                compare = (OMSAlertLevel)obj;
            }

            // Orders by the numeric level, so 3 sorts before 10 and -1 before 0.
            return this.m_nAlertLevel.CompareTo(compare.m_nAlertLevel);

        }

        #endregion

        #region IConvertible Members

        public TypeCode GetTypeCode()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public byte ToByte(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public char ToChar(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public double ToDouble(IFormatProvider provider)
        {
            // Only these numeric conversions and ToString(IFormatProvider) return a value. Each
            // carries the Int16 unchanged.
            return Convert.ToDouble(m_nAlertLevel);
        }

        public Int16 ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(m_nAlertLevel);
        }

        public Int32 ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(m_nAlertLevel);
        }

        public Int64 ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(m_nAlertLevel);
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public float ToSingle(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public String ToString(IFormatProvider provider)
        {
            // Unlike ToString(), the caller's provider picks the culture here.
            return m_nAlertLevel.ToString(provider);
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public UInt16 ToUInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public UInt32 ToUInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public UInt64 ToUInt64(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}

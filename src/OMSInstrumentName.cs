using System;
using System.Runtime.InteropServices;


namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// This structure implements IComparable and IConvertible to support:
    /// 1. Sorting mechanism.
    /// 2. Binary search.
    /// </summary>
    [Serializable]
    public struct OMSInstrumentName : IDBInterface, IComparable, IConvertible
    {

        /// <summary>
        /// Maximum number of stored characters. The marshalled buffer adds one slot for the
        /// terminator, giving 7.
        /// </summary>
        private const Int32 m_nCapacity = 6;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sInstrName;

        /// <summary>
        /// Reports the 6-character limit, not the length of the stored name.
        /// </summary>
        public static Int32 Length
        {
            get
            {
                return m_nCapacity;
            }
        }

        /// <summary>
        /// This is a constructor with a string parameter. If the length of the string exceeds the capacity....
        /// </summary>
        /// <param name="sInstrName"></param>
        public OMSInstrumentName(String sInstrName)
        {
            // Null becomes an empty string, so only a default instance holds null.
            if (sInstrName == null)
            {
                sInstrName = String.Empty;
            }
            // Truncates to 6 characters. For example, "ABCDEFGH" is stored as "ABCDEF".
            m_sInstrName = sInstrName.Substring(0, Math.Min(sInstrName.Length, m_nCapacity));
        }

        /// <summary>
        /// This is a constructor with a array of character as the parameter.
        /// </summary>
        /// <param name="sInstrName"></param>
        public OMSInstrumentName(Char[] sInstrName)
        {
            // A null array is not replaced, so reading its Length throws. Longer arrays keep their
            // first 6 characters.
            m_sInstrName = new string(sInstrName, 0, Math.Min(sInstrName.Length, m_nCapacity));
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts a String into
        /// an OMSInstrumentName, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSInstrumentName instrNameObj = "ACGI";
        ///	
        ///	Consequently, the above operator overload will convert "ACGI" into a 
        ///	OMSInstrumentName type and assign it to the object instrNameObj.
        /// </summary>
        /// <param name="sInstrName"></param>
        /// <returns></returns>
        public static implicit operator OMSInstrumentName(String sInstrName)
        {
            return new OMSInstrumentName(sInstrName);
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts a Char array into
        /// an OMSInstrumentName, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSInstrumentName instrNameObj = charArray;
        ///	
        ///	Consequently, the above operator overload will convert charArray which is of type Char[] into a 
        ///	OMSInstrumentName type and assign it to the object instrNameObj.
        /// </summary>
        /// <param name="sInstrName"></param>
        /// <returns></returns>
        public static implicit operator OMSInstrumentName(Char[] sInstrName)
        {
            return new OMSInstrumentName(sInstrName);
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an OMSInstrumentName into
        /// a String, to be used while the former is assigned to the String.
        /// 
        ///	For example, 
        ///	OMSInstrumentName instrNameObj;
        ///	
        ///	String name = instrNameObj;
        ///	
        ///	Consequently, the above operator overload will convert instrNameObj into a 
        ///	String type and assign it to the object name.
        /// </summary>
        /// <param name="stOMSInstrumentName"></param>
        /// <returns></returns>
        public static implicit operator String(OMSInstrumentName stOMSInstrumentName)
        {
            // A default instance holds null and converts to an empty string.
            if (stOMSInstrumentName.m_sInstrName != null)
            {
                return stOMSInstrumentName.m_sInstrName;
            }
            else
            {
                return "";
            }
        }

        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSInstrumentName))
            {
                return false;
            }

            // Ordinal, case-sensitive equality. A default instance (null) differs from one built
            // from null or "", which holds an empty string.
            return (this.m_sInstrName == ((OMSInstrumentName)obj).m_sInstrName);

        }

        public override int GetHashCode()
        {
            if (this.m_sInstrName != null)
            {
                return this.m_sInstrName.GetHashCode();
            }

            return 0;
        }

        public static bool operator ==(OMSInstrumentName stOMSInstrName1, OMSInstrumentName stOMSInstrName2)
        {
            return (stOMSInstrName1.m_sInstrName == stOMSInstrName2.m_sInstrName);
        }

        /// <summary>
        /// A string of more than 6 characters never matches, because stored names are always
        /// truncated.
        /// </summary>
        public static bool operator ==(OMSInstrumentName stOMSInstrName, String sInstrName)
        {
            return (stOMSInstrName.m_sInstrName == sInstrName);
        }

        public static bool operator !=(OMSInstrumentName stOMSInstrName1, OMSInstrumentName stOMSInstrName2)
        {
            return (stOMSInstrName1.m_sInstrName != stOMSInstrName2.m_sInstrName);
        }

        public static bool operator !=(OMSInstrumentName stOMSInstrName, String sInstrName)
        {
            return (stOMSInstrName.m_sInstrName != sInstrName);
        }

        public override string ToString()
        {

			if (m_sInstrName != null)
			{
				return m_sInstrName;
			}
            else
            {
                return "";
            }

		}


		/// <summary>
		/// Wraps the constructor, so input is truncated and never rejected.
		/// </summary>
		public static OMSInstrumentName Parse(string sInstrumentName)
		{
			return new OMSInstrumentName(sInstrumentName);
		}

        public string ToDBString()
        {
            if (m_sInstrName != null)
            {
                return m_sInstrName;
            }
            else
            {
                return "";
            }
		}


        #region IComparable Members

        /// <summary>
        /// Precondition: o must be a boxed OMSInstrumentName, or the cast throws. The comparison
        /// uses current-culture collation, while the == operators are ordinal. A sort and any later
        /// binary search must therefore run under the same culture to agree. Null sorts first.
        /// </summary>
        public int CompareTo(object o)
        {
            OMSInstrumentName pair = (OMSInstrumentName)o;

            return String.Compare(this.m_sInstrName, pair.m_sInstrName);
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        /// Every IConvertible member except ToString(provider) throws System.Exception.
        /// Convert.ToInt32 and similar calls on this type therefore fail at run time.
        /// </summary>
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
            throw new Exception("The method or operation is not implemented.");
        }

        public Int16 ToInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public Int32 ToInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public Int64 ToInt64(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public float ToSingle(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Convert.ToString(value, provider) reaches this member. The provider is ignored, so the
        /// result equals ToString().
        /// </summary>
        public String ToString(IFormatProvider provider)
        {
            return ToString();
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

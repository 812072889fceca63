/*
 * Holds address text of at most 40 characters as a value type. Longer input is cut when the value
 * is built from a string, from a char array or through an implicit conversion. The text is
 * marshaled as an inline fixed-size string, and equality and hashing go by the stored string. The
 * string conversion, ToString and ToDBString all return the stored text, or an empty string when
 * none is set. Ordering uses culture-aware string comparison.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes 
{
	#region OMSAddressDetails
	/// <summary>
	/// Summary description for OMSAddressDetails.
	/// </summary>
    [Serializable]
    public struct OMSAddressDetails : IDBInterface, IComparable, IConvertible
    {
        /// <summary>
        /// Maximum number of characters kept. The constructors truncate to it, Length exposes it
        /// and the marshaling size is derived from it, so changing it changes all three.
        /// </summary>
        private const int m_nCapacity = 40;

        /// <summary>
        /// ByValTStr marshals the string as an inline character buffer. The extra slot holds the
        /// terminating null, so 40 characters fit in a 41-slot buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sAddrDetails;

        public static int Length
        {
            get { return m_nCapacity; }
        } //Length

        public OMSAddressDetails(string sAddressDetails)
        {
            // Null is turned into an empty string so that Substring below has text to work on.
            if (sAddressDetails == null) sAddressDetails = "";
            // Keeps only the first 40 characters: a 55-character input gives Math.Min(55, 40) = 40
            // and is cut, while a 12-character input gives Math.Min(12, 40) = 12 and is kept
            // whole.
            m_sAddrDetails = sAddressDetails.Substring(0, Math.Min(sAddressDetails.Length, m_nCapacity));
        } //OMSAddressDetails

        public OMSAddressDetails(char[] sAddressDetails)
        {
            // Copies at most the first 40 chars of the array into a new string, so an 8-char array
            // becomes an 8-char string.
            m_sAddrDetails = new string(sAddressDetails, 0, Math.Min(sAddressDetails.Length, m_nCapacity));
        } //OMSAddressDetails

        public static implicit operator OMSAddressDetails(string sAddressDetails)
        {
            return new OMSAddressDetails(sAddressDetails);
        } //string-->OMSAddressDetails

        public static implicit operator OMSAddressDetails(char[] sAddressDetails)
        {
            return new OMSAddressDetails(sAddressDetails);
        } //char[]-->OMSAddressDetails

        public static implicit operator string(OMSAddressDetails stOMSAddressDetails)
        {
            // A default-constructed struct never ran a constructor and holds null, so the
            // conversion returns an empty string for it instead.
            if (stOMSAddressDetails.m_sAddrDetails != null)
                return stOMSAddressDetails.m_sAddrDetails;
            return "";
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSAddressDetails == false) return false;

            // Compares the stored strings by value, so two instances built from the same text are
            // equal.
            return m_sAddrDetails == ((OMSAddressDetails)obj).m_sAddrDetails;
        } //Equals

        public override int GetHashCode()
        {
            // Hashes the stored text so that equal instances hash alike; a null field hashes to 0.
            if (m_sAddrDetails != null)
                return m_sAddrDetails.GetHashCode();
            return 0;
        } //GetHashCode

        public static bool operator ==(OMSAddressDetails stOMSAddrDetails1, OMSAddressDetails stOMSAddrDetails2)
        {
            return (stOMSAddrDetails1.m_sAddrDetails == stOMSAddrDetails2.m_sAddrDetails);
        } //==

        public static bool operator ==(OMSAddressDetails stOMSAddrDetails, string sAddrDetails)
        {
            // Compares against the stored, already truncated text, so a 45-character string does
            // not equal an instance built from that same string.
            return (stOMSAddrDetails.m_sAddrDetails == sAddrDetails);
        } //==

        public static bool operator !=(OMSAddressDetails stOMSAddrDetails1, OMSAddressDetails stOMSAddrDetails2)
        {
            return (stOMSAddrDetails1.m_sAddrDetails != stOMSAddrDetails2.m_sAddrDetails);
        } //!=

        public static bool operator !=(OMSAddressDetails stOMSAddrDetails, string sAddrDetails)
        {
            return (stOMSAddrDetails.m_sAddrDetails != sAddrDetails);
        }//!=

        public override string ToString()
        {
            if (m_sAddrDetails != null)
                return m_sAddrDetails;
            return "";
        } //ToString

        public string ToDBString()
        {
            if (m_sAddrDetails != null)
                return m_sAddrDetails;
            return "";
        }

        public static OMSAddressDetails Parse(string sAddress)
        {
            // Does no checking beyond the constructor's null handling and truncation.
            return new OMSAddressDetails(sAddress);
        } //Parse

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Any other argument, null included, raises a plain Exception instead of being
            // ordered.
            if (obj is OMSAddressDetails == false)
                throw new Exception("Object not of Type OMSAddressDetails");
            // String.Compare without a comparison type uses the current culture, so the order can
            // differ between cultures; a null stored string sorts before any text.
            return String.Compare(m_sAddrDetails, ((OMSAddressDetails ) obj).m_sAddrDetails);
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
            throw new Exception("The method or operation is not implemented.");
        }

        public short ToInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int ToInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public long ToInt64(IFormatProvider provider)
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

        public string ToString(IFormatProvider provider)
        {
            // The provider is ignored, and the result is the same as ToString.
            return ToString();
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    } //OMSAddressDetails
	#endregion //OMSAddressDetails
} //RENBEMEX.OMS.DataTypes

/*
 * Wraps single primitive values (an int, shorts, a char, a double and two length-capped strings)
 * in serializable structs. Each struct converts implicitly to and from the type it wraps, so
 * callers can pass raw values where a wrapper is expected and read the raw value back without
 * casts. Every struct compares by its one field through Equals, == and !=, and the structs that
 * override GetHashCode hash that same field, so equal wrappers act as equal dictionary keys. The
 * string wrappers cut input to a fixed capacity when they are built and turn a null field into an
 * empty string on every read path. Most structs also offer ToDBString for database text, and
 * several add Parse and CompareTo.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    #region Segment

    /// <summary>
    /// Data Type for Segment.
    /// We will use struct instead of enum because we want implicit type converting.
    /// Therefore programmer is free from worrying about the actual Old MAN's Segment type(5, 10, 15...).
    /// </summary>
    [Serializable()]
    public struct OMSSegmentsAllowed : IDBInterface
    {
        /// <summary>
        /// This is the only state. A default instance holds 0, and the constructor accepts any int
        /// without a range check, so a value such as 7 is stored and returned unchanged.
        /// </summary>
        private int m_nSegAllowed;
        public OMSSegmentsAllowed(int nSegAllowed)
        {
            m_nSegAllowed = nSegAllowed;
        }
        /// <summary>
        /// The two implicit conversions make the struct interchangeable with int. Assigning 10
        /// builds a wrapper holding 10, and using that wrapper in int arithmetic yields 10 again,
        /// with no loss in either direction.
        /// </summary>
        public static implicit operator OMSSegmentsAllowed(int nSegAllowed)
        {
            return new OMSSegmentsAllowed(nSegAllowed);
        }
        public static implicit operator int(OMSSegmentsAllowed stOMSSegmentsAllowed)
        {
            return stOMSSegmentsAllowed.m_nSegAllowed;
        }
        /// <summary>
        /// The type test runs before the value comparison, so Equals returns false for null and for
        /// any other boxed type, including a boxed int of the same value. For example, a wrapper of
        /// 5 compared with a boxed 5 gives false, while a wrapper of 5 compared with another
        /// wrapper of 5 gives true.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSSegmentsAllowed))
            {
                return false;
            }

            return m_nSegAllowed == ((OMSSegmentsAllowed)obj).m_nSegAllowed;
        }
        /// <summary>
        /// The hash comes from the same field that Equals compares, so wrappers that are equal
        /// always share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return m_nSegAllowed.GetHashCode();
        }
        public static bool operator ==(OMSSegmentsAllowed stOMSSegAllowed1, OMSSegmentsAllowed stOMSSegAllowed2)
        {
            return stOMSSegAllowed1.m_nSegAllowed == stOMSSegAllowed2.m_nSegAllowed;
        }
        public static bool operator !=(OMSSegmentsAllowed stOMSSegAllowed1, OMSSegmentsAllowed stOMSSegAllowed2)
        {
            return !(stOMSSegAllowed1.m_nSegAllowed == stOMSSegAllowed2.m_nSegAllowed);
        }
        /// <summary>
        /// ToString and ToDBString both give the decimal digits of the stored value; for example,
        /// 15 becomes "15".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", m_nSegAllowed);
        }
        public string ToDBString()
        {
            return m_nSegAllowed.ToString();
        }
    }

    #endregion Segment

    #region OptionType

    /// <summary>
    /// Data Type for OptionType.
    /// We will use struct instead of enum because we want implicit type converting.
    /// Therefore programmer is free from worrying about the actual Old MAN's Segment type(5, 10, 15...).
    /// </summary>
    [Serializable()]
    public struct OMSOptionType : IDBInterface, IConvertible
    {
        /// <summary>
        /// The option value is stored as a short, and a default instance holds 0. The implicit
        /// conversions below let a short be assigned directly and read back unchanged.
        /// </summary>
        private short m_nOptionType;
        public OMSOptionType(short nOptionType)
        {
            m_nOptionType = nOptionType;
        }
        public static implicit operator OMSOptionType(short nOptionType)
        {
            return new OMSOptionType(nOptionType);
        }
        public static implicit operator short(OMSOptionType stOMSOptionType)
        {
            return stOMSOptionType.m_nOptionType;
        }
        /// <summary>
        /// This follows the same rule as the other wrappers: null or any type other than
        /// OMSOptionType gives false, and otherwise the two short fields are compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSOptionType))
            {
                return false;
            }
            return m_nOptionType == ((OMSOptionType)obj).m_nOptionType;
        }
        public override int GetHashCode()
        {
            return m_nOptionType.GetHashCode();
        }
        /// <summary>
        /// The operators compare the fields directly and never box, so they agree with Equals for
        /// any two OMSOptionType values.
        /// </summary>
        public static bool operator ==(OMSOptionType stOMSOptionType1, OMSOptionType stOMSOptionType2)
        {
            return stOMSOptionType1.m_nOptionType == stOMSOptionType2.m_nOptionType;
        }
        public static bool operator !=(OMSOptionType stOMSOptionType1, OMSOptionType stOMSOptionType2)
        {
            return !(stOMSOptionType1.m_nOptionType == stOMSOptionType2.m_nOptionType);
        }
        public override string ToString()
        {
            return string.Format("{0}", m_nOptionType);
        }
        public string ToDBString()
        {
            return m_nOptionType.ToString();
        }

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

        /// <summary>
        /// This overload ignores the provider and returns the same digits as ToString, so for
        /// example 3 gives "3" whatever culture is passed.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return m_nOptionType.ToString();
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
    }

    #endregion OptionType

    #region Open or Close flag

    /// <summary>
    /// Data Typs for OpenOrCloseFlag.	Values: Y/N
    /// </summary>
    [Serializable()]
    public struct OMSOpenOrCloseFlag
    {
        /// <summary>
        /// Any char is accepted. A default instance holds '\0', which equals neither 'Y' nor 'N',
        /// so an unset flag matches neither value in a char comparison.
        /// </summary>
        private char m_OpenOrCloseFlag;
        public OMSOpenOrCloseFlag(char sOpenOrCloseFlag)
        {
            m_OpenOrCloseFlag = sOpenOrCloseFlag;
        }
        /// <summary>
        /// The implicit conversions let a char literal such as 'Y' be assigned directly, and let
        /// the flag be used where a char is expected.
        /// </summary>
        public static implicit operator OMSOpenOrCloseFlag(char sOpenOrCloseFlag)
        {
            return new OMSOpenOrCloseFlag(sOpenOrCloseFlag);
        }
        public static implicit operator char(OMSOpenOrCloseFlag stOMSOpenOrCloseFlag)
        {
            return stOMSOpenOrCloseFlag.m_OpenOrCloseFlag;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSOpenOrCloseFlag))
            {
                return false;
            }
            return m_OpenOrCloseFlag == ((OMSOpenOrCloseFlag)obj).m_OpenOrCloseFlag;
        }
        public override int GetHashCode()
        {
            return m_OpenOrCloseFlag.GetHashCode();
        }
        public static bool operator ==(OMSOpenOrCloseFlag stOMSOpenOrCloseFlag1, OMSOpenOrCloseFlag stOMSOpenOrCloseFlag2)
        {
            return stOMSOpenOrCloseFlag1.m_OpenOrCloseFlag == stOMSOpenOrCloseFlag2.m_OpenOrCloseFlag;
        }
        /// <summary>
        /// This overload lets flag == 'Y' compare the stored char directly without building a
        /// second wrapper; the result is the same as comparing two wrappers.
        /// </summary>
        public static bool operator ==(OMSOpenOrCloseFlag stOMSOpenOrCloseFlag, char sOpenOrCloseFlag)
        {
            return stOMSOpenOrCloseFlag.m_OpenOrCloseFlag == sOpenOrCloseFlag;
        }
        public static bool operator !=(OMSOpenOrCloseFlag stOMSOpenOrCloseFlag1, OMSOpenOrCloseFlag stOMSOpenOrCloseFlag2)
        {
            return !(stOMSOpenOrCloseFlag1.m_OpenOrCloseFlag == stOMSOpenOrCloseFlag2.m_OpenOrCloseFlag);
        }
        /// <summary>
        /// This overload gives the plain negation of the char comparison above, so a flag holding
        /// 'N' != 'Y' is true.
        /// </summary>
        public static bool operator !=(OMSOpenOrCloseFlag stOMSOpenOrCloseFlag, char sOpenOrCloseFlag)
        {
            return !(stOMSOpenOrCloseFlag.m_OpenOrCloseFlag == sOpenOrCloseFlag);
        }
        /// <summary>
        /// ToString returns the single stored char as a one-character string; for example, 'Y'
        /// gives "Y".
        /// </summary>
        public override string ToString()
        {
            return m_OpenOrCloseFlag.ToString();
        }
    }

    #endregion Open or Close flag

    #region Message Text

    /// <summary>
    /// Data Types for Order MessageText.	CHAR	128
    /// </summary>
    [Serializable()]
    public struct OMSMessageText : IDBInterface
    {
        /// <summary>
        /// The marshaling attribute sizes the inline character buffer at capacity plus one (129). A
        /// full 128-character text therefore still fits beside the null terminator that
        /// fixed-length string marshaling writes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sMessageText;
        /// <summary>
        /// The capacity of 128 feeds the marshaling size, the truncation in both constructors and
        /// the public Length property. Changing it changes all three together.
        /// </summary>
        private const int m_nCapacity = 128;
        /// <summary>
        /// Length exposes the capacity, so callers can size input fields or validate text against
        /// 128 without repeating the literal.
        /// </summary>
        public static int Length
        {
            get { return m_nCapacity; }
        }
        /// <summary>
        /// A null argument becomes an empty string, and longer input is cut to the capacity. For
        /// example, a 200-character string keeps its first 128 characters, while a 50-character
        /// string is kept whole.
        /// </summary>
        public OMSMessageText(string sMessageText)
        {
            if (sMessageText == null) sMessageText = string.Empty;
            m_sMessageText = sMessageText.Substring(0, Math.Min(sMessageText.Length, m_nCapacity));
        }
        /// <summary>
        /// This copies at most the first 128 characters of the array, starting at index 0, into a
        /// new string; a 10-element array yields a 10-character text.
        /// </summary>
        public OMSMessageText(char[] sMessageText)
        {
            m_sMessageText = new string(sMessageText, 0, Math.Min(sMessageText.Length, m_nCapacity));
        }

        public static implicit operator OMSMessageText(string sMessageText)
        {
            return new OMSMessageText(sMessageText);
        }
        public static implicit operator OMSMessageText(char[] sMessageText)
        {
            return new OMSMessageText(sMessageText);
        }
        /// <summary>
        /// A default instance has a null field. This conversion, ToString and ToDBString all map
        /// that null to "", so readers of the text never receive null.
        /// </summary>
        public static implicit operator string(OMSMessageText stOMSMessageText)
        {
            if (stOMSMessageText.m_sMessageText != null)
            {
                return stOMSMessageText.m_sMessageText;
            }
            return "";
        }
        /// <summary>
        /// Equals compares the raw field. A default instance, which holds null, is therefore not
        /// equal to one built from "", even though both read back as "".
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSMessageText))
            {
                return false;
            }
            return m_sMessageText == ((OMSMessageText)obj).m_sMessageText;
        }
        /// <summary>
        /// A null field hashes to 0, and two default instances compare equal, so hashing stays
        /// consistent with Equals in the null case.
        /// </summary>
        public override int GetHashCode()
        {
            if (m_sMessageText != null)
            {
                return m_sMessageText.GetHashCode();
            }
            return 0;
        }
        public static bool operator ==(OMSMessageText stOMSMessageText1, OMSMessageText stOMSMessageText2)
        {
            return stOMSMessageText1.m_sMessageText == stOMSMessageText2.m_sMessageText;
        }
        /// <summary>
        /// Comparing against a string also uses the raw field. For example, default(OMSMessageText)
        /// == "" is false because null differs from "", while new OMSMessageText(null) == "" is
        /// true because the constructor stored "".
        /// </summary>
        public static bool operator ==(OMSMessageText stOMSMessageText, string sMessageText)
        {
            return stOMSMessageText.m_sMessageText == sMessageText;
        }
        public static bool operator !=(OMSMessageText stOMSMessageText1, OMSMessageText stOMSMessageText2)
        {
            return stOMSMessageText1.m_sMessageText != stOMSMessageText2.m_sMessageText;
        }
        public static bool operator !=(OMSMessageText stOMSMessageText, string sMessageText)
        {
            return stOMSMessageText.m_sMessageText != sMessageText;
        }
        public override string ToString()
        {
            if (m_sMessageText != null)
            {
                return m_sMessageText;
            }
            return "";
        }
        public string ToDBString()
        {
            if (m_sMessageText != null)
            {
                return m_sMessageText;
            }
            return "";
        }

        /// <summary>
        /// Parse just calls the constructor, so it applies the same null-to-empty and 128-character
        /// rules and does not reject any string input.
        /// </summary>
        public static OMSMessageText Parse(string sMessageText)
        {
            return new OMSMessageText(sMessageText);
        }
    }

    #endregion Message Text

    #region Menu ID

    /// <summary>
    /// Data Types for Menu ID	SHORT
    /// </summary>
    [Serializable()]
    public struct OMSMenuId : IDBInterface, IComparable
    {
        /// <summary>
        /// The menu id is stored as a short, and a default instance holds 0.
        /// </summary>
        private short m_nMenuId;
        public OMSMenuId(short nMenuId)
        {
            m_nMenuId = nMenuId;
        }
        public static implicit operator OMSMenuId(short nMenuId)
        {
            return new OMSMenuId(nMenuId);
        }
        public static implicit operator short(OMSMenuId stOMSMenuId)
        {
            return stOMSMenuId.m_nMenuId;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSMenuId))
            {
                return false;
            }
            return m_nMenuId == ((OMSMenuId)obj).m_nMenuId;
        }
        public override int GetHashCode()
        {
            return m_nMenuId.GetHashCode();
        }
        public static bool operator ==(OMSMenuId stOMSMenuId1, OMSMenuId stOMSMenuId2)
        {
            return stOMSMenuId1.m_nMenuId == stOMSMenuId2.m_nMenuId;
        }
        public static bool operator !=(OMSMenuId stOMSMenuId1, OMSMenuId stOMSMenuId2)
        {
            return !(stOMSMenuId1.m_nMenuId == stOMSMenuId2.m_nMenuId);
        }
        public override string ToString()
        {
            return string.Format("{0}", m_nMenuId);
        }
        public string ToDBString()
        {
            return m_nMenuId.ToString();
        }

        /// <summary>
        /// This relies on short.Parse, so null, non-numeric text or a value outside -32768..32767
        /// throws. For example, "40000" raises an OverflowException, while "12" yields a menu id of
        /// 12.
        /// </summary>
        public static OMSMenuId Parse(string sMenuId)
        {
            return new OMSMenuId(short.Parse(sMenuId));
        }

        /// <summary>
        /// Compare operation.
        /// </summary>
        /// <param name="obj">Compare To</param>
        /// <returns>Less than 0 if this instance is less than obj.</returns>
        /// <returns>0 if this instance is equal to obj.</returns>
        /// <returns>Greater than 0 if this instance is greater than obj.</returns>
        public int CompareTo(object obj)
        {
            // The unboxing cast throws InvalidCastException when obj is not an OMSMenuId and
            // NullReferenceException when obj is null. For valid input, menu id 3 compared with 7
            // returns a negative number.
            return m_nMenuId.CompareTo(((OMSMenuId)obj).m_nMenuId);
        }
    }

    #endregion Menu ID

    #region Margin Attribute

    /// <summary>
    /// This wraps a double and exposes its field publicly, so callers can read or overwrite the
    /// value directly as well as through the implicit conversions.
    /// </summary>
    [Serializable()]
    public struct OMSMarginAttribute : IDBInterface, IComparable
    {
        public double m_nMarginAttribute;
        public OMSMarginAttribute(double nMarginAttribute)
        {
            m_nMarginAttribute = nMarginAttribute;
        }
        public static implicit operator OMSMarginAttribute(double nMarginAttribute)
        {
            return new OMSMarginAttribute(nMarginAttribute);
        }
        public static implicit operator double(OMSMarginAttribute stOMSMarginAttribute)
        {
            return stOMSMarginAttribute.m_nMarginAttribute;
        }
        /// <summary>
        /// Values are compared with the double == operator. So 0.0 equals -0.0, and a NaN value is
        /// never equal to another NaN, including through the == and != operators below.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSMarginAttribute))
            {
                return false;
            }

            return m_nMarginAttribute == ((OMSMarginAttribute)obj).m_nMarginAttribute;
        }
        public override int GetHashCode()
        {
            return m_nMarginAttribute.GetHashCode();
        }
        public static bool operator ==(OMSMarginAttribute stOMSMarginAttrib1, OMSMarginAttribute stOMSMarginAttrib2)
        {
            return stOMSMarginAttrib1.m_nMarginAttribute == stOMSMarginAttrib2.m_nMarginAttribute;
        }
        public static bool operator !=(OMSMarginAttribute stOMSMarginAttrib1, OMSMarginAttribute stOMSMarginAttrib2)
        {
            return !(stOMSMarginAttrib1.m_nMarginAttribute == stOMSMarginAttrib2.m_nMarginAttribute);
        }
        public override string ToString()
        {
            return string.Format("{0}", m_nMarginAttribute);
        }
        /// <summary>
        /// Parse and ToString use the current culture's number format. ToDBString always uses the
        /// invariant culture, so the database text always has '.' as the decimal separator; for
        /// example, 2.5 becomes "2.5".
        /// </summary>
        public static OMSMarginAttribute Parse(string sMarginAttribute)
        {
            return new OMSMarginAttribute(double.Parse(sMarginAttribute));
        }
        public string ToDBString()
        {
            return m_nMarginAttribute.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// The cast throws when o is not an OMSMarginAttribute. For valid input, 3.5 against 2.0
        /// returns 1, and 2.0 against 3.5 returns -1. When either value is NaN, both tests fail and
        /// the result is 0.
        /// </summary>
        public int CompareTo(object o)
        {
            OMSMarginAttribute o1 = (OMSMarginAttribute)o;
            if (m_nMarginAttribute > o1.m_nMarginAttribute)
                return 1;
            if (m_nMarginAttribute < o1.m_nMarginAttribute)
                return -1;
            return 0;
        }
    }

    #endregion Margin Attribute

    #region  Mail Signature

    /// <summary>
    /// The mail signature line follows the same pattern as the message text, but with a capacity of
    /// 100 characters. It adds CompareTo so collections of signature lines can be sorted.
    /// </summary>
    [Serializable()]
    public struct OMSMailSignatureLine : IDBInterface, IComparable
    {
        /// <summary>
        /// The inline marshaling buffer is 101 characters, one more than the capacity, so a full
        /// 100-character line still leaves room for the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sMailSignature;
        private const int m_nCapacity = 100;

        public static int Length
        {
            get { return m_nCapacity; }
        }
        /// <summary>
        /// A null argument becomes empty, and longer text is cut to 100 characters; for example, a
        /// 120-character line keeps its first 100 characters.
        /// </summary>
        public OMSMailSignatureLine(string signature)
        {
            if (signature == null) signature = string.Empty;
            m_sMailSignature = signature.Substring(0, Math.Min(signature.Length, m_nCapacity));
        }
        public OMSMailSignatureLine(char[] signature)
        {
            m_sMailSignature = new string(signature, 0, Math.Min(signature.Length, m_nCapacity));
        }
        public static implicit operator OMSMailSignatureLine(string signature)
        {
            return new OMSMailSignatureLine(signature);
        }
        public static implicit operator OMSMailSignatureLine(char[] signature)
        {
            return new OMSMailSignatureLine(signature);
        }
        /// <summary>
        /// A default instance holds null, and this conversion, ToString and ToDBString all return
        /// "" for it.
        /// </summary>
        public static implicit operator string(OMSMailSignatureLine stOMSMailSignatureLine)
        {
            if (stOMSMailSignatureLine.m_sMailSignature != null)
            {
                return stOMSMailSignatureLine.m_sMailSignature;
            }
            return "";
        }
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSMailSignatureLine))
            {
                return false;
            }
            return m_sMailSignature == ((OMSMailSignatureLine)obj).m_sMailSignature;
        }
        public override int GetHashCode()
        {
            if (m_sMailSignature != null)
            {
                return m_sMailSignature.GetHashCode();
            }
            return 0;
        }
        public static bool operator ==(OMSMailSignatureLine stOMSMailSignatureLine1, OMSMailSignatureLine stOMSMailSignatureLine2)
        {
            return stOMSMailSignatureLine1.m_sMailSignature == stOMSMailSignatureLine2.m_sMailSignature;
        }
        /// <summary>
        /// The string overloads compare the raw field, so a default instance does not equal "" even
        /// though it converts to "".
        /// </summary>
        public static bool operator ==(OMSMailSignatureLine stOMSMailSignatureLine, string sOMSMailSignatureLine)
        {
            return stOMSMailSignatureLine.m_sMailSignature == sOMSMailSignatureLine;
        }
        public static bool operator !=(OMSMailSignatureLine stOMSMailSignatureLine1, OMSMailSignatureLine stOMSMailSignatureLine2)
        {
            return stOMSMailSignatureLine1.m_sMailSignature != stOMSMailSignatureLine2.m_sMailSignature;
        }
        public static bool operator !=(OMSMailSignatureLine stOMSMailSignatureLine, string sOMSMailSignatureLine)
        {
            return stOMSMailSignatureLine.m_sMailSignature != sOMSMailSignatureLine;
        }
        public override string ToString()
        {
            if (m_sMailSignature != null)
            {
                return m_sMailSignature;
            }
            return "";
        }
        public string ToDBString()
        {
            if (m_sMailSignature != null)
            {
                return m_sMailSignature;
            }
            return "";
        }

        /// <summary>
        /// Parse only forwards to the string constructor, so it applies the same null and
        /// 100-character rules.
        /// </summary>
        public static OMSMailSignatureLine Parse(string sEmailID)
        {
            return new OMSMailSignatureLine(sEmailID);
        }
        /// <summary>
        /// string.Compare is culture-sensitive and sorts null before any non-null string, so
        /// default instances come first in an ascending sort. The cast throws when obj is another
        /// type.
        /// </summary>
        public int CompareTo(object obj)
        {
            OMSMailSignatureLine obj2 = (OMSMailSignatureLine)obj;
            return string.Compare(m_sMailSignature, obj2.m_sMailSignature);
        }
    }

    #endregion Mail Signature

    #region OMSLogonCount

    /// <summary>
    /// The logon count is stored as a short. Besides the usual conversions and comparisons, it
    /// supports + and - and ordering.
    /// </summary>
    [Serializable()]
    public struct OMSLogonCount : IDBInterface, IConvertible, IComparable
    {
        private short m_nLogonCount;
        public OMSLogonCount(short nLogonCount)
        {
            m_nLogonCount = nLogonCount;
        }
        public static implicit operator OMSLogonCount(short nLogonCount)
        {
            return new OMSLogonCount(nLogonCount);
        }
        public static implicit operator short(OMSLogonCount stOMSLogonCount)
        {
            return stOMSLogonCount.m_nLogonCount;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSLogonCount))
            {
                return false;
            }
            return m_nLogonCount == ((OMSLogonCount)obj).m_nLogonCount;
        }
        public override int GetHashCode()
        {
            return m_nLogonCount.GetHashCode();
        }
        public static bool operator ==(OMSLogonCount stOMSLogonCount1, OMSLogonCount stOMSLogonCount2)
        {
            return stOMSLogonCount1.m_nLogonCount == stOMSLogonCount2.m_nLogonCount;
        }
        public static bool operator !=(OMSLogonCount stOMSLogonCount1, OMSLogonCount stOMSLogonCount2)
        {
            return !(stOMSLogonCount1.m_nLogonCount == stOMSLogonCount2.m_nLogonCount);
        }
        /// <summary>
        /// The sum is computed in int and then narrowed with a cast. In the default unchecked
        /// context, a result past the short range wraps; for example, 32767 + 1 gives -32768.
        /// </summary>
        public static OMSLogonCount operator +(OMSLogonCount stOMSLogonCount1, OMSLogonCount stOMSLogonCount2)
        {
            int t = stOMSLogonCount1.m_nLogonCount + stOMSLogonCount2.m_nLogonCount;
            return new OMSLogonCount((short)t);
        }
        /// <summary>
        /// Subtraction narrows the same way; for example, 5 - 2 gives 3, and -32768 - 1 wraps to
        /// 32767 in the default unchecked context.
        /// </summary>
        public static OMSLogonCount operator -(OMSLogonCount stOMSLogonCount1, OMSLogonCount stOMSLogonCount2)
        {
            int t = stOMSLogonCount1.m_nLogonCount - stOMSLogonCount2.m_nLogonCount;
            return new OMSLogonCount((short)t);
        }
        /// <summary>
        /// This throws as short.Parse does, for null, non-numeric text or a value outside the short
        /// range; "3" yields a count of 3.
        /// </summary>
        public static OMSLogonCount Parse(string sCount)
        {
            return new OMSLogonCount(short.Parse(sCount));
        }
        public override string ToString()
        {
            return string.Format("{0}", m_nLogonCount);
        }
        public string ToDBString()
        {
            return m_nLogonCount.ToString();
        }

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

        /// <summary>
        /// Only this conversion and ToString(IFormatProvider) return a value. Here the stored short
        /// comes back unchanged.
        /// </summary>
        public short ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(m_nLogonCount);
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

        /// <summary>
        /// Unlike the option type, this overload passes the provider on to short.ToString, so the
        /// caller's culture decides the format of the digits.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return m_nLogonCount.ToString(provider);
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
        /// <summary>
        /// Compare operation.
        /// </summary>
        /// <param name="obj">Compare To</param>
        /// <returns>Less than 0 if this instance is less than obj.</returns>
        /// <returns>0 if this instance is equal to obj.</returns>
        /// <returns>Greater than 0 if this instance is greater than obj.</returns>
        public int CompareTo(object obj)
        {
            // The explicit type check makes null or any non-OMSLogonCount argument raise a
            // System.Exception with a message, instead of the exception that a bare cast would
            // throw. For valid input, a count of 3 compared with 5 gives a negative result.
            if (obj == null || !(obj is OMSLogonCount))
            {
                throw new Exception("object is not OMSLogonCount Type !");
            }
            return m_nLogonCount.CompareTo(((OMSLogonCount)obj).m_nLogonCount);
        }
    }

    #endregion OMSLogonCount
}

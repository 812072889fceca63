/*
 * Defines small value-type wrappers that each hold one int, short, double, string or byte array.
 * Identifiers, prices, names and codes can be passed as distinct types, yet they convert
 * implicitly to and from their underlying value. Each wrapper compares and hashes by its stored
 * value (the account code by its converted string), prints it through ToString, and supplies
 * ToDBString for IDBInterface. String wrappers cut input to a static capacity when built and
 * report a null field as an empty string, while MarshalAs attributes fix the inline size used when
 * a struct is marshalled to native memory. The account code keeps a fixed byte array converted
 * through the shared Methods instance and exposes slices of it as entity, terminal and
 * order-number fields, while the numeric price wrappers add arithmetic that returns a new wrapper
 * instead of changing an operand.
 */
using System;
using System.Text;

using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Diagnostics;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Chat Message ID
    /// </summary>
    [SerializableAttribute]
    public struct OMSChatMessageID : IDBInterface
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        private int m_nChatMsgId;

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSChatMessageID(int nChatMsgId)
        {
            // The value is stored as given, with no range check, so zero and negative ids are
            // accepted like any other.
            m_nChatMsgId = nChatMsgId;
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSChatMessageID(int nChatMsgId)
        {
            // Lets a plain int be assigned where an id is expected, for example OMSChatMessageID
            // id = 42, which runs the constructor above.
            return new OMSChatMessageID(nChatMsgId);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator int(OMSChatMessageID stOMSChatMsgID)
        {
            // Returns the raw field, so an int to id to int round trip gives back the same number
            // and the id can be used in int arithmetic without a cast.
            return stOMSChatMsgID.m_nChatMsgId;
        }

        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // Only another boxed OMSChatMessageID can be equal; a boxed plain int such as
            // id.Equals(5) is a different type and returns false even when the numbers match.
            if (obj == null || (!(obj is OMSChatMessageID)))
            {
                return false;
            }
            else
            {
                return (this.m_nChatMsgId == ((OMSChatMessageID)obj).m_nChatMsgId);
            }
        }

        public override int GetHashCode()
        {
            // Hashes the same int that Equals compares, so ids that are equal always land in the
            // same hash bucket.
            return m_nChatMsgId.GetHashCode();
        }

        /// <summary>
        /// Compares the fields directly, avoiding the boxing that Equals(object) needs.
        /// </summary>
        public static bool operator ==(OMSChatMessageID stOMSChatMsgID1, OMSChatMessageID stOMSChatMsgID2)
        {
            return (stOMSChatMsgID1.m_nChatMsgId == stOMSChatMsgID2.m_nChatMsgId);
        }

        public static bool operator !=(OMSChatMessageID stOMSChatMsgID1, OMSChatMessageID stOMSChatMsgID2)
        {
            return (stOMSChatMsgID1.m_nChatMsgId != stOMSChatMsgID2.m_nChatMsgId);
        }

        public override string ToString()
        {
            // Formats the int with the current culture, the same as ToDBString below, so both
            // methods give the same text.
            return (String.Format("{0}", m_nChatMsgId));
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public string ToDBString()
        {
            // Gives the decimal text of the id, the form this type hands out through IDBInterface.
            return this.m_nChatMsgId.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Auction period indicator
    /// </summary>
    [SerializableAttribute]
    public struct OMSAuctionsPeriodIndicator : IDBInterface
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        private Int16 m_nAuctionsPeriodIndicator;

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSAuctionsPeriodIndicator(Int16 nAuctionsPeriodIndicator)
        {
            // Any Int16 from -32768 to 32767 is stored unchanged; no set of allowed indicator
            // values is enforced here.
            m_nAuctionsPeriodIndicator = nAuctionsPeriodIndicator;
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSAuctionsPeriodIndicator(Int16 nAuctionsPeriodIndicator)
        {
            // Accepts an Int16, so an int variable must be cast to Int16 explicitly before it can
            // convert to this type.
            return new OMSAuctionsPeriodIndicator(nAuctionsPeriodIndicator);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator Int16(OMSAuctionsPeriodIndicator stOMSAuctionsPeriodIndicator)
        {
            // Returns the raw Int16, letting the indicator be compared or switched on like a
            // short.
            return stOMSAuctionsPeriodIndicator.m_nAuctionsPeriodIndicator;
        }

        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // Boxed shorts or other types return false; only another OMSAuctionsPeriodIndicator
            // with the same short counts as equal.
            if (obj == null || (!(obj is OMSAuctionsPeriodIndicator)))
            {
                return false;
            }
            else
            {
                return (this.m_nAuctionsPeriodIndicator == ((OMSAuctionsPeriodIndicator)obj).m_nAuctionsPeriodIndicator);
            }
        }

        public override int GetHashCode()
        {
            // Uses the short's own hash, which matches the Equals rule above.
            return m_nAuctionsPeriodIndicator.GetHashCode();
        }

        public static bool operator ==(OMSAuctionsPeriodIndicator stOMSAuctionsPeriodIndicator1, OMSAuctionsPeriodIndicator stOMSAuctionsPeriodIndicator2)
        {
            return (stOMSAuctionsPeriodIndicator1.m_nAuctionsPeriodIndicator == stOMSAuctionsPeriodIndicator2.m_nAuctionsPeriodIndicator);
        }

        public static bool operator !=(OMSAuctionsPeriodIndicator stOMSAuctionsPeriodIndicator1, OMSAuctionsPeriodIndicator stOMSAuctionsPeriodIndicator2)
        {
            return (stOMSAuctionsPeriodIndicator1.m_nAuctionsPeriodIndicator != stOMSAuctionsPeriodIndicator2.m_nAuctionsPeriodIndicator);
        }

        public override string ToString()
        {
            // Gives the same text as ToDBString, since both format the short with the current
            // culture.
            return (String.Format("{0}", m_nAuctionsPeriodIndicator));
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public string ToDBString()
        {
            return this.m_nAuctionsPeriodIndicator.ToString();
        }

        public static OMSAuctionsPeriodIndicator Parse(string sAuctionsPeriodIndicator)
        {
            // Int16.Parse takes integer text in the short range, so "3" gives 3, "40000" throws
            // OverflowException, "abc" throws FormatException and null throws
            // ArgumentNullException; text from ToDBString parses back to the same value.
            return new OMSAuctionsPeriodIndicator(Int16.Parse(sAuctionsPeriodIndicator));
        }

        #endregion
    }

    /// <summary>
    /// Asset Underlying
    /// </summary>
    [SerializableAttribute]
    public struct OMSAssetUnderlying : IDBInterface
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        public static int Length
        {
            // Reports the number of characters kept, not the marshalled buffer size, which is one
            // larger.
            get { return m_nCapacity; }
        }
        /// <summary>
        /// Maximum number of characters kept by both constructors; it must stay one below the
        /// SizeConst of the field so the text always fits the native buffer.
        /// </summary>
        private static int m_nCapacity = 10;
        /// <summary>
        /// ByValTStr marshals the string as an inline character buffer of 11 slots that ends with a
        /// null terminator, which leaves room for the 10 characters kept by the constructors.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        private string m_sAssetUnderlying;

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSAssetUnderlying(string sAssetUnderlying)
        {
            // A null argument becomes an empty string so Substring can run; a wrapper built from
            // null therefore holds "" rather than null.
            if (sAssetUnderlying == null)
                sAssetUnderlying = "";

            // Keeps at most the first 10 characters: "ABCDEFGHIJKL" (length 12) gives Min(12, 10)
            // = 10 and stores "ABCDEFGHIJ", while "XYZ" is kept whole; no trimming or padding
            // takes place.
            m_sAssetUnderlying = sAssetUnderlying.Substring(0, Math.Min(sAssetUnderlying.Length, m_nCapacity));
        }

        public OMSAssetUnderlying(char[] sAssetUnderlying)
        {
            // Copies up to the first 10 characters of the array, embedded '\0' characters
            // included; a null array is not replaced by an empty one, so reading its Length throws
            // NullReferenceException.
            m_sAssetUnderlying = new string(sAssetUnderlying, 0, Math.Min(sAssetUnderlying.Length, m_nCapacity));
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSAssetUnderlying(string sAssetUnderlying)
        {
            // Lets a string literal be assigned directly, truncating it through the string
            // constructor.
            return new OMSAssetUnderlying(sAssetUnderlying);
        }

        public static implicit operator OMSAssetUnderlying(char[] sAssetUnderlying)
        {
            return new OMSAssetUnderlying(sAssetUnderlying);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator string(OMSAssetUnderlying stOMSAssetUnderlying)
        {
            // A default-initialized struct has a null field, and this cast turns it into an empty
            // string so callers never receive null.
            if (stOMSAssetUnderlying.m_sAssetUnderlying != null)
            {
                return stOMSAssetUnderlying.m_sAssetUnderlying;
            }
            else
            {
                return "";
            }
        }

        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // Compares the stored strings ordinally and case-sensitively; a default value (null
            // field) is not equal to one built from "", although both print as empty, and inputs
            // that differ only after the tenth character become equal once truncated.
            if (obj == null || (!(obj is OMSAssetUnderlying)))
            {
                return false;
            }
            else
            {
                return (this.m_sAssetUnderlying == ((OMSAssetUnderlying)obj).m_sAssetUnderlying);
            }
        }

        public override int GetHashCode()
        {
            // A null field hashes to 0 so the default value can be hashed without throwing; equal
            // strings give equal hashes, matching Equals.
            if (this.m_sAssetUnderlying != null)
            {
                return m_sAssetUnderlying.GetHashCode();
            }
            else
            {
                return 0;
            }
        }

        public static bool operator ==(OMSAssetUnderlying stOMSAssetUnderlying1, OMSAssetUnderlying stOMSAssetUnderlying2)
        {
            return (stOMSAssetUnderlying1.m_sAssetUnderlying == stOMSAssetUnderlying2.m_sAssetUnderlying);
        }

        /// <summary>
        /// Compares against the raw string without truncating it, so a wrapper built from
        /// "ABCDEFGHIJKL" is not == "ABCDEFGHIJKL", and a default wrapper == null is true.
        /// </summary>
        public static bool operator ==(OMSAssetUnderlying stOMSAssetUnderlying, String sAssetUnderlying)
        {
            return (stOMSAssetUnderlying.m_sAssetUnderlying == sAssetUnderlying);
        }

        public static bool operator !=(OMSAssetUnderlying stOMSAssetUnderlying1, OMSAssetUnderlying stOMSAssetUnderlying2)
        {
            return (stOMSAssetUnderlying1.m_sAssetUnderlying != stOMSAssetUnderlying2.m_sAssetUnderlying);
        }

        public static bool operator !=(OMSAssetUnderlying stOMSAssetUnderlying, String sAssetUnderlying)
        {
            // The exact negation of the string overload of == above, with the same untruncated
            // comparison.
            return (stOMSAssetUnderlying.m_sAssetUnderlying != sAssetUnderlying);
        }

        public override string ToString()
        {
            // Maps a null field to "", the same rule the string cast uses.
            if (m_sAssetUnderlying != null)
            {
                return m_sAssetUnderlying;
            }
            else
            {
                return "";
            }
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public string ToDBString()
        {
            // Returns the stored text unchanged, with null mapped to "" as in ToString.
            if (m_sAssetUnderlying != null)
            {
                return m_sAssetUnderlying;
            }
            else
            {
                return "";
            }
        }

        #endregion
    }

    /// <summary>
    /// Account Code
    /// </summary>
    [SerializableAttribute]
    public struct OMSAccountCode : IDBInterface
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        public static int Length
        {
            // The fixed byte count of the code, used to size the array in the constructor.
            get { return m_nCapacity; }
        }
        /// <summary>
        /// Number of bytes in every code built by the constructor; it is also passed to the
        /// converter as the size limit.
        /// </summary>
        private static int m_nCapacity = 12;
        /// <summary>
        /// ByValArray marshals exactly 12 inline bytes; unlike the string wrappers there is no
        /// terminator slot, so SizeConst equals the capacity.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12, ArraySubType = UnmanagedType.U1)]
        private byte[] m_ByteArray;

        // Property only applicable when Account Code contains Mnemonic, MemberID and Entity Sequence Number.
        public String StringConversion
        {
            // Every string view of the code, including the cast, ToString, ToDBString, Equals and
            // GetHashCode, comes from this shared converter, so they all follow its rules.
            get { return Methods.Instance.ConvertToString(m_ByteArray); }
            // The array is passed by ref, so the converter may fill or replace it; because this is
            // a struct, a setter called on a copy does not change the original value.
            set { Methods.Instance.ConvertToByteArray(ref m_ByteArray, value, m_nCapacity); }
        }
        public String EntityString
        {
            get
            {
                try
                {
                    // Decodes bytes 0 to 4 as ASCII, so a byte above 0x7F reads as '?'; it throws
                    // if the array is null or holds fewer than five bytes.
                    return ASCIIEncoding.ASCII.GetString(m_ByteArray, 0, 5);
                }
                catch (Exception excp)
                {
                    throw excp;
                }
            }
        }
        public OMSEntityTerminalID TerminalID
        {
            get
            {
                try
                {
                    // Reads the same five bytes as EntityString, but as a number: "00123" gives
                    // 123 through Convert.ToInt32, and any non-digit text throws FormatException.
                    return new OMSEntityTerminalID(Convert.ToInt32(ASCIIEncoding.ASCII.GetString(m_ByteArray, 0, 5)));
                }
                catch (Exception excp)
                {
                    throw excp;
                }
            }
        }

        public OMSOrderNumber ClientOrderNumber
        {
            get
            {
                try
                {
                    // Takes the five bytes from offset 5 (bytes 5 to 9) and parses them with
                    // OMSOrderNumber.Parse; bytes 10 and 11 are not read by any property here.
                    return OMSOrderNumber.Parse(ASCIIEncoding.ASCII.GetString(m_ByteArray, 5, 5));
                }
                catch (Exception excp)
                {
                    throw excp;
                }
            }
        }

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSAccountCode(String sAccountCode)
        {
            // The 12-byte array must exist before the converter gets its ref; a
            // default(OMSAccountCode) skips this constructor and is left with a null array.
            m_ByteArray = new byte[Length];
            Methods.Instance.ConvertToByteArray(ref m_ByteArray, sAccountCode, m_nCapacity);
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSAccountCode(String sAccountCode)
        {
            // Lets a string be assigned directly as an account code, running the converter through
            // the constructor.
            return new OMSAccountCode(sAccountCode);
        }

        //-----------------------------------------------
        // Indexers
        //-----------------------------------------------
        public byte this[int index]
        {
            get
            {
                try
                {
                    // Gives raw byte access for indexes 0 to 11; any other index makes the array
                    // access throw IndexOutOfRangeException.
                    return m_ByteArray[index];
                }
                catch (Exception excp)
                {
                    throw excp;
                }
            }
            set
            {
                try
                {
                    // The array is a reference shared by every copy of the struct, so a byte
                    // written through one copy is seen through all copies made from the same
                    // value.
                    m_ByteArray[index] = value;
                }
                catch (Exception excp)
                {
                    throw excp;
                }
            }
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator String(OMSAccountCode stOMSAccountCode)
        {
            // Produces the converter's string rather than raw bytes, so the result depends on how
            // Methods.Instance decodes the array.
            return stOMSAccountCode.StringConversion;
        }

        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override int GetHashCode()
        {
            // Hashes the converted string, which keeps hashing in step with Equals.
            return this.StringConversion.GetHashCode();
        }

        /// <summary>
        /// A null or non-OMSAccountCode argument is never equal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;
            if (!(obj is OMSAccountCode))
                return false;

            // Equality is by converted text, not byte by byte; two distinct arrays that convert to
            // the same string compare equal.
            return (this.StringConversion.Equals(((OMSAccountCode)obj).StringConversion));
        }

        public static bool operator ==(OMSAccountCode stOMSAccountCode1, OMSAccountCode stOMSAccountCode2)
        {
            // Goes through Equals, so the second operand is boxed and both codes are converted to
            // strings.
            return stOMSAccountCode1.Equals(stOMSAccountCode2);
        }

        public static bool operator ==(OMSAccountCode stOMSAccountCode, String sAccountCode)
        {
            // Uses ordinal String.Equals against the converted text; a null string gives false
            // instead of throwing.
            return stOMSAccountCode.StringConversion.Equals(sAccountCode);
        }

        public static bool operator !=(OMSAccountCode stOMSAccountCode1, OMSAccountCode stOMSAccountCode2)
        {
            return !(stOMSAccountCode1.Equals(stOMSAccountCode2));
        }

        public static bool operator !=(OMSAccountCode stOMSAccountCode, String sAccountCode)
        {
            return !(stOMSAccountCode.StringConversion.Equals(sAccountCode));
        }

        public override String ToString()
        {
            return StringConversion;
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public static OMSAccountCode Parse(String sAccountCode)
        {
            // Builds the code through the constructor; no validation takes place beyond what the
            // converter does.
            return new OMSAccountCode(sAccountCode);
        }

        public string ToDBString()
        {
            // Returns the converter's string, the same text as ToString.
            return this.StringConversion;
        }

        #endregion
    }


    /// <summary>
    /// Transaction Validity
    /// </summary>
    [SerializableAttribute]
    public struct OMSTransactionValidity : IDBInterface
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        private Int16 m_nTransactionValidity;

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSTransactionValidity(Int16 nTransactionValidity)
        {
            // Stores any Int16 as given; no set of allowed validity values is checked here.
            m_nTransactionValidity = nTransactionValidity;
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSTransactionValidity(Int16 nTransactionValidity)
        {
            // Needs an Int16 source, so an int variable has to be cast explicitly first.
            return new OMSTransactionValidity(nTransactionValidity);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator Int16(OMSTransactionValidity stOMSTransactionValidity)
        {
            // Returns the raw short so the validity can be compared or switched on directly.
            return stOMSTransactionValidity.m_nTransactionValidity;
        }

        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // Only another boxed OMSTransactionValidity holding the same short is equal.
            if (obj == null || (!(obj is OMSTransactionValidity)))
            {
                return false;
            }
            else
            {
                return (this.m_nTransactionValidity == ((OMSTransactionValidity)obj).m_nTransactionValidity);
            }
        }

        public override int GetHashCode()
        {
            // Uses the short's hash, consistent with Equals.
            return m_nTransactionValidity.GetHashCode();
        }

        public static bool operator ==(OMSTransactionValidity stOMSTransactionValidity1, OMSTransactionValidity stOMSTransactionValidity2)
        {
            return (stOMSTransactionValidity1.m_nTransactionValidity == stOMSTransactionValidity2.m_nTransactionValidity);
        }

        public static bool operator !=(OMSTransactionValidity stOMSTransactionValidity1, OMSTransactionValidity stOMSTransactionValidity2)
        {
            return (stOMSTransactionValidity1.m_nTransactionValidity != stOMSTransactionValidity2.m_nTransactionValidity);
        }

        public override string ToString()
        {
            return (String.Format("{0}", m_nTransactionValidity));
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public string ToDBString()
        {
            // Decimal text of the short, formatted with the current culture like ToString.
            return this.m_nTransactionValidity.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Trade Number
    /// </summary>
    [SerializableAttribute]
    public struct OMSTradeNumber : IDBInterface, IConvertible, IComparable
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        private int m_nTradeNumber;

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSTradeNumber(int nTradeNumber)
        {
            // Any int is stored, zero and negative values included.
            m_nTradeNumber = nTradeNumber;
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSTradeNumber(int nTradeNumber)
        {
            // Allows trade numbers to be assigned from int literals or variables without a cast.
            return new OMSTradeNumber(nTradeNumber);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator int(OMSTradeNumber stOMSTradeNumber)
        {
            // Returns the raw int so trade numbers can be used in arithmetic or as int arguments.
            return stOMSTradeNumber.m_nTradeNumber;
        }
        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // A null or non-OMSTradeNumber argument, a boxed plain int included, returns false.
            if (obj == null || (!(obj is OMSTradeNumber)))
            {
                return false;
            }
            else
            {
                return (this.m_nTradeNumber == ((OMSTradeNumber)obj).m_nTradeNumber);
            }
        }

        public override int GetHashCode()
        {
            // The int's hash, in step with Equals.
            return m_nTradeNumber.GetHashCode();
        }

        public static bool operator ==(OMSTradeNumber stOMSTradeNumber1, OMSTradeNumber stOMSTradeNumber2)
        {
            return (stOMSTradeNumber1.m_nTradeNumber == stOMSTradeNumber2.m_nTradeNumber);
        }

        public static bool operator !=(OMSTradeNumber stOMSTradeNumber1, OMSTradeNumber stOMSTradeNumber2)
        {
            return (stOMSTradeNumber1.m_nTradeNumber != stOMSTradeNumber2.m_nTradeNumber);
        }

        public override string ToString()
        {
            return (String.Format("{0}", m_nTradeNumber));
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public static OMSTradeNumber Parse(String sTradeNumber)
        {
            // Int32.Parse needs integer text in the int range; "2147483648" throws
            // OverflowException and null throws ArgumentNullException.
            return new OMSTradeNumber(Int32.Parse(sTradeNumber));
        }

        public static OMSTradeNumber Parse(byte[] dataBytes, Int16 offset)
        {
            // BitConverter reads four bytes at the offset in machine byte order, so {0x2A, 0, 0,
            // 0} at offset 0 gives 42 on a little-endian machine; fewer than four bytes after the
            // offset throws, and an Int16 offset can reach no further than index 32767.
            return new OMSTradeNumber(BitConverter.ToInt32(dataBytes, offset));
        }
        #endregion

        //-----------------------------------------------
        // IDBInterface
        //-----------------------------------------------
        public string ToDBString()
        {
            // Decimal text of the trade number, formatted with the current culture.
            return this.m_nTradeNumber.ToString();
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
            // Ignores the provider and returns the stored int, the same value as the implicit int
            // cast.
            return m_nTradeNumber;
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
            // Ignores the provider; String.Format uses the current culture, so this gives the same
            // text as ToString().
            return String.Format("{0}", m_nTradeNumber);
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

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Throws InvalidCastException for null or for any other type, so a mixed collection
            // cannot be sorted with this comparison.
            if (obj == null || (!(obj is OMSTradeNumber)))
                throw new InvalidCastException("object is not a OMSTradeNumber.");

            // Int32.CompareTo orders by numeric value, so 5 sorts before 12 and the result is
            // negative, zero or positive.
            return (this.m_nTradeNumber.CompareTo(((OMSTradeNumber)obj).m_nTradeNumber));
        }

        #endregion
    }

    /// <summary>
    /// Process ID
    /// </summary>
    [SerializableAttribute]
    public struct OMSProcessID : IDBInterface
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        private int baseVar;

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSProcessID(int processID)
        {
            // Stores the given int as the only state of the struct; no check is made on it.
            baseVar = processID;
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSProcessID(int processID)
        {
            // Lets a plain int be used wherever an OMSProcessID is expected.
            return new OMSProcessID(processID);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator int(OMSProcessID omsProcessID)
        {
            // Returns the stored int, so the id converts back without loss.
            return omsProcessID.baseVar;
        }

        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // Only another boxed OMSProcessID with the same int counts as equal.
            if (obj == null || (!(obj is OMSProcessID)))
            {
                return false;
            }
            else
            {
                return (this.baseVar == ((OMSProcessID)obj).baseVar);
            }
        }

        public override int GetHashCode()
        {
            // The int's own hash, matching Equals.
            return baseVar.GetHashCode();
        }

        public static bool operator ==(OMSProcessID omsProcessID1, OMSProcessID omsProcessID2)
        {
            return (omsProcessID1.baseVar == omsProcessID2.baseVar);
        }

        public static bool operator !=(OMSProcessID omsProcessID1, OMSProcessID omsProcessID2)
        {
            return (omsProcessID1.baseVar != omsProcessID2.baseVar);
        }

        public override string ToString()
        {
            // Current-culture decimal text, the same as ToDBString.
            return (String.Format("{0}", baseVar));
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public string ToDBString()
        {
            // Decimal text of the process id.
            return this.baseVar.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Privilege Name
    /// </summary>
    [SerializableAttribute]
    public struct OMSPrivilegeName : IDBInterface, IComparable
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        public static int Length
        {
            // Reports the 50 characters kept, one fewer than the marshalled buffer.
            get { return m_nCapacity; }
        }

        /// <summary>
        /// Maximum number of characters kept by both constructors; it must stay one below SizeConst
        /// so the text and its terminator fit the native buffer.
        /// </summary>
        private static int m_nCapacity = 50;
        /// <summary>
        /// ByValTStr marshals an inline buffer of 51 characters that ends with a null terminator,
        /// so 50 characters of text fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        private string m_sPrivilegeName;
        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSPrivilegeName(string sPrivilegeName)
        {
            // A null argument becomes String.Empty, so a name built from null holds "" and not
            // null.
            if (sPrivilegeName == null)
                sPrivilegeName = String.Empty;

            // A 60-character name gives Min(60, 50) = 50 and keeps only its first 50 characters;
            // shorter names are kept whole.
            m_sPrivilegeName = sPrivilegeName.Substring(0, Math.Min(sPrivilegeName.Length, m_nCapacity));
        }

        public OMSPrivilegeName(char[] sPrivilegeName)
        {
            // Copies at most 50 characters of the array; a null array is not replaced, so reading
            // its Length throws NullReferenceException.
            m_sPrivilegeName = new string(sPrivilegeName, 0, Math.Min(sPrivilegeName.Length, m_nCapacity));
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSPrivilegeName(String sPrivilegeName)
        {
            // Allows string assignment, with the same truncation as the constructor.
            return new OMSPrivilegeName(sPrivilegeName);
        }

        public static implicit operator OMSPrivilegeName(char[] sPrivilegeName)
        {
            return new OMSPrivilegeName(sPrivilegeName);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator String(OMSPrivilegeName stOMSPrivilegeName)
        {
            // A default struct has a null field, which this cast reports as "".
            if (stOMSPrivilegeName.m_sPrivilegeName != null)
            {
                return stOMSPrivilegeName.m_sPrivilegeName;
            }
            else
            {
                return "";
            }
        }

        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // An ordinal, case-sensitive string comparison; a default value (null field) is not
            // equal to one built from "".
            if (obj == null || (!(obj is OMSPrivilegeName)))
            {
                return false;
            }
            else
            {
                return (this.m_sPrivilegeName == ((OMSPrivilegeName)obj).m_sPrivilegeName);
            }
        }

        public override int GetHashCode()
        {
            // A null field hashes to 0, so a default value can go into hashed collections.
            if (this.m_sPrivilegeName != null)
            {
                return this.m_sPrivilegeName.GetHashCode();
            }
            else
            {
                return 0;
            }
        }

        public static bool operator ==(OMSPrivilegeName stOMSPrivilegeName1, OMSPrivilegeName stOMSPrivilegeName2)
        {
            return (stOMSPrivilegeName1.m_sPrivilegeName == stOMSPrivilegeName2.m_sPrivilegeName);
        }

        public static bool operator ==(OMSPrivilegeName stOMSPrivilegeName, String sPrivilegeName)
        {
            // Compares the raw field with the untruncated string, so a name longer than 50
            // characters never equals its own wrapper.
            return (stOMSPrivilegeName.m_sPrivilegeName == sPrivilegeName);
        }

        public static bool operator !=(OMSPrivilegeName stOMSPrivilegeName1, OMSPrivilegeName stOMSPrivilegeName2)
        {
            return (stOMSPrivilegeName1.m_sPrivilegeName != stOMSPrivilegeName2.m_sPrivilegeName);
        }

        public static bool operator !=(OMSPrivilegeName stOMSPrivilegeName, String sPrivilegeName)
        {
            // The negation of the string form of == above.
            return (stOMSPrivilegeName.m_sPrivilegeName != sPrivilegeName);
        }

        public override string ToString()
        {
            // Maps a null field to "", matching the string cast.
            if (m_sPrivilegeName != null)
            {
                return m_sPrivilegeName;
            }
            else
            {
                return "";
            }
        }

        #region IComparable Members

        public int CompareTo(Object o)
        {
            // Unboxing throws InvalidCastException for any other type and NullReferenceException
            // for null.
            OMSPrivilegeName stOMSPrivilegeName = (OMSPrivilegeName)o;
            // String.Compare is culture-sensitive, so ordering follows current-culture rules while
            // Equals stays ordinal; a null field sorts before every string, "" included.
            return String.Compare(this.m_sPrivilegeName, stOMSPrivilegeName.m_sPrivilegeName);
        }

        #endregion

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public static OMSPrivilegeName Parse(String sPrivilegeName)
        {
            // Builds the name through the constructor, so text longer than 50 characters is cut.
            return new OMSPrivilegeName(sPrivilegeName);
        }

        public string ToDBString()
        {
            // Returns the stored text, with null reported as "".
            if (m_sPrivilegeName != null)
            {
                return m_sPrivilegeName;
            }
            else
            {
                return "";
            }
        }

        #endregion
    }

    /// <summary>
    /// Price Factor
    /// </summary>
    [SerializableAttribute]
    public struct OMSPriceFactor : IDBInterface
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        private double m_nPriceFactor;

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSPriceFactor(double nPriceFactor)
        {
            // Any double, NaN and infinities included, is stored without a check.
            m_nPriceFactor = nPriceFactor;
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSPriceFactor(double nPriceFactor)
        {
            // Lets numeric literals such as 1.5 be assigned directly; int values also convert,
            // going first to double.
            return new OMSPriceFactor(nPriceFactor);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator double(OMSPriceFactor stOMSPriceFactor)
        {
            // Returns the raw double for use in floating-point arithmetic.
            return stOMSPriceFactor.m_nPriceFactor;
        }

        public static implicit operator OMSValue(OMSPriceFactor stOMSPriceFactor)
        {
            // Builds an OMSValue from the same double, so a price factor can be passed wherever an
            // OMSValue is expected.
            return new OMSValue(stOMSPriceFactor.m_nPriceFactor);
        }
        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // A null or non-OMSPriceFactor argument gives false.
            if (obj == null || (!(obj is OMSPriceFactor)))
            {
                return false;
            }
            else
            {
                // Exact double equality, so 0.1 + 0.2 and 0.3 do not compare equal.
                return (this.m_nPriceFactor == ((OMSPriceFactor)obj).m_nPriceFactor);
            }
        }

        public override int GetHashCode()
        {
            // The double's hash, consistent with the exact comparison above.
            return m_nPriceFactor.GetHashCode();
        }

        public static bool operator ==(OMSPriceFactor stOMSPriceFactor1, OMSPriceFactor stOMSPriceFactor2)
        {
            return (stOMSPriceFactor1.m_nPriceFactor == stOMSPriceFactor2.m_nPriceFactor);
        }

        public static bool operator !=(OMSPriceFactor stOMSPriceFactor1, OMSPriceFactor stOMSPriceFactor2)
        {
            return (stOMSPriceFactor1.m_nPriceFactor != stOMSPriceFactor2.m_nPriceFactor);
        }

        public static OMSPriceFactor operator +(OMSPriceFactor stOMSPriceFactor1, OMSPriceFactor stOMSPriceFactor2)
        {
            // Adds the wrapped doubles and returns a new factor; neither operand changes.
            double nPriceFactor = stOMSPriceFactor1.m_nPriceFactor + stOMSPriceFactor2.m_nPriceFactor;
            return new OMSPriceFactor(nPriceFactor);
        }

        public static OMSPriceFactor operator -(OMSPriceFactor stOMSPriceFactor1, OMSPriceFactor stOMSPriceFactor2)
        {
            double nPriceFactor = stOMSPriceFactor1.m_nPriceFactor - stOMSPriceFactor2.m_nPriceFactor;
            return new OMSPriceFactor(nPriceFactor);
        }

        public static OMSPriceFactor operator *(OMSPriceFactor stOMSPriceFactor1, OMSPriceFactor stOMSPriceFactor2)
        {
            // Multiplies the raw doubles, following IEEE rounding.
            double nPriceFactor = stOMSPriceFactor1.m_nPriceFactor * stOMSPriceFactor2.m_nPriceFactor;
            return new OMSPriceFactor(nPriceFactor);
        }

        public static OMSPriceFactor operator /(OMSPriceFactor stOMSPriceFactor1, OMSPriceFactor stOMSPriceFactor2)
        {
            // A zero divisor does not throw: 1.0 / 0.0 gives +Infinity and 0.0 / 0.0 gives NaN.
            double nPriceFactor = stOMSPriceFactor1.m_nPriceFactor / stOMSPriceFactor2.m_nPriceFactor;
            return new OMSPriceFactor(nPriceFactor);
        }

        public override string ToString()
        {
            // Formats with the current culture, so 1.5 may print as "1,5" where a comma is the
            // decimal separator.
            return (String.Format("{0}", m_nPriceFactor));
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public static OMSPriceFactor Parse(String sPriceFactor)
        {
            // Double.Parse follows the current culture, so text from ToDBString, which always uses
            // '.', reads back correctly only where the current culture also uses '.' as its
            // decimal separator.
            return new OMSPriceFactor(Double.Parse(sPriceFactor));
        }

        public string ToDBString()
        {
            // The invariant culture keeps the decimal point as '.' whatever the machine's culture,
            // so 1.5 is always written as "1.5".
            return this.m_nPriceFactor.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion
    }

    /// <summary>
    /// Order Price
    /// </summary>
    [SerializableAttribute]
    public struct OMSOrderPrice : IDBInterface
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        private Int32 m_nOrderPrice;

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSOrderPrice(Int32 nOrderPrice)
        {
            // Stores the price as a whole Int32 with no check; any scaling of decimal prices is
            // left to callers.
            m_nOrderPrice = nOrderPrice;
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSOrderPrice(Int32 nOrderPrice)
        {
            // Lets an int be assigned directly as an order price.
            return new OMSOrderPrice(nOrderPrice);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator Int32(OMSOrderPrice stOMSOrderPrice)
        {
            // Returns the raw Int32 so the price can join ordinary integer arithmetic.
            return stOMSOrderPrice.m_nOrderPrice;
        }
        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // Only another boxed OMSOrderPrice with the same int is equal.
            if (obj == null || (!(obj is OMSOrderPrice)))
            {
                return false;
            }
            else
            {
                return (this.m_nOrderPrice == ((OMSOrderPrice)obj).m_nOrderPrice);
            }
        }

        public override int GetHashCode()
        {
            // The int's hash, matching Equals.
            return m_nOrderPrice.GetHashCode();
        }

        public static bool operator ==(OMSOrderPrice stOMSOrderPrice1, OMSOrderPrice stOMSOrderPrice2)
        {
            return (stOMSOrderPrice1.m_nOrderPrice == stOMSOrderPrice2.m_nOrderPrice);
        }

        public static bool operator !=(OMSOrderPrice stOMSOrderPrice1, OMSOrderPrice stOMSOrderPrice2)
        {
            return (stOMSOrderPrice1.m_nOrderPrice != stOMSOrderPrice2.m_nOrderPrice);
        }

        public static OMSOrderPrice operator +(OMSOrderPrice stOMSOrderPrice1, OMSOrderPrice stOMSOrderPrice2)
        {
            // In the default unchecked context overflow wraps, so 2147483647 + 1 gives
            // -2147483648.
            Int32 nOrderPrice = stOMSOrderPrice1.m_nOrderPrice + stOMSOrderPrice2.m_nOrderPrice;
            return new OMSOrderPrice(nOrderPrice);
        }

        public static OMSOrderPrice operator -(OMSOrderPrice stOMSOrderPrice1, OMSOrderPrice stOMSOrderPrice2)
        {
            Int32 nOrderPrice = stOMSOrderPrice1.m_nOrderPrice - stOMSOrderPrice2.m_nOrderPrice;
            return new OMSOrderPrice(nOrderPrice);
        }

        public static OMSOrderPrice operator *(OMSOrderPrice stOMSOrderPrice1, OMSOrderPrice stOMSOrderPrice2)
        {
            // Multiplication can overflow and wrap in the same way as addition.
            Int32 nOrderPrice = stOMSOrderPrice1.m_nOrderPrice * stOMSOrderPrice2.m_nOrderPrice;
            return new OMSOrderPrice(nOrderPrice);
        }

        public static OMSOrderPrice operator /(OMSOrderPrice stOMSOrderPrice1, OMSOrderPrice stOMSOrderPrice2)
        {
            // Integer division truncates toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3; a zero
            // divisor throws DivideByZeroException.
            Int32 nOrderPrice = stOMSOrderPrice1.m_nOrderPrice / stOMSOrderPrice2.m_nOrderPrice;
            return new OMSOrderPrice(nOrderPrice);
        }

        public override string ToString()
        {
            // Current-culture decimal text of the price, the same as ToDBString.
            return (String.Format("{0}", m_nOrderPrice));
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public string ToDBString()
        {
            // Decimal text of the stored int.
            return this.m_nOrderPrice.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Mail Subject
    /// </summary>
    [SerializableAttribute]
    public struct OMSMailSubject : IDBInterface
    {
        //-----------------------------------------------
        // Member Variables
        //-----------------------------------------------
        public static int Length
        {
            // Reports the 100 characters kept, one fewer than the marshalled buffer.
            get { return m_nCapacity; }
        }
        /// <summary>
        /// Maximum number of characters kept by both constructors; it must stay one below
        /// SizeConst.
        /// </summary>
        private static int m_nCapacity = 100;
        /// <summary>
        /// ByValTStr marshals an inline buffer of 101 characters that ends with a null terminator,
        /// which leaves room for 100 characters of text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 101)]
        private string m_sChatMsg;

        //-----------------------------------------------
        // Constructor/initializer
        //-----------------------------------------------
        public OMSMailSubject(string sChatMsg)
        {
            // A null subject becomes String.Empty, so the field is null only in a
            // default-initialized struct.
            if (sChatMsg == null)
                sChatMsg = String.Empty;

            // A 150-character subject gives Min(150, 100) = 100 and keeps only its first 100
            // characters.
            m_sChatMsg = sChatMsg.Substring(0, Math.Min(sChatMsg.Length, m_nCapacity));
        }

        public OMSMailSubject(char[] sChatMsg)
        {
            // Copies at most 100 characters of the array; a null array makes reading its Length
            // throw NullReferenceException.
            m_sChatMsg = new string(sChatMsg, 0, Math.Min(sChatMsg.Length, m_nCapacity));
        }

        //-----------------------------------------------
        // Equal Operators
        //-----------------------------------------------
        public static implicit operator OMSMailSubject(String sChatMsg)
        {
            // Allows direct string assignment, truncating through the constructor.
            return new OMSMailSubject(sChatMsg);
        }

        public static implicit operator OMSMailSubject(char[] sChatMsg)
        {
            return new OMSMailSubject(sChatMsg);
        }

        //-----------------------------------------------
        // Cast operators
        //-----------------------------------------------
        public static implicit operator String(OMSMailSubject stOMSMailSubject)
        {
            // Reports the null field of a default struct as "".
            if (stOMSMailSubject.m_sChatMsg != null)
            {
                return stOMSMailSubject.m_sChatMsg;
            }
            else
            {
                return "";
            }
        }

        //-----------------------------------------------
        // Operator overrides
        //-----------------------------------------------
        public override bool Equals(object obj)
        {
            // An ordinal, case-sensitive comparison; a default value (null field) is not equal to
            // one built from "".
            if (obj == null || (!(obj is OMSMailSubject)))
            {
                return false;
            }
            else
            {
                return (this.m_sChatMsg == ((OMSMailSubject)obj).m_sChatMsg);
            }
        }

        public override int GetHashCode()
        {
            // A null field hashes to 0, consistent with Equals for the default value.
            if (this.m_sChatMsg != null)
            {
                return this.m_sChatMsg.GetHashCode();
            }
            else
            {
                return 0;
            }
        }

        public static bool operator ==(OMSMailSubject stOMSChatMsg1, OMSMailSubject stOMSChatMsg2)
        {
            return (stOMSChatMsg1.m_sChatMsg == stOMSChatMsg2.m_sChatMsg);
        }

        public static bool operator ==(OMSMailSubject stOMSChatMsg, String sChatMsg)
        {
            // Compares the raw field with the untruncated string, so a subject longer than 100
            // characters never equals its own wrapper.
            return (stOMSChatMsg.m_sChatMsg == sChatMsg);
        }

        public static bool operator !=(OMSMailSubject stOMSChatMsg1, OMSMailSubject stOMSChatMsg2)
        {
            return (stOMSChatMsg1.m_sChatMsg != stOMSChatMsg2.m_sChatMsg);
        }

        public static bool operator !=(OMSMailSubject stOMSChatMsg, String sChatMsg)
        {
            // The negation of the string form of == above.
            return (stOMSChatMsg.m_sChatMsg != sChatMsg);
        }

        public override string ToString()
        {
            // Maps a null field to "", as the string cast does.
            if (m_sChatMsg != null)
            {
                return m_sChatMsg;
            }
            else
            {
                return "";
            }
        }

        //-----------------------------------------------
        //Custom Methods
        //-----------------------------------------------
        #region Custom Methods

        public string ToDBString()
        {
            // Returns the stored subject text, with null reported as "".
            if (m_sChatMsg != null)
            {
                return m_sChatMsg;
            }
            else
            {
                return "";
            }
        }

        public static OMSMailSubject Parse(String sEmailID)
        {
            // Same as the string constructor: null becomes "" and text is cut to 100 characters.
            return new OMSMailSubject(sEmailID);
        }

        #endregion
    }
}

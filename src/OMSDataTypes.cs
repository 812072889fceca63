/*
 * Wraps single primitive values and length-limited strings in serializable structs so that codes,
 * flags, identifiers and amounts each get a distinct type. Each struct converts implicitly to and
 * from its underlying value and supplies value equality, a hash code and a text form. The
 * string-backed structs cut their input to a fixed capacity and mark their field for marshalling
 * as a fixed-size inline character buffer. Types implementing IDBInterface add ToDBString, and the
 * IComparable ones order by number or text. The structs share no state; the only cross-type call
 * is OMSEntityCode's comparison fallback to OMSEntityID.CompareOMSID.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    #region OMSEntityCode
    /// <summary>
    /// Holds a code of at most five characters; ordering is numeric when both codes parse as
    /// integers and textual otherwise.
    /// </summary>
    [Serializable]
    public struct OMSEntityCode : IDBInterface, IComparable
    {
        /// <summary>
        /// Every constructor truncates to this capacity, and it also sizes the marshalled buffer
        /// and the public Length.
        /// </summary>
        private const int m_nCapacity = 5;       
        /// <summary>
        /// ByValTStr with SizeConst 6 marshals the string as an inline array of 6 characters, with
        /// the last one reserved for the terminating null, so 5 usable characters match the
        /// truncation limit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sEntityCode;

        /// <summary>
        /// Reports the fixed capacity (5), not the length of any stored code.
        /// </summary>
        public static int Length { get { return m_nCapacity; } }


        /// <summary>
        /// Shorter input is stored as given, with no padding; longer input keeps only its first
        /// five characters, so "ABCDEFG" becomes "ABCDE".
        /// </summary>
        public OMSEntityCode(string sEntityCode)
        {
            // Because null is replaced here, a value built from a string never holds null; only
            // default(OMSEntityCode) does, and the members below map that null to "".
            if (sEntityCode == null)
                sEntityCode = "";
            m_sEntityCode = sEntityCode.Substring(0, Math.Min(sEntityCode.Length ,m_nCapacity));          
        }
        /// <summary>
        /// Copies the first min(length, 5) characters of the array, keeping any embedded '\0'
        /// characters; the array's Length is read directly, so a null array is not replaced by
        /// empty as in the string constructor.
        /// </summary>
        public OMSEntityCode(char[] sEntityCode)
        {
            m_sEntityCode = new String(sEntityCode,0, Math.Min(sEntityCode.Length, m_nCapacity));           
        }
        /// <summary>
        /// Lets plain strings be assigned or passed where an OMSEntityCode is expected, applying
        /// the same silent truncation as the constructor.
        /// </summary>
        public static implicit operator OMSEntityCode(string sEntityCode)
        {
            return new OMSEntityCode(sEntityCode);
        }

        public static implicit operator OMSEntityCode(char[] sEntityCode)
        {
            return new OMSEntityCode(sEntityCode);
        }

        /// <summary>
        /// Converts back to text, returning "" for a default value so callers never receive null.
        /// </summary>
        public static implicit operator string(OMSEntityCode stOMSEntityCode)
        {
            if (stOMSEntityCode.m_sEntityCode != null)
                return stOMSEntityCode.m_sEntityCode;
            else
                return "";
        }


        /// <summary>
        /// Compares the stored strings ordinally and case-sensitively; a boxed plain string is not
        /// an OMSEntityCode and so is never equal. A default value (null) is not equal to one built
        /// from "", although both print as "".
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSEntityCode))
            {
                return false;
            }
            else
            {
                return (this.m_sEntityCode == (((OMSEntityCode)obj).m_sEntityCode));
            }
        }

        /// <summary>
        /// Equal stored strings give equal hashes, which keeps dictionary and hash-set lookups
        /// consistent with Equals; the null of a default value hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (m_sEntityCode != null)
                return m_sEntityCode.GetHashCode();
            else
                return 0;
        }

        public static bool operator ==(OMSEntityCode stOMSEntityCode1, OMSEntityCode stOMSEntityCode2)
        {
            return (stOMSEntityCode1.m_sEntityCode == stOMSEntityCode2.m_sEntityCode);
        }

        /// <summary>
        /// Compares against the raw string without truncating it, so a value built from "ABCDEFG"
        /// equals "ABCDE" but not "ABCDEFG".
        /// </summary>
        public static bool operator ==(OMSEntityCode stOMSEntityCode, string sEntityCode)
        {
            return (stOMSEntityCode.m_sEntityCode == sEntityCode);
        }

        public static bool operator !=(OMSEntityCode stOMSEntityCode1, OMSEntityCode stOMSEntityCode2)
        {
            return (stOMSEntityCode1.m_sEntityCode != stOMSEntityCode2.m_sEntityCode);
        }

        public static bool operator !=(OMSEntityCode stOMSEntityCode, string sEntityCode)
        {
            return (stOMSEntityCode.m_sEntityCode != sEntityCode);
        }

        /// <summary>
        /// Returns the stored code unchanged, or "" for a default value; ToDBString below produces
        /// the same text.
        /// </summary>
        public override string ToString()
        {
            if (m_sEntityCode != null)
                return m_sEntityCode;
            else
                return "";
        }

        public string ToDBString()
        {
            if (m_sEntityCode != null)
                return (m_sEntityCode);
            else
                return "";

        }

        /// <summary>
        /// Trims before truncating, so "  AB12  " gives "AB12" and " 1234567 " gives "12345";
        /// unlike the constructor, a null argument goes straight to Trim rather than being replaced
        /// by "".
        /// </summary>
        public static OMSEntityCode Parse(string sEntityCode)
        {
            return new OMSEntityCode(sEntityCode.Trim());
        }

        #region IComparable Members

        /// <summary>
        /// Orders in up to four stages: an empty or null side is compared as text, two integer
        /// codes by numeric value, numeric ties by their text, and any non-integer code through
        /// OMSEntityID.CompareOMSID.
        /// </summary>
        public int CompareTo(object o)
        {
            // The argument must be a boxed OMSEntityCode; the unboxing cast throws
            // InvalidCastException for any other type.
            OMSEntityCode entityCode2 = (OMSEntityCode)o;

            try
            {
                // Skips number parsing when either side is empty; String.Compare puts null before
                // "" and "" before any text, so default < "" < "7".
                if (String.IsNullOrEmpty(this.m_sEntityCode) || String.IsNullOrEmpty(entityCode2.m_sEntityCode))
                    return String.Compare(this.m_sEntityCode, entityCode2.m_sEntityCode);
                // With the default integer style, long.Parse accepts leading or trailing
                // whitespace and a sign; five characters give at most "99999", so overflow cannot
                // occur, and non-numeric text raises the FormatException caught below.
                long lOne = long.Parse(this.m_sEntityCode);
                long lTwo = long.Parse(entityCode2.m_sEntityCode);
                // Numeric ordering differs from text ordering: "10" against "9" returns 1 here,
                // whereas a string comparison would put "10" first.
                if (lOne > lTwo)
                    return 1;
                else if (lOne < lTwo)
                    return -1;

                // Reached only when both codes have the same numeric value but may differ in text,
                // such as "007" and "7" or " 7" and "7"; the culture-sensitive string comparison
                // breaks the tie using the text itself.
                return (this.m_sEntityCode).CompareTo(entityCode2.m_sEntityCode);
            }
            catch (FormatException)
            {
                // Either code is not an integer, for example "AB12", so the whole comparison is
                // handed to OMSEntityID.CompareOMSID with the raw stored strings.
                return OMSEntityID.CompareOMSID(this.m_sEntityCode, entityCode2.m_sEntityCode);
            }
            
        }

        #endregion
    }
    #endregion

    #region OMSDepositInformation

    /// <summary>
    /// Wraps a double amount with numeric ordering and two text forms: a round-trip display form
    /// and a culture-independent database form.
    /// </summary>
    [Serializable]
    public struct OMSDepositInformation : IDBInterface, IComparable
    {
        private double m_nDepositInformation;


        /// <summary>
        /// Stores the value as given; NaN and infinities are not filtered.
        /// </summary>
        public OMSDepositInformation(double nDepositInformation)
        {
            m_nDepositInformation = nDepositInformation;
        }

        public static implicit operator OMSDepositInformation(double nDepositInformation)
        {
            return new OMSDepositInformation(nDepositInformation);
        }

        public static implicit operator double(OMSDepositInformation stOMSDepositInformation)
        {
            return stOMSDepositInformation.m_nDepositInformation;
        }

        /// <summary>
        /// Uses exact double equality, so 0.1 + 0.2 and 0.3 are unequal, while 0.0 and -0.0 are
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSDepositInformation))
            {
                return false;
            }
            else
            {
                return (this.m_nDepositInformation == (((OMSDepositInformation)obj).m_nDepositInformation));
            }
        }

        public override int GetHashCode()
        {
            return m_nDepositInformation.GetHashCode();
        }

        /// <summary>
        /// Same exact comparison as Equals, applied to unboxed values.
        /// </summary>
        public static bool operator ==(OMSDepositInformation stOMSDepositInformation1, OMSDepositInformation stOMSDepositInformation2)
        {
            return (stOMSDepositInformation1.m_nDepositInformation == stOMSDepositInformation2.m_nDepositInformation);
        }

        public static bool operator !=(OMSDepositInformation stOMSDepositInformation1, OMSDepositInformation stOMSDepositInformation2)
        {
            return (stOMSDepositInformation1.m_nDepositInformation != stOMSDepositInformation2.m_nDepositInformation);
        }

        /// <summary>
        /// double.Parse uses the current culture and allows thousands separators, so "1,5" reads as
        /// 15 under an English culture but as 1.5 under one that uses a comma as the decimal
        /// separator.
        /// </summary>
        public static OMSDepositInformation Parse(string sDepositInformation)
        {
            return new OMSDepositInformation(double.Parse(sDepositInformation));
        }

        /// <summary>
        /// G17 keeps 17 significant digits so the text parses back to the same double, for example
        /// 0.1 prints as "0.10000000000000001"; the decimal separator follows the current culture,
        /// matching Parse on the same machine.
        /// </summary>
        public override string ToString()
        {
            return m_nDepositInformation.ToString("G17");
        }

        /// <summary>
        /// The invariant culture always uses '.' as the decimal point and adds no group separators,
        /// so 1234.5 gives "1234.5" on every machine.
        /// </summary>
        public string ToDBString()
        {
            return m_nDepositInformation.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        #region IComparable Members

        /// <summary>
        /// The argument must be a boxed OMSDepositInformation; a NaN on either side returns 0
        /// because both comparisons are false.
        /// </summary>
        public int CompareTo(object o)
        {
            OMSDepositInformation obj2 = (OMSDepositInformation)o;

            if (m_nDepositInformation > obj2.m_nDepositInformation)
                return 1;
            else if (m_nDepositInformation < obj2.m_nDepositInformation)
                return -1;

            return 0;
        }

        #endregion
    }
    #endregion

    #region OMSContractStatus
    /// <summary>
    /// Wraps a single status character; equality is plain character equality and both text forms
    /// are that one character.
    /// </summary>
    [Serializable]
    public struct OMSContractStatus : IDBInterface
    {
        private char m_cContractStatus;


        /// <summary>
        /// Any char is accepted, including '\0', which is also what default(OMSContractStatus)
        /// holds.
        /// </summary>
        public OMSContractStatus(char cContractStatus)
        {
            m_cContractStatus = cContractStatus;
        }

        public static implicit operator OMSContractStatus(char cContractStatus)
        {
            return new OMSContractStatus(cContractStatus);
        }

        public static implicit operator char(OMSContractStatus stOMSContractStatus)
        {
            return stOMSContractStatus.m_cContractStatus;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSContractStatus))
            {
                return false;
            }
            else
            {
                return (this.m_cContractStatus == (((OMSContractStatus)obj).m_cContractStatus));
            }
        }

        public override int GetHashCode()
        {
            return m_cContractStatus.GetHashCode();
        }

        public static bool operator ==(OMSContractStatus stOMSContractStatus1, OMSContractStatus stOMSContractStatus2)
        {
            return (stOMSContractStatus1.m_cContractStatus == stOMSContractStatus2.m_cContractStatus);
        }

        /// <summary>
        /// Lets a status be compared with a char literal directly, without building a second
        /// struct.
        /// </summary>
        public static bool operator ==(OMSContractStatus stOMSContractStatus, char cContractStatus)
        {
            return (stOMSContractStatus.m_cContractStatus == cContractStatus);
        }

        public static bool operator !=(OMSContractStatus stOMSContractStatus1, OMSContractStatus stOMSContractStatus2)
        {
            return (stOMSContractStatus1.m_cContractStatus != stOMSContractStatus2.m_cContractStatus);
        }

        public static bool operator !=(OMSContractStatus stOMSContractStatus, char cContractStatus)
        {
            return (stOMSContractStatus.m_cContractStatus != cContractStatus);
        }

        public override string ToString()
        {
            return m_cContractStatus.ToString();
        }

        /// <summary>
        /// Gives the same one-character string as ToString.
        /// </summary>
        public string ToDBString()
        {
            return m_cContractStatus.ToString();
        }

    }
    #endregion

    #region OMSConfirmation
    /// <summary>
    /// Wraps a boolean flag with implicit conversion to bool, so a value can be used directly in if
    /// conditions.
    /// </summary>
    [Serializable]
    public struct OMSConfirmation : IDBInterface
    {
        private bool m_bConfirmation;

        public OMSConfirmation(bool bConfirmation)
        {
            m_bConfirmation = bConfirmation;
        }

        public static implicit operator OMSConfirmation(bool bConfirmation)
        {
            return new OMSConfirmation(bConfirmation);
        }

        public static implicit operator bool(OMSConfirmation stOMSConfirmation)
        {
            return stOMSConfirmation.m_bConfirmation;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSConfirmation))
            {
                return false;
            }
            else
            {
                return (this.m_bConfirmation == (((OMSConfirmation)obj).m_bConfirmation));
            }
        }

        public override int GetHashCode()
        {
            return m_bConfirmation.GetHashCode();
        }

        public static bool operator ==(OMSConfirmation stOMSConfirmation1, OMSConfirmation stOMSConfirmation2)
        {
            return (stOMSConfirmation1.m_bConfirmation == stOMSConfirmation2.m_bConfirmation);
        }

        public static bool operator !=(OMSConfirmation stOMSConfirmation1, OMSConfirmation stOMSConfirmation2)
        {
            return (stOMSConfirmation1.m_bConfirmation != stOMSConfirmation2.m_bConfirmation);
        }


        /// <summary>
        /// Returns Boolean.TrueString or Boolean.FalseString ("True" or "False").
        /// </summary>
        public override string ToString()
        {
            if (m_bConfirmation)
                return Boolean.TrueString;
            else
                return Boolean.FalseString;
        }

        /// <summary>
        /// bool.ToString yields the same "True" or "False" text, so the database form matches
        /// ToString.
        /// </summary>
        public string ToDBString()
        {
            return (m_bConfirmation.ToString());
        }
    }
    #endregion

    #region OMSChatMessage
    /// <summary>
    /// Holds a message of at most 400 characters, using the same null handling, truncation and
    /// fixed-buffer marshalling as the other string wrappers.
    /// </summary>
    [Serializable]
    public struct OMSChatMessage : IDBInterface
    {
        /// <summary>
        /// Drives truncation, the 401-character marshalled buffer and the public Length.
        /// </summary>
        private const int m_nCapacity = 400;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sChatMsg;

        public static int Length { get { return m_nCapacity; } }

        public OMSChatMessage(string sChatMsg)
        {
            if (sChatMsg == null)
                sChatMsg = "";
            // Longer text is cut silently: a 450-character message is stored as its first 400
            // characters.
            m_sChatMsg = sChatMsg.Substring(0, Math.Min(sChatMsg.Length, m_nCapacity));
        }

        public OMSChatMessage(char[] sChatMsg)
        {
            // Copies the first min(length, 400) characters; the array must be non-null because its
            // Length is read directly.
            m_sChatMsg = new String(sChatMsg, 0, Math.Min(sChatMsg.Length, m_nCapacity));
        }

        public static implicit operator OMSChatMessage(string sChatMsg)
        {
            return new OMSChatMessage(sChatMsg);
        }

        public static implicit operator OMSChatMessage(char[] sChatMsg)
        {
            return new OMSChatMessage(sChatMsg);
        }

        public static implicit operator string(OMSChatMessage stOMSChatMessage)
        {
            if (stOMSChatMessage.m_sChatMsg != null)
                return stOMSChatMessage.m_sChatMsg;
            else
                return "";
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison of the stored text; a default value (null) differs
        /// from one built from "".
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSChatMessage))
            {
                return false;
            }
            else
            {
                return (this.m_sChatMsg == (((OMSChatMessage)obj).m_sChatMsg));
            }
        }

        public override int GetHashCode()
        {
            if (m_sChatMsg != null)
                return m_sChatMsg.GetHashCode();
            else
                return 0;
        }

        public static bool operator ==(OMSChatMessage stOMSChatMsg1, OMSChatMessage stOMSChatMsg2)
        {
            return (stOMSChatMsg1.m_sChatMsg == stOMSChatMsg2.m_sChatMsg);
        }

        /// <summary>
        /// Compares against the raw, untruncated string, so a string longer than 400 characters
        /// never matches a stored message.
        /// </summary>
        public static bool operator ==(OMSChatMessage stOMSChatMsg, string sChatMsg)
        {
            return (stOMSChatMsg.m_sChatMsg == sChatMsg);
        }

        public static bool operator !=(OMSChatMessage stOMSChatMsg1, OMSChatMessage stOMSChatMsg2)
        {
            return (stOMSChatMsg1.m_sChatMsg != stOMSChatMsg2.m_sChatMsg);
        }

        public static bool operator !=(OMSChatMessage stOMSChatMsg, string sChatMsg)
        {
            return (stOMSChatMsg.m_sChatMsg != sChatMsg);
        }

        public override string ToString()
        {
            if (m_sChatMsg != null)
                return m_sChatMsg;
            else
                return "";
        }

        /// <summary>
        /// Returns the text unchanged, or "" for a default value, without escaping; any quoting is
        /// up to the caller.
        /// </summary>
        public string ToDBString()
        {
            if (m_sChatMsg != null)
                return (m_sChatMsg);
            else
                return "";

        }
    }
    #endregion

    #region OMSAssetID
    /// <summary>
    /// Wraps an integer identifier with numeric ordering and parsing from text or from raw bytes.
    /// </summary>
    [Serializable]
    public struct OMSAssetID : IDBInterface, IComparable
    {
        private int m_nAssetId;


        public OMSAssetID(int nAssetId)
        {
            m_nAssetId = nAssetId;
        }

        public static implicit operator OMSAssetID(int nAssetId)
        {
            return new OMSAssetID(nAssetId);
        }

        public static implicit operator int(OMSAssetID stOMSAssetID)
        {
            return stOMSAssetID.m_nAssetId;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSAssetID))
            {
                return false;
            }
            else
            {
                return (this.m_nAssetId == (((OMSAssetID)obj).m_nAssetId));
            }
        }

        public override int GetHashCode()
        {
            return m_nAssetId.GetHashCode();
        }

        public static bool operator ==(OMSAssetID stOMSAssetID1, OMSAssetID stOMSAssetID2)
        {
            return (stOMSAssetID1.m_nAssetId == stOMSAssetID2.m_nAssetId);
        }

        public static bool operator !=(OMSAssetID stOMSAssetID1, OMSAssetID stOMSAssetID2)
        {
            return (stOMSAssetID1.m_nAssetId != stOMSAssetID2.m_nAssetId);
        }

        /// <summary>
        /// Formats with the current culture, giving the same digits as ToDBString.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}", m_nAssetId);
        }

        /// <summary>
        /// int.Parse uses the current culture, accepts surrounding whitespace and a sign, and
        /// throws FormatException for non-digits or OverflowException beyond the int range.
        /// </summary>
        public static OMSAssetID Parse(string sAssetID)
        {
            return new OMSAssetID(int.Parse(sAssetID));
        }

        /// <summary>
        /// Reads four bytes starting at offset in the machine's byte order (see
        /// BitConverter.IsLittleEndian); on a little-endian machine the bytes 01 00 00 00 give 1.
        /// The array needs at least offset + 4 bytes, and the short offset limits the start
        /// position to 32767.
        /// </summary>
        public static OMSAssetID Parse(byte[] dataBytes, short offset)
        {
            return (new OMSAssetID(BitConverter.ToInt32(dataBytes, offset)));
        } 

        public string ToDBString()
        {
            return (m_nAssetId.ToString());
        }

        #region IComparable Members

        /// <summary>
        /// Uses explicit comparisons rather than subtraction, so extreme values such as
        /// int.MinValue against 1 cannot overflow into the wrong sign; the argument must be a boxed
        /// OMSAssetID.
        /// </summary>
        public int CompareTo(object o)
        {
            OMSAssetID assetID2 = (OMSAssetID)o;

            if (m_nAssetId > assetID2.m_nAssetId)
                return 1;
            else if (m_nAssetId < assetID2.m_nAssetId)
                return -1;

            return 0;
        }
        #endregion
    }
    #endregion

    #region OMSAlertParameters
    /// <summary>
    /// Wraps an integer with the same text and byte parsing as OMSAssetID but without ordering.
    /// </summary>
    [Serializable]
    public struct OMSAlertParameters : IDBInterface
    {
        private int m_nAlertParameters;


        public OMSAlertParameters(int nAlertParameters)
        {
            m_nAlertParameters = nAlertParameters;
        }

        public static implicit operator OMSAlertParameters(int nAlertParameters)
        {
            return new OMSAlertParameters(nAlertParameters);
        }

        public static implicit operator int(OMSAlertParameters stOMSAlertParameters)
        {
            return stOMSAlertParameters.m_nAlertParameters;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSAlertParameters))
            {
                return false;
            }
            else
            {
                return (this.m_nAlertParameters == (((OMSAlertParameters)obj).m_nAlertParameters));
            }
        }

        public override int GetHashCode()
        {
            return m_nAlertParameters.GetHashCode();
        }

        public static bool operator ==(OMSAlertParameters stOMSAlertPara1, OMSAlertParameters stOMSAlertPara2)
        {
            return (stOMSAlertPara1.m_nAlertParameters == stOMSAlertPara2.m_nAlertParameters);
        }

        public static bool operator !=(OMSAlertParameters stOMSAlertPara1, OMSAlertParameters stOMSAlertPara2)
        {
            return (stOMSAlertPara1.m_nAlertParameters != stOMSAlertPara2.m_nAlertParameters);
        }

        public override string ToString()
        {
            return String.Format("{0}", m_nAlertParameters);
        }

        public static OMSAlertParameters Parse(string sAlertParameters)
        {
            // Same rules as int.Parse in the current culture: whitespace and a sign are allowed,
            // and bad or out-of-range text throws.
            return new OMSAlertParameters(int.Parse(sAlertParameters));
        }

        public static OMSAlertParameters Parse(byte[] dataBytes, short offset)
        {
            // Reads four bytes from offset in the machine's byte order; the array must hold at
            // least offset + 4 bytes.
            return (new OMSAlertParameters(BitConverter.ToInt32(dataBytes, offset)));
        }

        public string ToDBString()
        {
            return (m_nAlertParameters.ToString());
        }
    }
    #endregion

    #region OMSStateDetails
    /// <summary>
    /// Holds up to 40 characters, always stored in upper case, so comparisons between constructed
    /// values ignore the case of the original input.
    /// </summary>
    [Serializable]
    public struct OMSStateDetails : IDBInterface, IComparable
    {
        /// <summary>
        /// Drives truncation, the 41-character marshalled buffer and the public Length.
        /// </summary>
        private const int m_nCapacity = 40;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sStateDetails;


        public static int Length { get { return m_nCapacity; } }


        public OMSStateDetails(string sStateDetails)
        {
            if (sStateDetails == null)
                sStateDetails = Convert.ToString("");
            // Truncation happens before upper-casing, so the 40-character limit applies to the
            // original input.
            m_sStateDetails = sStateDetails.Substring(0, Math.Min(sStateDetails.Length, m_nCapacity));
            // ToUpper uses the current culture; values built from "Open" and "OPEN" both store
            // "OPEN" and are equal.
            m_sStateDetails = m_sStateDetails.ToUpper();
        }

        public OMSStateDetails(char[] sStateDetails)
        {
            m_sStateDetails = new String(sStateDetails, 0, Math.Min(sStateDetails.Length, m_nCapacity));
            // The array path upper-cases the same way, so both constructors produce identical
            // values for the same characters.
            m_sStateDetails = m_sStateDetails.ToUpper();
        }

        public static implicit operator OMSStateDetails(string sStateDetails)
        {
            return new OMSStateDetails(sStateDetails);
        }

        public static implicit operator OMSStateDetails(char[] sStateDetails)
        {
            return new OMSStateDetails(sStateDetails);
        }

        public static implicit operator string(OMSStateDetails stOMSStateDetails)
        {
            if (stOMSStateDetails.m_sStateDetails != null)
                return stOMSStateDetails.m_sStateDetails;
            else
                return "";
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSStateDetails))
            {
                return false;
            }
            else
            {
                return (this.m_sStateDetails == (((OMSStateDetails)obj).m_sStateDetails));
            }
        }

        public override int GetHashCode()
        {
            if (m_sStateDetails != null)
                return m_sStateDetails.GetHashCode();
            else
                return 0;
        }

        public static bool operator ==(OMSStateDetails stOMSStateDetails1, OMSStateDetails stOMSStateDetails2)
        {
            return (stOMSStateDetails1.m_sStateDetails == stOMSStateDetails2.m_sStateDetails);
        }

        /// <summary>
        /// Compares the stored upper-case text with the raw string: a value built from "open"
        /// equals "OPEN" but not "open".
        /// </summary>
        public static bool operator ==(OMSStateDetails stOMSStateDetails, string sStateDetails)
        {
            return (stOMSStateDetails.m_sStateDetails == sStateDetails);
        }

        public static bool operator !=(OMSStateDetails stOMSStateDetails1, OMSStateDetails stOMSStateDetails2)
        {
            return (stOMSStateDetails1.m_sStateDetails != stOMSStateDetails2.m_sStateDetails);
        }

        public static bool operator !=(OMSStateDetails stOMSStateDetails, string sStateDetails)
        {
            return (stOMSStateDetails.m_sStateDetails != sStateDetails);
        }


        public override string ToString()
        {
            if (m_sStateDetails != null)
                return m_sStateDetails;
            else
                return "";
        }

        /// <summary>
        /// Unlike OMSEntityCode.Parse this does not trim, and a null argument becomes "" through
        /// the constructor.
        /// </summary>
        public static OMSStateDetails Parse(string sStateDetails)
        {
            return new OMSStateDetails(sStateDetails);
        }

        public string ToDBString()
        {
            if (m_sStateDetails != null)
                return m_sStateDetails;
            else
                return "";
        }

        #region IComparable Members

        /// <summary>
        /// Culture-sensitive comparison of the upper-cased text; a default value (null) sorts
        /// before every other value.
        /// </summary>
        public int CompareTo(object o)
        {
            OMSStateDetails sStateDetails2 = (OMSStateDetails)o;

            return String.Compare(m_sStateDetails, sStateDetails2.m_sStateDetails);
        }

        #endregion
    }
    #endregion
  
    #region OMSSigantureName
    /// <summary>
    /// Holds up to 50 characters and implements IConvertible instead of IDBInterface, so it has no
    /// ToDBString; its only working conversion is ToString(IFormatProvider).
    /// </summary>
    [Serializable]
    public struct OMSSigantureName : IConvertible, IComparable
    {
        /// <summary>
        /// Drives truncation, the 51-character marshalled buffer and the public Length.
        /// </summary>
        private const int m_nCapacity = 50;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sFormatName;


        public static int Length { get { return m_nCapacity; } }


        public OMSSigantureName(string sFormatName)
        {
            if (sFormatName == null)
                sFormatName = Convert.ToString("");
            // Stores the input untrimmed, so surrounding spaces are kept and count toward the
            // 50-character limit.
            m_sFormatName = sFormatName.Substring(0, Math.Min(sFormatName.Length, m_nCapacity));
        }

        public OMSSigantureName(char[] sFormatName)
        {
            // Copies the first min(length, 50) characters; the array must be non-null.
            m_sFormatName = new String(sFormatName, 0, Math.Min(sFormatName.Length, m_nCapacity));
        }

        public static implicit operator OMSSigantureName(string sFormatName)
        {
            return new OMSSigantureName(sFormatName);
        }

        public static implicit operator OMSSigantureName(char[] sFormatName)
        {
            return new OMSSigantureName(sFormatName);
        }

        public static implicit operator string(OMSSigantureName stOMsFormatName)
        {
            if (stOMsFormatName.m_sFormatName != null)
                return stOMsFormatName.m_sFormatName;
            else
                return "";
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison of the untrimmed text, so "Name" and " Name" differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSSigantureName))
            {
                return false;
            }
            else
            {
                return (this.m_sFormatName == (((OMSSigantureName)obj).m_sFormatName));
            }
        }

        public override int GetHashCode()
        {
            if (m_sFormatName != null)
                return m_sFormatName.GetHashCode();
            else
                return 0;
        }

        public static bool operator ==(OMSSigantureName stOMsFormatName1, OMSSigantureName stOMsFormatName2)
        {
            return (stOMsFormatName1.m_sFormatName == stOMsFormatName2.m_sFormatName);
        }

        public static bool operator ==(OMSSigantureName stOMsFormatName, string sFormatName)
        {
            return (stOMsFormatName.m_sFormatName == sFormatName);
        }

        public static bool operator !=(OMSSigantureName stOMsFormatName1, OMSSigantureName stOMsFormatName2)
        {
            return (stOMsFormatName1.m_sFormatName != stOMsFormatName2.m_sFormatName);
        }

        public static bool operator !=(OMSSigantureName stOMsFormatName, string sFormatName)
        {
            return (stOMsFormatName.m_sFormatName != sFormatName);
        }


        /// <summary>
        /// Returns the stored text untrimmed, unlike ToString(IFormatProvider) below.
        /// </summary>
        public override string ToString()
        {
            if (m_sFormatName != null)
                return m_sFormatName;
            else
                return "";

        }

        /// <summary>
        /// Performs no trimming; a null argument becomes "".
        /// </summary>
        public static OMSSigantureName Parse(string sFormatName)
        {
            return new OMSSigantureName(sFormatName);
        }

        #region IComparable Members

        /// <summary>
        /// Culture-sensitive comparison; a default value (null) sorts before all others.
        /// </summary>
        public int CompareTo(object o)
        {
            OMSSigantureName sFormatName2 = (OMSSigantureName)o;

            return String.Compare(m_sFormatName, sFormatName2.m_sFormatName);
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

        public byte ToByte        (IFormatProvider provider)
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
        /// Trims the stored text and ignores the provider; Convert.ToString(object) routes through
        /// IConvertible, so it returns "Name" for a value holding " Name " while plain ToString
        /// returns " Name ".
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            if (m_sFormatName != null)
                return (m_sFormatName.Trim());
            else
                return "";
        }

        public Object ToType(Type conversionType, IFormatProvider provider)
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
    #endregion
  
    #region OMSSegmentID
    /// <summary>
    /// Wraps an integer segment number with equality and text forms only; it has no parsing or
    /// ordering.
    /// </summary>
    [Serializable]
    public struct OMSSegmentID : IDBInterface
    {
        private int m_nSegmentID;


        public OMSSegmentID(int nSegmentID)
        {
            m_nSegmentID = nSegmentID;
        }

        public static implicit operator OMSSegmentID(int nSegmentID)
        {
            return new OMSSegmentID(nSegmentID);
        }

        public static implicit operator int(OMSSegmentID stOMSSegmentID)
        {
            return stOMSSegmentID.m_nSegmentID;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSSegmentID))
            {
                return false;
            }
            else
            {
                return (this.m_nSegmentID == (((OMSSegmentID)obj).m_nSegmentID));
            }
        }

        public override int GetHashCode()
        {
            return m_nSegmentID.GetHashCode();
        }

        public static bool operator ==(OMSSegmentID stOMSSegmentID1, OMSSegmentID stOMSSegmentID2)
        {
            return (stOMSSegmentID1.m_nSegmentID == stOMSSegmentID2.m_nSegmentID);
        }

        public static bool operator !=(OMSSegmentID stOMSSegmentID1, OMSSegmentID stOMSSegmentID2)
        {
            return (stOMSSegmentID1.m_nSegmentID != stOMSSegmentID2.m_nSegmentID);
        }

        /// <summary>
        /// Formats with the current culture; ToDBString below produces the same digits.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}", m_nSegmentID);
        }

        public string ToDBString()
        {
            return (m_nSegmentID.ToString());
        }
    }
    #endregion
  
    #region OMSOpenOrCloseIndicator
    /// <summary>
    /// Wraps a single indicator character with equality and display only; it implements neither
    /// IDBInterface nor IComparable.
    /// </summary>
    [Serializable]
    public struct OMSOpenOrCloseIndicator
    {
        private char m_cOpenOrCloseIndicator;

        public OMSOpenOrCloseIndicator(char cOpenOrCloseIndicator)
        {
            m_cOpenOrCloseIndicator = cOpenOrCloseIndicator;
        }

        public static implicit operator OMSOpenOrCloseIndicator(char cOpenOrCloseIndicator)
        {
            return new OMSOpenOrCloseIndicator(cOpenOrCloseIndicator);
        }

        public static implicit operator char(OMSOpenOrCloseIndicator stOMSOpenOrCloseIndicator)
        {
            return stOMSOpenOrCloseIndicator.m_cOpenOrCloseIndicator;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSOpenOrCloseIndicator))
            {
                return false;
            }
            else
            {
                return (this.m_cOpenOrCloseIndicator == (((OMSOpenOrCloseIndicator)obj).m_cOpenOrCloseIndicator));
            }
        }

        public override int GetHashCode()
        {
            return m_cOpenOrCloseIndicator.GetHashCode();
        }

        public static bool operator ==(OMSOpenOrCloseIndicator stOMSOpenOrCloseIndicator1, OMSOpenOrCloseIndicator stOMSOpenOrCloseIndicator2)
        {
            return (stOMSOpenOrCloseIndicator1.m_cOpenOrCloseIndicator == stOMSOpenOrCloseIndicator2.m_cOpenOrCloseIndicator);
        }

        /// <summary>
        /// Allows a direct comparison against a char literal.
        /// </summary>
        public static bool operator ==(OMSOpenOrCloseIndicator stOMSOpenOrCloseIndicator, char cOpenOrCloseIndicator)
        {
            return (stOMSOpenOrCloseIndicator.m_cOpenOrCloseIndicator == cOpenOrCloseIndicator);
        }

        public static bool operator !=(OMSOpenOrCloseIndicator stOMSOpenOrCloseIndicator1, OMSOpenOrCloseIndicator stOMSOpenOrCloseIndicator2)
        {
            return (stOMSOpenOrCloseIndicator1.m_cOpenOrCloseIndicator != stOMSOpenOrCloseIndicator2.m_cOpenOrCloseIndicator);
        }

        public static bool operator !=(OMSOpenOrCloseIndicator stOMSOpenOrCloseIndicator, char cOpenOrCloseIndicator)
        {
            return (stOMSOpenOrCloseIndicator.m_cOpenOrCloseIndicator != cOpenOrCloseIndicator);
        }

        /// <summary>
        /// Produces the one-character string; a default value gives "\0" as a one-character string,
        /// not "".
        /// </summary>
        public override string ToString()
        {
            return m_cOpenOrCloseIndicator.ToString();
        }
    }

    #endregion
    
    #region OMSKeyDataTransferAffinity

    /// <summary>
    /// Wraps a 16-bit value, so callers passing an int need an explicit narrowing cast before the
    /// implicit conversion applies.
    /// </summary>
    [Serializable]
    public struct OMSKeyDataTransferAffinity : IDBInterface
    {
        private short m_nKeyDataTransferAffinity;


        public OMSKeyDataTransferAffinity(short nKeyDataTransferAffinity)
        {
            m_nKeyDataTransferAffinity = nKeyDataTransferAffinity;
        }

        public static implicit operator OMSKeyDataTransferAffinity(short nKeyDataTransferAffinity)
        {
            return new OMSKeyDataTransferAffinity(nKeyDataTransferAffinity);
        }

        /// <summary>
        /// Returns the stored short unchanged.
        /// </summary>
        public static implicit operator short(OMSKeyDataTransferAffinity omsPort)
        {
            return omsPort.m_nKeyDataTransferAffinity;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSKeyDataTransferAffinity))
            {
                return false;
            }
            else
            {
                return (this.m_nKeyDataTransferAffinity == (((OMSKeyDataTransferAffinity)obj).m_nKeyDataTransferAffinity));
            }
        }

        public override int GetHashCode()
        {
            return m_nKeyDataTransferAffinity.GetHashCode();
        }

        public static bool operator ==(OMSKeyDataTransferAffinity omsKeyDataTransferAffinity1, OMSKeyDataTransferAffinity omsKeyDataTransferAffinity2)
        {
            return (omsKeyDataTransferAffinity1.m_nKeyDataTransferAffinity == omsKeyDataTransferAffinity2.m_nKeyDataTransferAffinity);
        }

        public static bool operator !=(OMSKeyDataTransferAffinity omsKeyDataTransferAffinity1, OMSKeyDataTransferAffinity omsKeyDataTransferAffinity2)
        {
            return (omsKeyDataTransferAffinity1.m_nKeyDataTransferAffinity != omsKeyDataTransferAffinity2.m_nKeyDataTransferAffinity);
        }

        /// <summary>
        /// Formats the short with the current culture; ToDBString gives the same digits.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}", m_nKeyDataTransferAffinity);
        }

        public string ToDBString()
        {
            return m_nKeyDataTransferAffinity.ToString();
        }
    }
    #endregion

    #region OMSInstrumentGroup
    /// <summary>
    /// Holds a group code of at most 10 characters, with the same null handling and truncation as
    /// the other string wrappers.
    /// </summary>
    [Serializable]
    public struct OMSInstrumentGroup : IDBInterface
    {
        /// <summary>
        /// Drives truncation, the 11-character marshalled buffer and the public Length.
        /// </summary>
        private const int m_nCapacity = 10;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sInstrGroup;


        public static int Length { get { return m_nCapacity; } }

        public OMSInstrumentGroup(string sInstrGroup)
        {
            if (sInstrGroup == null)
                sInstrGroup = Convert.ToString("");
            // Convert.ToString("") yields "", so null input is stored as an empty string;
            // "ABCDEFGHIJKL" is cut to "ABCDEFGHIJ".
            m_sInstrGroup = sInstrGroup.Substring(0, Math.Min(sInstrGroup.Length, m_nCapacity));
        }

        public OMSInstrumentGroup(char[] sInstrGroup)
        {
            // Copies the first min(length, 10) characters; the array must be non-null.
            m_sInstrGroup = new String(sInstrGroup, 0, Math.Min(sInstrGroup.Length, m_nCapacity));
        }

        public static implicit operator OMSInstrumentGroup(string sInstrGroup)
        {
            return new OMSInstrumentGroup(sInstrGroup);
        }

        public static implicit operator OMSInstrumentGroup(char[] sInstrGroup)
        {
            return new OMSInstrumentGroup(sInstrGroup);
        }

        public static implicit operator string(OMSInstrumentGroup stOMSInstrumentGroup)
        {
            if (stOMSInstrumentGroup.m_sInstrGroup != null)
                return stOMSInstrumentGroup.m_sInstrGroup;
            else
                return "";
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison; a default value (null) is not equal to one built
        /// from "".
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is OMSInstrumentGroup))
            {
                return false;
            }
            else
            {
                return (this.m_sInstrGroup == (((OMSInstrumentGroup)obj).m_sInstrGroup));
            }
        }

        public override int GetHashCode()
        {
            if (m_sInstrGroup != null)
                return m_sInstrGroup.GetHashCode();
            else
                return 0;
        }

        public static bool operator ==(OMSInstrumentGroup stOMSInstrGroup1, OMSInstrumentGroup stOMSInstrGroup2)
        {
            return (stOMSInstrGroup1.m_sInstrGroup == stOMSInstrGroup2.m_sInstrGroup);
        }

        /// <summary>
        /// Compares against the raw string without truncation, so an 11-character string never
        /// matches.
        /// </summary>
        public static bool operator ==(OMSInstrumentGroup stOMSInstrGroup, string sInstrGroup)
        {
            return (stOMSInstrGroup.m_sInstrGroup == sInstrGroup);
        }

        public static bool operator !=(OMSInstrumentGroup stOMSInstrGroup1, OMSInstrumentGroup stOMSInstrGroup2)
        {
            return (stOMSInstrGroup1.m_sInstrGroup != stOMSInstrGroup2.m_sInstrGroup);
        }

        public static bool operator !=(OMSInstrumentGroup stOMSInstrGroup, string sInstrGroup)
        {
            return (stOMSInstrGroup.m_sInstrGroup != sInstrGroup);
        }

        public override string ToString()
        {
            if (m_sInstrGroup != null)
                return m_sInstrGroup;
            else
                return "";
        }

        /// <summary>
        /// Returns the stored code, or "" for a default value, matching ToString.
        /// </summary>
        public string ToDBString()
        {
            if (m_sInstrGroup != null)
                return (m_sInstrGroup);
            else
                return ""; 
        }
    }
    #endregion
}

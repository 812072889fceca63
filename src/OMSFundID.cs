/*
 * Holds a fund identifier as a 12-byte array, which is filled from a string and read back as a
 * string through Methods.Instance. Equality, hashing, the string conversion, ToString and
 * ToDBString all go through the StringConversion property. Two instances are therefore equal when
 * their arrays convert to the same string. The array is a public field marshaled inline, and the
 * indexer reads and writes it byte by byte.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes 
{	
	/// <summary>
	/// Summary description for OMSFundID.
	/// </summary>
	#region OMSFundID
	[Serializable]
    public struct OMSFundID : IDBInterface
    {
        const int m_nCapacity = 12;
        /// <summary>
        /// ByValArray with SizeConst 12 marshals the array inline as 12 unsigned bytes, and the
        /// constructor allocates it at that same length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = m_nCapacity, ArraySubType = UnmanagedType.U1)]
        public byte[] m_ByteArray;

        public static int Length
        {
            get { return (m_nCapacity); }
        } //Length

        /// <summary>
        /// Each read converts the whole array again, so every comparison and hash pays for one
        /// conversion per operand. The setter writes back into the same array, passing 12 as the
        /// capacity.
        /// </summary>
        public string StringConversion
        {
            get { return (Methods.Instance.ConvertToString(m_ByteArray)); }
            set { Methods.Instance.ConvertToByteArray(ref m_ByteArray, value, m_nCapacity); }
        } //StringConversion

        public OMSFundID(string sFundID)
        {
            // The array is allocated at the full 12 bytes before the string is written into it by
            // reference.
            m_ByteArray = new byte[Length];
            Methods.Instance.ConvertToByteArray(ref m_ByteArray, sFundID, m_nCapacity);
        } //OMSFundID

        public static implicit operator OMSFundID(string sFundID)
        {
            return new OMSFundID(sFundID);
        } //string-->OMSFundID

        public byte this[int index]
        {
            get
            {
                // An index outside 0 to 11 raises the array's own exception, and the catch passes
                // it on unchanged.
                try { return m_ByteArray[index]; }
                catch(Exception)
                {
                    throw;
                }

            }
            set
            {
                try { m_ByteArray[index] = value; }
                catch(Exception)
                {
                    throw;
                }

            }
        }//Indexer

        public static implicit operator string(OMSFundID stOMSFundID)
        {
            return stOMSFundID.StringConversion;
        } //OMSFundID-->string

        public override int GetHashCode()
        {
            // Hashes the converted string, which matches Equals, since Equals also compares
            // converted strings.
            return StringConversion.GetHashCode();
        } //GetHashCode
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj is OMSFundID == false) return false;

            return StringConversion.Equals(((OMSFundID)obj).StringConversion);
        } //Equals

        public static bool operator ==(OMSFundID stOMSFundID1, OMSFundID stOMSFundID2)
        {
            return stOMSFundID1.Equals(stOMSFundID2);
        } //==

        public static bool operator ==(OMSFundID stOMSFundID, string sFundID)
        {
            // Compares the converted string with the plain string using ordinal string equality.
            return stOMSFundID.StringConversion.Equals(sFundID);
        } //==

        public static bool operator !=(OMSFundID stOMSFundID1, OMSFundID stOMSFundID2)
        {
            return !stOMSFundID1.Equals(stOMSFundID2);
        } //!=

        public static bool operator !=(OMSFundID stOMSFundID, string sFundID)
        {
            return !stOMSFundID.StringConversion.Equals(sFundID);
        } //!=

        public override string ToString()
        {
            return StringConversion;
        } //ToString

        public static OMSFundID Parse(string sFundID)
        {
            return new OMSFundID(sFundID);
        } //Parse

        #region IDBInterface Members

        public string ToDBString()
        {
            return StringConversion;
        } //ToDBString

        #endregion
    } //OMSFundID
	#endregion //OMSFundID
} //RENBEMEX.OMS.DataTypes

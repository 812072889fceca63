/*
 * Wraps an entity identifier as a string of at most 15 characters that can be built from a string,
 * a char array or a fixed-size byte buffer, and turned back into a string implicitly. The string
 * and char-array constructors trim and truncate. Parse(byte[], int) fills the field by unmanaged
 * marshalling without running a constructor, so only ToString and ToString(IFormatProvider) trim
 * on the way out. Equality and hashing use the stored string exactly as held, and a default
 * instance holds null. Ordering goes through CompareOMSID, which puts numeric identifiers first in
 * numeric order and the rest in string order.
 */
using System;
using System.Runtime.InteropServices;


namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
	public struct OMSEntityID : IDBInterface, IComparable, IConvertible
	{
		/// <summary>
		/// The marshalled buffer holds m_nCapacity + 1 = 16 characters, while the managed value is
		/// limited to 15. This leaves the last slot for the null terminator that ByValTStr writes,
		/// and Length reports 15.
		/// </summary>
		private const Int32 m_nCapacity = 16 - 1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
		private string m_sEntityId;

        public static Int32 Length
        {
            get
            {
                return OMSEntityID.m_nCapacity;
            }
        }

		/// <summary>
		/// Null becomes an empty string, so this constructor never stores null. Trimming comes
		/// before truncation, so surrounding spaces do not use up capacity: "  AB12  " stores
		/// "AB12", and a 20-character input keeps its first 15 characters.
		/// </summary>
		public OMSEntityID(String sEntityId)
		{
			if (sEntityId == null) 
			{
				sEntityId = "";
			}

            // Strip leading and trailing empty spaces.
            sEntityId = sEntityId.Trim();

			m_sEntityId = sEntityId.Substring(0, Math.Min( sEntityId.Length, m_nCapacity) );
		}

		/// <summary>
		/// This constructor truncates first and trims after, so blanks inside the first 15
		/// characters count against capacity before they are removed. No null substitution is done
		/// here, so a null array throws when Length is read.
		/// </summary>
		public OMSEntityID(Char[] sEntityId)
		{

            m_sEntityId = new string(sEntityId, 0, Math.Min(sEntityId.Length, m_nCapacity)).Trim();

        }

        /// <summary>
        /// An implicit coversion operator overload, which converts a String into
        /// an OMSEntityID, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSEntityID entityIDObj = "ABC1234";
        ///	
        ///	Consequently, the above operator overload will convert "ABC1234" into a 
        ///	OMSEntityID type and assign it to the object entityIDObj.
        /// </summary>
        /// <param name="sEntityId"></param>
        /// <returns></returns>
        public static implicit operator OMSEntityID(String sEntityId)
        {

            return new OMSEntityID(sEntityId);

        }

        /// <summary>
        /// An implicit coversion operator overload, which converts a Char array into
        /// an OMSEntityID, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSEntityID entityIDObj = charArray;
        ///	
        ///	Consequently, the above operator overload will convert charArray which is of type Char[] into a 
        ///	OMSEntityID type and assign it to the object entityIDObj.
        /// </summary>
        /// <param name="sEntityId"></param>
        /// <returns></returns>
        public static implicit operator OMSEntityID(Char[] sEntityId)
        {

            return new OMSEntityID(sEntityId);

        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an OMSEntityID into
        /// a String, to be used while the former is assigned to the String.
        /// 
        ///	For example, 
        ///	OMSEntityID entityIDObj;
        ///	
        ///	String ID = entityIDObj;
        ///	
        ///	Consequently, the above operator overload will convert entityIDobj into a 
        ///	String type and assign it to the object ID.
        /// </summary>
        /// <param name="stOMSEntityID"></param>
        /// <returns></returns>
        public static implicit operator String(OMSEntityID stOMSEntityID)
        {
            // A default instance holds null, which this conversion turns into an empty string.
            if (stOMSEntityID.m_sEntityId != null)
            {
                return stOMSEntityID.m_sEntityId;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Stored strings are compared exactly, so a default instance, which holds null, is not
        /// equal to one built from "" or null, which holds an empty string.
        /// </summary>
        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSEntityID))
            {
                return false;
            }

            return (this.m_sEntityId == ((OMSEntityID)obj).m_sEntityId);

        }

        public override int GetHashCode()
        {
            if (this.m_sEntityId != null)
            {
                return this.m_sEntityId.GetHashCode();
            }

            return 0;
        }

        public static bool operator ==(OMSEntityID stOMSEntityID1, OMSEntityID stOMSEntityID2)
        {
            return (stOMSEntityID1.m_sEntityId == stOMSEntityID2.m_sEntityId);
        }

        /// <summary>
        /// The string operand is compared as given, without the trim and truncation the
        /// constructors apply, so an instance built from " AB" is not equal to " AB".
        /// </summary>
        public static bool operator ==(OMSEntityID stOMSEntityID, String sEntityId)
        {
            return (stOMSEntityID.m_sEntityId == sEntityId);
        }


        public static bool operator !=(OMSEntityID stOMSEntityID1, OMSEntityID stOMSEntityID2)
        {
            return (stOMSEntityID1.m_sEntityId != stOMSEntityID2.m_sEntityId);
        }
        
		public static bool operator !=(OMSEntityID stOMSEntityID, String sEntityId)
        {
            return (stOMSEntityID.m_sEntityId != sEntityId);
        }
        



        /// <summary>
        /// The value is trimmed again because values filled by Parse(byte[], int) skip the
        /// constructors and may keep blanks from the buffer. ToDBString, Equals and the implicit
        /// conversion return such values untrimmed.
        /// </summary>
        public override string ToString()
        {
			if ( m_sEntityId != null )
			{
				return m_sEntityId.Trim();
			}
            else
            {
                return "";
            }

        }

		/// <summary>
		/// The argument is trimmed before it reaches the constructor, so a null string throws here
		/// instead of becoming empty.
		/// </summary>
		public static OMSEntityID Parse(string sEntityID)
		{
			return new OMSEntityID(sEntityID.Trim());
		}

        /// <summary>
        /// Copies the marshalled size of this struct, set by the MarshalAs layout, out of byteArray
        /// from offset into unmanaged memory, then reads it back as a struct. byteArray must hold
        /// at least offset plus that size bytes, or Marshal.Copy throws. The string ends at the
        /// first null character in the buffer, and no constructor runs, so it is not trimmed.
        /// </summary>
        public static OMSEntityID Parse(byte[] byteArray, Int32 offset)
        {
            Type infoType = typeof(OMSEntityID);
            object infoObject = System.Activator.CreateInstance(infoType, true);
            int size = Marshal.SizeOf(infoObject);
            IntPtr intPtr = Marshal.AllocCoTaskMem(size);
            System.Runtime.InteropServices.Marshal.Copy(byteArray, offset, intPtr, size);
            infoObject = Marshal.PtrToStructure(intPtr, infoType);
            Marshal.FreeCoTaskMem(intPtr);

            return (OMSEntityID)infoObject;

        }

        public string ToDBString()
        {
            if (m_sEntityId != null)
            {
                return m_sEntityId;
            }
            else
            {
                return "";
            }
		}


        /// <summary>
        /// Null or empty on either side falls back to String.Compare, where null sorts first. If
        /// both parse as Int64 they compare by value, with ties broken by string comparison, so "9"
        /// comes before "10" and "007" before "7". Two non-numeric values compare as strings, and a
        /// numeric identifier always sorts before a non-numeric one: "12" comes before "A1".
        /// </summary>
        public static int CompareOMSID(string str1, string str2)
        {
            if (String.IsNullOrEmpty(str1) || String.IsNullOrEmpty(str2))
            {
                return String.Compare(str1, str2);
            }

            long nStr1, nStr2;
            bool isDigitStr1 = Int64.TryParse(str1, out nStr1);
            bool isDigitStr2 = Int64.TryParse(str2, out nStr2);

            if (!isDigitStr1 && !isDigitStr2)
            {
                return str1.CompareTo(str2);
            }
            else if (isDigitStr1 && isDigitStr2)
            {
                if (nStr1 > nStr2)
                {
                    return 1;
                }
                else if (nStr1 < nStr2)
                {
                    return -1;
                }
                else
                {
                    return str1.CompareTo(str2);
                }
            }
            else
            {
                if (isDigitStr1)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
        }

        #region IComparable Members

        /// <summary>
        /// The unboxing cast throws for null or for any other type. Instances holding null reach
        /// CompareOMSID and are handled by its null-or-empty check.
        /// </summary>
        public int CompareTo(object o)
        {
            OMSEntityID pair = (OMSEntityID)o;

            try 
            { 
                return CompareOMSID(m_sEntityId, pair.m_sEntityId); 
            }
            catch (FormatException)
            {
                return m_sEntityId.CompareTo(pair.m_sEntityId);
            }
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        /// Every IConvertible member other than ToString(IFormatProvider) throws, so conversion to
        /// string is the only one that works through the Convert class.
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
        /// The provider is ignored, and the result is the same trimmed text as ToString().
        /// </summary>
        public String ToString(IFormatProvider provider)
        {
            if (m_sEntityId != null)
            {
                return m_sEntityId.Trim();
            }
            else
            {
                return "";
            }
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

/*
 * Holds a mail group identifier as a string of at most 15 characters, trimmed when built from a
 * string or char array, and converts implicitly to and from string and char[]. Equality and
 * hashing use ordinal comparison of the stored field. Ordering is handed to
 * OMSEntityID.CompareOMSID, with a plain string comparison as the fallback. Parse(byte[], int)
 * fills the struct from a fixed-size byte buffer through the interop marshaller, which relies on
 * the MarshalAs layout of the field.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// OMS Mail Group ID
	/// </summary>
	[Serializable]
	public struct OMSMailGroupID : IDBInterface,IComparable,IConvertible
	{
		/// <summary>
		/// Maximum number of stored characters; the marshalled field reserves one more slot, 16 in
		/// all, for the terminating character.
		/// </summary>
		private const int m_nCapacity = 15;

		/// <summary>
		/// Internal variable to store the Mail Group Id.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr,SizeConst=m_nCapacity + 1)]
		private string m_sMailGroupId;

		public static int Length 
		{              
			get
			{
				return m_nCapacity;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sMailGroupId"></param>
		public OMSMailGroupID(string sMailGroupId) 
		{        
			if (sMailGroupId == null)
			{
				sMailGroupId = string.Empty;
			}
			// Trimming happens before truncation, so padding never uses up the limit: "  ABC  "
			// becomes "ABC", and a 20-character value keeps only its first 15.
			sMailGroupId= sMailGroupId.Trim();
			m_sMailGroupId = sMailGroupId.Substring(0,Math.Min(sMailGroupId.Length,m_nCapacity)) ; 
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="m_sMailGroupId"></param>
		public OMSMailGroupID(char [] m_sMailGroupId) 
		{          
			// Here the order is reversed: the array is cut to 15 characters first and then
			// trimmed. An array of 20 characters with 3 leading spaces therefore ends up 12
			// characters long.
			this.m_sMailGroupId  = new string(m_sMailGroupId,0,Math.Min(m_sMailGroupId.Length,m_nCapacity)).Trim();
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="m_sMailGroupId"></param>
		/// <returns></returns>
		public static implicit operator OMSMailGroupID(string m_sMailGroupId) 
		{             
			return new OMSMailGroupID(m_sMailGroupId); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="m_sMailGroupId"></param>
		/// <returns></returns>
		public static implicit operator OMSMailGroupID(char [] m_sMailGroupId) 
		{             
			return new OMSMailGroupID(m_sMailGroupId); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSMailGroupID"></param>
		/// <returns></returns>
		public static implicit operator string (OMSMailGroupID stOMSMailGroupID) 
		{              
			// A default-constructed value has a null field, which converts to an empty string
			// instead of null.
			if (stOMSMailGroupID.m_sMailGroupId != null)                    
				return (stOMSMailGroupID.m_sMailGroupId); 
			else
				return "";
		}

        //Override necessary methods for Hashtable
        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSMailGroupID ))
                return false;

            // Uses ordinal, case-sensitive string equality. A default value, whose field is null,
            // does not equal one built from an empty string, even though both convert to "".
            return this.m_sMailGroupId == ((OMSMailGroupID)obj).m_sMailGroupId;
        }

        public override int GetHashCode()
        {
            // A null field hashes to 0, so default values hash without throwing, in line with
            // Equals treating two null fields as equal.
            if (m_sMailGroupId != null)
                return m_sMailGroupId.GetHashCode();
            else return 0;

        }

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSMailGroupID1"></param>
		/// <param name="stOMSMailGroupID2"></param>
		/// <returns></returns>
		public static bool operator == (OMSMailGroupID stOMSMailGroupID1, OMSMailGroupID stOMSMailGroupID2) 
		{              
			return (stOMSMailGroupID1.m_sMailGroupId == stOMSMailGroupID2.m_sMailGroupId); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSMailGroupID"></param>
		/// <param name="m_sMailGroupId"></param>
		/// <returns></returns>
		public static bool operator == (OMSMailGroupID stOMSMailGroupID, string m_sMailGroupId) 
		{              
			return (stOMSMailGroupID.m_sMailGroupId == m_sMailGroupId); 
		}

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSMailGroupID1"></param>
		/// <param name="stOMSMailGroupID2"></param>
		/// <returns></returns>
		public static bool operator != (OMSMailGroupID stOMSMailGroupID1, OMSMailGroupID stOMSMailGroupID2) 
		{              
			return (stOMSMailGroupID1.m_sMailGroupId != stOMSMailGroupID2.m_sMailGroupId); 
		}	

		/// <summary>
		/// Op overloading
		/// </summary>
		/// <param name="stOMSMailGroupID"></param>
		/// <param name="m_sMailGroupId"></param>
		/// <returns></returns>
		public static bool operator != (OMSMailGroupID stOMSMailGroupID, string m_sMailGroupId) 
		{              
			return (stOMSMailGroupID.m_sMailGroupId != m_sMailGroupId); 
		}	

		/// <summary>
		/// Override the To string
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{              
			// Trims again, because values created by Parse(byte[], int) bypass the constructor and
			// may still carry padding.
			if (m_sMailGroupId != null)                    
				return m_sMailGroupId.Trim(); 
			else
				return "";
		}

		/// <summary>
		/// Provide the equivalent of op overloading //cast string to OMSMailGroupID
		/// </summary>
		/// <param name="m_sMailGroupId"></param>
		/// <returns></returns>
		public static OMSMailGroupID Parse(string m_sMailGroupId) 
		{              
			// Trim is called on the argument directly, so a null string throws here instead of
			// becoming empty as it does in the constructor.
			return new OMSMailGroupID(m_sMailGroupId.Trim()); 
		}

		public static OMSMailGroupID Parse(byte [] byteArray , int offset)
		{            
			Type type = typeof(OMSMailGroupID);
            // A boxed default instance is created so that Marshal.SizeOf can report the unmanaged
            // size of the struct, which comes from the ByValTStr SizeConst of the string field.
            object obj = Activator.CreateInstance(type, true);
			int size = System.Runtime.InteropServices.Marshal.SizeOf(obj);
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(size);
		 			
			// Copies exactly that many bytes starting at offset, so byteArray must hold at least
			// offset plus the struct size, or Marshal.Copy throws.
			System.Runtime.InteropServices.Marshal.Copy(byteArray,offset,ptr,size);
			// The marshaller builds the struct directly from the buffer, so the constructor's
			// trimming and truncation are not applied to the result.
			obj = System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, type);
            System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptr);
			return (OMSMailGroupID)obj;
		}

		public string ToDBString() 
		{              
			// Returns the stored text untrimmed, unlike ToString, so values from Parse(byte[],
			// int) keep any padding here.
			if (m_sMailGroupId != null)                    
				return m_sMailGroupId; 
			else
				return "";
		}

		#region IComparable Members
		public int CompareTo(object o) 
		{
			// The unboxing cast throws if o is null or not an OMSMailGroupID.
			OMSMailGroupID p = (OMSMailGroupID)o;
			try
			{
				// OMSEntityID.CompareOMSID decides the order first; the fallback below runs only
				// when it throws FormatException.
				return OMSEntityID.CompareOMSID(this.m_sMailGroupId,p.m_sMailGroupId);
			}
			catch(FormatException)
			{
				// Uses the culture-sensitive String.CompareTo on the raw stored strings.
				return m_sMailGroupId.CompareTo(p.m_sMailGroupId);
			}
		}
		#endregion IComparable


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
			// Ignores provider and returns the same trimmed text as ToString().
			if (this.m_sMailGroupId != null)                    
				return this.m_sMailGroupId.Trim(); 
			else
				return "";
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

		#endregion IConvertible
	}
}

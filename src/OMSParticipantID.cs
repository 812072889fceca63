using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSParticipantID.
	/// </summary>
	[Serializable]
	public struct OMSParticipantID : IDBInterface, IComparable, IConvertible
	{
		/// <summary>
		/// IDs hold up to 12 characters. The marshaled field is 13 wide, so it keeps the
		/// terminating null, and Parse(byte[]) reads that many bytes.
		/// </summary>
		const int m_nCapacity = 12;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
		string m_sEntityId;

		/// <summary>
		/// Maximum length.
		/// </summary>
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
		/// <param name="sEntityId"></param>
		public OMSParticipantID(string sEntityId)
		{
			if(sEntityId == null)
				sEntityId = String.Empty;

			// Trimming happens before truncating, so surrounding blanks don't use up the 12
			// characters: "  123  " stores "123".
			sEntityId = sEntityId.Trim();
			m_sEntityId = sEntityId.Substring(0, Math.Min(sEntityId.Length, m_nCapacity));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sEntityId"></param>
		public OMSParticipantID(char[] sEntityId)
		{
			// Here truncation comes first and trimming after. Three leading spaces followed by 12
			// letters keep the first 12 characters, leaving only 9 letters. The array must not be
			// null.
			m_sEntityId = new string(sEntityId, 0, Math.Min(sEntityId.Length, m_nCapacity)).Trim();
		}

		/// <summary>
		/// Implicit constructor from string.
		/// </summary>
		/// <param name="sEntityId"></param>
		/// <returns></returns>
		public static implicit operator OMSParticipantID(string sEntityId)
		{
			return new OMSParticipantID(sEntityId);
		}

		/// <summary>
		/// Implicit constructor from char[].
		/// </summary>
		/// <param name="sEntityId"></param>
		/// <returns></returns>
		public static implicit operator OMSParticipantID(char[] sEntityId)
		{
			return new OMSParticipantID(sEntityId);
		}

		/// <summary>
		/// Implicit conversion to string.
		/// </summary>
		/// <param name="stOMSParticipantID"></param>
		/// <returns></returns>
		public static implicit operator string(OMSParticipantID stOMSParticipantID)
		{
			if(stOMSParticipantID.m_sEntityId != null)
				return stOMSParticipantID.m_sEntityId;
			else
				return "";
		}


		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSParticipantID))
				return false;

			// Compares the exact stored text: "007" and "7" are unequal, even though CompareTo
			// ranks them by numeric value first.
			return (this.m_sEntityId == ((OMSParticipantID)obj).m_sEntityId);
		}

		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			if(m_sEntityId != null)
				return m_sEntityId.GetHashCode();
			else
				return 0;
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="stOMSParticipantID1"></param>
		/// <param name="stOMSParticipantID2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSParticipantID stOMSParticipantID1, OMSParticipantID stOMSParticipantID2)
		{
			return (stOMSParticipantID1.m_sEntityId == stOMSParticipantID2.m_sEntityId);
		}

		/// <summary>
		/// Equalty operator between OMSParticipantID and string.
		/// </summary>
		/// <param name="stOMSParticipantID"></param>
		/// <param name="sEntityId"></param>
		/// <returns></returns>
		public static bool operator ==(OMSParticipantID stOMSParticipantID, string sEntityId)
		{
			return (stOMSParticipantID.m_sEntityId == sEntityId);
		}

		/// <summary>
		/// Inequality operator.
		/// </summary>
		/// <param name="stOMSParticipantID1"></param>
		/// <param name="stOMSParticipantID2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSParticipantID stOMSParticipantID1, OMSParticipantID stOMSParticipantID2)
		{
			return (stOMSParticipantID1.m_sEntityId != stOMSParticipantID2.m_sEntityId);
		}

		/// <summary>
		/// Inequality operator.
		/// </summary>
		/// <param name="stOMSParticipantID"></param>
		/// <param name="sEntityId"></param>
		/// <returns></returns>
		public static bool operator !=(OMSParticipantID stOMSParticipantID, string sEntityId)
		{
			return (stOMSParticipantID.m_sEntityId != sEntityId);
		}

		/// <summary>
		/// Override to convert m_sEntityId to appropriate string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Trims, while ToDBString does not. The two can differ only for values made by
			// Parse(byte[]), since the constructors already trim.
			if(m_sEntityId != null)
				return m_sEntityId.Trim();
			else
				return "";
		}

		/// <summary>
		/// Parse function just to keep it consistent with other helper classes.
		/// </summary>
		/// <param name="sEntityID"></param>
		/// <returns></returns>
		public static OMSParticipantID Parse(string sEntityID)
		{
			// Unlike the constructor, a null argument throws here because Trim is called on it
			// first.
			return (new OMSParticipantID(sEntityID.Trim()));
		}

		/// <summary>
		/// Parses the data from the array into the structure.
		/// </summary>
		/// <param name="byteArray"></param>
		/// <param name="offset"></param>
		/// <returns></returns>
		public static OMSParticipantID Parse(byte[] byteArray, int offset)
		{
			// Builds the struct from raw bytes through the marshaler. No constructor runs, so the
			// text is not trimmed.
			Type type = typeof(OMSParticipantID);

			// A default instance, used only to give Marshal.SizeOf something to measure.
			object obj = Activator.CreateInstance(type, true);

			// byteArray must hold at least offset plus this many bytes, or Marshal.Copy throws.
			int rawsize = Marshal.SizeOf(obj);
			IntPtr buffer = Marshal.AllocCoTaskMem(rawsize);
			
			Marshal.Copy(byteArray, offset, buffer, rawsize);
			// The ID text ends at the first null byte within the field.
			obj = Marshal.PtrToStructure(buffer, type);
			Marshal.FreeCoTaskMem(buffer);

			return ((OMSParticipantID)obj);
		}


		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			if(m_sEntityId != null)
				return m_sEntityId;
			else
				return "";
		}


		#region IComparable Members

		/// <summary>
		/// IComparable interface implementation for sorting.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public int CompareTo(object o)
		{
			// o must be a boxed OMSParticipantID. A null or another type throws here, outside the
			// try.
			OMSParticipantID stParticipantid = (OMSParticipantID)o;

			try
			{
				// Null or empty IDs skip the numeric parse and use culture-sensitive
				// String.Compare, where null sorts before empty and both sort before any text.
				if (String.IsNullOrEmpty(m_sEntityId) || String.IsNullOrEmpty(stParticipantid.m_sEntityId))
				{
					return String.Compare(m_sEntityId, stParticipantid.m_sEntityId);
				}

				// Numeric IDs compare by value, so "9" ranks before "10" even though text order
				// puts "10" first.
				long lValue1 = long.Parse(this.m_sEntityId);
				long lValue2 = long.Parse(stParticipantid.m_sEntityId);

				if (lValue1 > lValue2 )
				{
					return 1;
				}

				else if(lValue1 < lValue2)
				{
					return -1;
				}
				else
				{
					// Equal values with different text, such as "007" and "7", fall back to string
					// order. This keeps them from comparing as 0 while Equals treats them as
					// different.
					return m_sEntityId.CompareTo(stParticipantid.m_sEntityId);
				}

			}
			catch (FormatException)
			{
				// Reached when either ID is not a plain integer. That ordering is left to
				// OMSEntityID.CompareOMSID.
				return OMSEntityID.CompareOMSID(m_sEntityId, stParticipantid.m_sEntityId);
			}
		}

		#endregion

		#region IConvertible Members

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <returns></returns>
		public TypeCode GetTypeCode()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public bool ToBoolean(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public byte ToByte(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public char ToChar(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public DateTime ToDateTime(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		public decimal ToDecimal(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public double ToDouble(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public short ToInt16(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public int ToInt32(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public long ToInt64(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public sbyte ToSByte(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public float ToSingle(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public string ToString(IFormatProvider provider)
		{
			// Returns the same trimmed text as ToString(). The provider is ignored.
			if(m_sEntityId != null)
				return m_sEntityId.Trim();
			else
				return "";
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="conversionType"></param>
		/// <param name="provider"></param>
		/// <returns></returns>
		public object ToType(Type conversionType, IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public ushort ToUInt16(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public uint ToUInt32(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Common implementation for IConvertible interface.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public ulong ToUInt64(IFormatProvider provider)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion
	}
}

using System;
using System.Net;
using System.Collections.Generic;
namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSTimeStamp.
	/// </summary>
	[Serializable]
	public struct OMSTimeStamp : IComparable, IConvertible, IFormattable, IDBInterface
	{
		/// <summary>
		/// Every conversion between DateTime and this type counts seconds from this base, so
		/// changing it shifts the meaning of every stored value.
		/// </summary>
		public static DateTime BASEDATE
		{
			get { return DATATYPECONSTANTS.SYSTEM_BASEDATETIME; }
		}
		/// <summary>
		/// Whole seconds since BASEDATE as a 32-bit int. This spans roughly 68 years either side of
		/// the base, and values before it are negative.
		/// </summary>
		private int m_nTimeStamp;
		/// <summary>
		/// Gets the Timestamp in int value.
		/// </summary>
		public int TimeStamp
		{
			get { return m_nTimeStamp; }
		}
		/// <summary>
		/// The argument is a seconds count from BASEDATE, not a date in any encoded form.
		/// </summary>
		public OMSTimeStamp(int nTimeStamp)
		{
			m_nTimeStamp = nTimeStamp;
		}

		#region Type Conversion
		public static implicit operator OMSTimeStamp(int nTimeStamp)
		{
			return new OMSTimeStamp(nTimeStamp);
		}

		public static implicit operator OMSTimeStamp(DateTime dt)
		{
            OMSTimeStamp stOMSTimeStamp;
            // The cast drops fractional seconds. For example, 90.7 seconds after BASEDATE stores
            // 90, so a round trip through DateTime loses sub-second precision.
            stOMSTimeStamp.m_nTimeStamp = (int)(dt - BASEDATE).TotalSeconds;
			return stOMSTimeStamp;
		}

		public static implicit operator DateTime(OMSTimeStamp dt)
		{
            return BASEDATE.AddSeconds(dt.m_nTimeStamp);
		}

        public static implicit operator int(OMSTimeStamp stOMSTimeStamp)
        {
            return stOMSTimeStamp.m_nTimeStamp;
        }
		#endregion Type Conversion

		#region == and !=

		public override bool Equals(object obj)
		{
			// A boxed DateTime is first converted to whole seconds. A DateTime within the same
			// second as this value therefore compares equal.
			if (obj is DateTime)
			{
				return this.m_nTimeStamp == ((OMSTimeStamp)(DateTime)obj).m_nTimeStamp;
			}

			if (obj == null || !(obj is OMSTimeStamp))
			{
				return false;
			}
			return this.m_nTimeStamp == ((OMSTimeStamp)obj).m_nTimeStamp;
		}

		public override int GetHashCode()
		{
			// The hash is the seconds value, matching the timestamp-to-timestamp case of Equals.
			return this.m_nTimeStamp.GetHashCode();
		}

		public static bool operator ==(OMSTimeStamp stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			return (stOMSTimeStamp1.m_nTimeStamp == stOMSTimeStamp2.m_nTimeStamp);
		}

		/// <summary>
		/// The object side may be a DateTime or an OMSTimeStamp. Any other value, including null,
		/// gives false.
		/// </summary>
		public static bool operator ==(object stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			if (stOMSTimeStamp1 is DateTime)
			{
				return ((OMSTimeStamp)(DateTime)stOMSTimeStamp1).m_nTimeStamp == stOMSTimeStamp2.m_nTimeStamp;
			}
			if (stOMSTimeStamp1 is OMSTimeStamp)
            {
                return ((OMSTimeStamp)stOMSTimeStamp1).m_nTimeStamp == stOMSTimeStamp2.m_nTimeStamp;
			}

            return false;
		}

		public static bool operator ==(OMSTimeStamp stOMSTimeStamp1, object stOMSTimeStamp2)
		{
			if (stOMSTimeStamp2 is DateTime)
			{
				return stOMSTimeStamp1.m_nTimeStamp == ((OMSTimeStamp)(DateTime)stOMSTimeStamp2).m_nTimeStamp;
			}
			if (stOMSTimeStamp2 is OMSTimeStamp)
			{
                return stOMSTimeStamp1.m_nTimeStamp == ((OMSTimeStamp)stOMSTimeStamp2).m_nTimeStamp;
			}

			return false;
		}

		public static bool operator !=(OMSTimeStamp stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			return (stOMSTimeStamp1.m_nTimeStamp != stOMSTimeStamp2.m_nTimeStamp);
		}

		public static bool operator !=(object stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			if (stOMSTimeStamp1 is DateTime)
			{
				return ((OMSTimeStamp)(DateTime)stOMSTimeStamp1).m_nTimeStamp != stOMSTimeStamp2.m_nTimeStamp;
			}

			if (stOMSTimeStamp1 is OMSTimeStamp)
			{
                return ((OMSTimeStamp)stOMSTimeStamp1).m_nTimeStamp != stOMSTimeStamp2.m_nTimeStamp;
			}

			// Mirrors the object overload of ==: any other type, or null, counts as unequal.
			return true;
		}

		public static bool operator !=(OMSTimeStamp stOMSTimeStamp1, object stOMSTimeStamp2)
		{
			if (stOMSTimeStamp2 is DateTime)
			{
				return stOMSTimeStamp1.m_nTimeStamp != ((OMSTimeStamp)(DateTime)stOMSTimeStamp2).m_nTimeStamp;
			}

			if (stOMSTimeStamp2 is OMSTimeStamp)
			{
                return stOMSTimeStamp1.m_nTimeStamp != ((OMSTimeStamp)stOMSTimeStamp2).m_nTimeStamp;
			}
			
			return true;
		}

		#endregion == and !=

		#region Operators

		/// <summary>
		/// The arithmetic works on raw seconds. Adding two absolute stamps only makes sense when
		/// one is a duration, e.g. stamp + 3600 is one hour later.
		/// </summary>
		public static OMSTimeStamp operator + (OMSTimeStamp stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			return new OMSTimeStamp(stOMSTimeStamp1.m_nTimeStamp + stOMSTimeStamp2.m_nTimeStamp);
		}

		public static OMSTimeStamp operator - (OMSTimeStamp stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			return new OMSTimeStamp(stOMSTimeStamp1.m_nTimeStamp - stOMSTimeStamp2.m_nTimeStamp);
		}

		public static OMSTimeStamp operator * (OMSTimeStamp stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			return new OMSTimeStamp(stOMSTimeStamp1.m_nTimeStamp * stOMSTimeStamp2.m_nTimeStamp);
		}

		/// <summary>
		/// Integer division truncates, and a zero divisor throws DivideByZeroException.
		/// </summary>
		public static OMSTimeStamp operator / (OMSTimeStamp stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			return new OMSTimeStamp(stOMSTimeStamp1.m_nTimeStamp / stOMSTimeStamp2.m_nTimeStamp);
		}

		#endregion Operators

		#region PublicMethods

		/// <summary>
		/// Check whether the supplied time is within the Start and end time including the start and 
		/// end time.
		/// </summary>
		/// <param name="stOMSTimeStamp1">First timestanmp.</param>
		/// <param name="stOMSTimeStamp2">Second timeStamp</param>
		/// <returns></returns>
		public bool Between(OMSTimeStamp stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			// Both bounds are inclusive. If the first bound is after the second, the result is
			// always false.
			if (this.m_nTimeStamp >= stOMSTimeStamp1.m_nTimeStamp && this.m_nTimeStamp <= stOMSTimeStamp2.m_nTimeStamp)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Check whether the supplied time is within the Start and end time including the start and 
		/// end time.
		/// </summary>
		/// <param name="stOMSTimeStamp1">First timestanmp.</param>
		/// <param name="stOMSTimeStamp2">Second timeStamp</param>
		/// <returns></returns>
		public bool DateBetween(OMSTimeStamp stOMSTimeStamp1, OMSTimeStamp stOMSTimeStamp2)
		{
			// Only calendar dates are compared. The time of day is discarded from all three
			// values.
			System.DateTime stTimeStamp1 = BASEDATE.AddSeconds(this.m_nTimeStamp);
			System.DateTime stTimeStamp2 = BASEDATE.AddSeconds((int)stOMSTimeStamp1);
			System.DateTime stTimeStamp3 = BASEDATE.AddSeconds((int)stOMSTimeStamp2);

			// After truncation, 23:59 on the end date still counts. So does any time on the start
			// date, even one earlier than the start stamp's time.
			stTimeStamp1 = new DateTime(stTimeStamp1.Year, stTimeStamp1.Month, stTimeStamp1.Day);
			stTimeStamp2 = new DateTime(stTimeStamp2.Year, stTimeStamp2.Month, stTimeStamp2.Day);
			stTimeStamp3 = new DateTime(stTimeStamp3.Year, stTimeStamp3.Month, stTimeStamp3.Day);

			if (stTimeStamp1 >= stTimeStamp2 && stTimeStamp1 <= stTimeStamp3)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Convert SPAN DateTime format specified in SPAN Control States 
		/// (yyyymmdd) to OMSTimeStamp.
		/// </summary>
		/// <param name="spanDateFormat"></param>
		/// <returns></returns>
		public static OMSTimeStamp FromSpanString(string spanDateFormat)
		{
			// Trim lets surrounding blanks pass. A null argument throws at Trim.
			string ST = spanDateFormat.Trim();
			if(ST.Length != 8)
			{
				throw new FormatException("String was not recognized as a valid Span DateTime.");
			}
			// The positions are fixed: characters 0-3 are the year, 4-5 the month and 6-7 the day.
			// Non-digits throw FormatException.
			short year =  short.Parse(ST.Substring(0, 4));
			short month = short.Parse(ST.Substring(4, 2));
			short day = short.Parse(ST.Substring(6, 2));

			// The result is midnight of that day. An impossible month or day throws from the
			// DateTime constructor.
			return (OMSTimeStamp) new DateTime(year, month, day);
		}
		#endregion

		#region Public Overloaded Methods
		/// <summary>
		/// Returns the contents of this OMSTimeStamp in the format
		/// YYYY-MM-DD HH:MM:SS
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return this.ToStringDateFormat();
		}

		/// <summary>
		/// Returns the contents of this OMSTimeStamp in the format
		/// YYYY-MM-DD HH:MM:SS in string format
		/// </summary>
		/// <returns></returns>
		public string ToStringDateFormat()
		{
            return BASEDATE.AddSeconds(m_nTimeStamp).ToString("yyyy-MM-dd HH:mm:ss");
		}

		/// <summary>
		/// Returns the contents of this OMSTimeStamp in the format
		/// YYYYMMDD in string format (SPAN DATE FORMAT)
		/// </summary>
		/// <returns></returns>
		public string ToStringSpanFormat()
		{
            return BASEDATE.AddSeconds(m_nTimeStamp).ToString("yyyyMMdd");
		}

		#endregion

		#region DateTime Related Functions
        /// <summary>
        /// Returns the Date in YYYYMMDD format (SPAN Date Format)
        /// </summary>
		public int GET_YYYYMMDD
		{
			get
			{
                // The yyyyMMdd digits as an int, so later dates are numerically larger.
                return System.Convert.ToInt32(BASEDATE.AddSeconds(m_nTimeStamp).ToString("yyyyMMdd"));
			}
		}

        /// <summary>
        /// Returns the Date in DDMMMYYYY format
        /// </summary>
		public string GET_DDMMMYYYY
		{
			get
			{
                // MMM takes month abbreviations from the current culture.
                return BASEDATE.AddSeconds(m_nTimeStamp).ToString("ddMMMyyyy");
			}
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// Parse the string and return OMSTimeStamp structure.
		/// </summary>
		/// <param name="sTimeStamp"></param>
		/// <returns></returns>
		public static OMSTimeStamp Parse(string sTimeStamp)
		{
			// Reads a seconds count, the same text ToDBString writes, not a formatted date.
			return new OMSTimeStamp(int.Parse(sTimeStamp));
		}

        /// <summary>
        /// Parse bytes
        /// </summary>
        /// <param name="dataBytes"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
		public static OMSTimeStamp Parse(byte[] dataBytes, short offset)
		{
			// BitConverter reads 4 bytes in the machine's byte order. A value received in network
			// order still needs NetworkToHostOrder.
			return new OMSTimeStamp(BitConverter.ToInt32(dataBytes, offset));
		}


        /// <summary>
        /// Used in query framing.
        /// </summary>
        /// <returns></returns>
		public string ToDBString()
		{
			return m_nTimeStamp.ToString();
		}

		/// <summary>
		/// Network to Host Order conversion for internal use only.
		/// DO NOT USE ANYWERE ELSE
		/// </summary>
		public void NetworkToHostOrder()
		{
			// Mutates this instance in place, and a second call restores the original order.
			// Calling it on a copy, such as a property result, leaves the source unchanged.
			this.m_nTimeStamp = IPAddress.NetworkToHostOrder(m_nTimeStamp);
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Comparer
		/// </summary>
		/// <param name="obj"> the object to be compared with </param>
		/// <returns> Returns -1 if current timestamp is lesser than comparand timestamp.
		///           Returns 1 if current timestamp is greater than comparand timestamp 
		///           Returns 0 if the timestamps are equal.</returns>
		public int CompareTo(object obj)
		{
			// Unlike Equals, a DateTime or null is rejected here.
			if (obj == null || !(obj is OMSTimeStamp))
			{
				throw new InvalidCastException("object is not a OMSTimeStamp.");
			}

			OMSTimeStamp stTimeStamp = (OMSTimeStamp)obj;

			if (this.m_nTimeStamp == stTimeStamp.m_nTimeStamp)
			{
				return 0;
			}
			else if (this.m_nTimeStamp < stTimeStamp.m_nTimeStamp)
			{
				return -1;
			}
			else
			{
				return 1;
			}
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
			// Uses the implicit conversion through BASEDATE. The provider is ignored.
			return this;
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
			return this.ToString();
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

		#region IFormattable Members

		public string ToString(string format, IFormatProvider formatProvider)
		{
            // The two named formats return only the time of day. Any other string goes to
            // DateTime.ToString, so ordinary DateTime format strings also work.
            if (format == null)
                return this.ToString();
            else if (format == "TWENTY_FOUR")
            {
                DateTime dt = BASEDATE.AddSeconds(m_nTimeStamp);
                return dt.ToString("HH:mm:ss");
            }
            else if (format == "TWELVE")
            {
                DateTime dt = BASEDATE.AddSeconds(m_nTimeStamp);
                return dt.ToString("hh:mm:ss tt");
            }
			else
				return ((DateTime)this).ToString(format, formatProvider);
		}

		#endregion
	}

}

/*
 * Defines small serializable value wrappers: two fixed-capacity text fields that truncate on
 * construction, wrappers around a long, a double and a single char, a byte-buffer text field, and
 * a price wrapper class with display flags. Values come in through constructors, implicit
 * conversions or Parse, and go out through the reverse implicit conversions, ToString, or
 * ToDBString. Every type except OMSPriceWrapper supplies ToDBString for IDBInterface. OMSValue has
 * a static Format string shared by all its instances, so setting it once changes the default
 * ToString output of every OMSValue in the process.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace RENBEMEX.OMS.DataTypes
{
	#region OMSDeactivationReason
	/// <summary>
	/// Text wrapper holding at most 128 characters. Every constructed instance has a non-null
	/// string. A default-initialised instance has a null field, which the string conversions,
	/// ToString and GetHashCode treat as empty text.
	/// </summary>
	[Serializable]
	public struct OMSDeactivationReason : IDBInterface
	{
		#region Fields
		/// <summary>
		/// With ByValTStr the marshaller reserves SizeConst characters and uses one of them for the
		/// terminator. SizeConst is therefore the capacity plus one, so all 128 kept characters fit
		/// when the struct is marshalled inline.
		/// </summary>
		private const Int32 m_nCapacity = 128;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
		string m_sDeactivationReason;
		#endregion

		/// <summary>
		/// Static, so callers can size or validate input against the capacity without building an
		/// instance.
		/// </summary>
		static public Int32 Length
		{
			get
			{
				return m_nCapacity;
			}
		}

		#region Constructor's
		/// <summary>
		/// A null argument becomes the empty string, and longer input is cut to the first 128
		/// characters. For example, a 200-character reason keeps characters 0 to 127, and a
		/// 10-character reason is kept whole.
		/// </summary>
		public OMSDeactivationReason(string sDeactivationReason)
		{
			if (sDeactivationReason == null) 
			{
				sDeactivationReason = "";
			}
			m_sDeactivationReason = sDeactivationReason.Substring(0, Math.Min(sDeactivationReason.Length, m_nCapacity));
		}
		
		/// <summary>
		/// Applies the same 128-character cut as the string constructor. There is no null check
		/// here, so the array must be non-null, because its Length is read directly.
		/// </summary>
		public OMSDeactivationReason(char[] sDeactivationReason)
		{
			m_sDeactivationReason = new string(sDeactivationReason, 0, Math.Min(sDeactivationReason.Length, m_nCapacity));
		}
		#endregion

		#region Overloaded Operators
		/// <summary>
		/// Lets plain string assignments go through the truncating constructor, so an assigned
		/// value is never longer than the capacity.
		/// </summary>
		public static implicit operator OMSDeactivationReason(string sDeactivationReason)
		{
			return new OMSDeactivationReason(sDeactivationReason);
		}
		public static implicit operator OMSDeactivationReason(char[] sDeactivationReason)
		{
			return new OMSDeactivationReason(sDeactivationReason);
		}
		/// <summary>
		/// Maps the null field of a default instance to "", so callers always get a non-null string
		/// back.
		/// </summary>
		public static implicit operator string(OMSDeactivationReason stOMSDeactivationReason)
		{
			if(stOMSDeactivationReason.m_sDeactivationReason != null)
				return stOMSDeactivationReason.m_sDeactivationReason;
			else
				return "";
		}

		/// <summary>
		/// Compares the stored strings by value, ordinal and case-sensitive. A default instance
		/// (null field) is not equal to one built from "" or from null, because the constructor
		/// stores "" in those cases.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSDeactivationReason))
			{
				return false;
			}
			else
			{
				return m_sDeactivationReason == ((OMSDeactivationReason)obj).m_sDeactivationReason;
			}
		}

		/// <summary>
		/// Hashes the same field that Equals compares, with null giving 0, so equal instances hash
		/// alike.
		/// </summary>
		public override int GetHashCode()
		{
			if (m_sDeactivationReason != null)
				return (m_sDeactivationReason.GetHashCode());
			else
				return 0;
		}

		/// <summary>
		/// Uses string ==, so the result matches Equals for two instances of this struct.
		/// </summary>
		public static bool operator ==(OMSDeactivationReason stOMSDeactivationReason1, OMSDeactivationReason stOMSDeactivationReason2)
		{
				return stOMSDeactivationReason1.m_sDeactivationReason == stOMSDeactivationReason2.m_sDeactivationReason;
		}	
		/// <summary>
		/// Compares the stored text with a raw string, which is not truncated first. A string
		/// longer than 128 characters therefore never matches, even when its first 128 characters
		/// do.
		/// </summary>
		public static bool operator ==(OMSDeactivationReason stOMSDeactivationReason, string sDeactivationReason)
		{
				return stOMSDeactivationReason.m_sDeactivationReason == sDeactivationReason;
		}	
		public static bool operator !=(OMSDeactivationReason stOMSDeactivationReason1, OMSDeactivationReason stOMSDeactivationReason2)
		{
				return stOMSDeactivationReason1.m_sDeactivationReason != stOMSDeactivationReason2.m_sDeactivationReason;
		}	
		public static bool operator !=(OMSDeactivationReason stOMSDeactivationReason, string sDeactivationReason)
		{
				return stOMSDeactivationReason.m_sDeactivationReason != sDeactivationReason;
		}
		#endregion
		/// <summary>
		/// Returns the same text as the implicit string conversion, with null shown as "".
		/// </summary>
		public override string ToString()
		{
			if(m_sDeactivationReason != null)
				return m_sDeactivationReason;
			else
                return "";
		}

		#region IDBInterface Members

		/// <summary>
		/// The stored form is the raw text with no quoting or padding, and null becomes "".
		/// </summary>
		public string ToDBString()
		{
			if(m_sDeactivationReason != null)
				return m_sDeactivationReason;
			else
                return "";
		}

		
		#endregion
	}
	#endregion OMSDeactivationReason

	#region OMSCreditRating
	/// <summary>
	/// Same pattern as OMSDeactivationReason, with a 12-character capacity. Construction truncates,
	/// and the string conversions, ToString and ToDBString map a null field to "".
	/// </summary>
	[Serializable]
	public struct OMSCreditRating : IDBInterface
	{
		#region Fields
        /// <summary>
        /// Twelve characters are kept. The MarshalAs SizeConst below adds one slot for the
        /// terminator that ByValTStr needs.
        /// </summary>
        private const Int32 m_nCapacity = 12;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
		string m_sCreditRating;
		#endregion

		/// <summary>
		/// Static capacity, exposed so callers can check input length before building an instance.
		/// </summary>
		static public Int32 Length
		{
			get
			{
				return m_nCapacity;
			}
		}

		#region Constructor's
		/// <summary>
		/// Null becomes "", and longer input is cut. For example, a 16-character "ABCDEFGHIJKLMNOP"
		/// is stored as "ABCDEFGHIJKL".
		/// </summary>
		public OMSCreditRating(string sCreditRating)
		{
			if(sCreditRating == null)
			{
				sCreditRating = "";
			}
			m_sCreditRating = sCreditRating.Substring(0, Math.Min(sCreditRating.Length, m_nCapacity));
		}
		/// <summary>
		/// The char array must be non-null. At most the first 12 characters are copied into the new
		/// string.
		/// </summary>
		public OMSCreditRating(char[] sCreditRating)
		{
			m_sCreditRating = new string(sCreditRating, 0, Math.Min(sCreditRating.Length, m_nCapacity));
		}
		#endregion

		#region Overloaded Operators
		public static implicit operator OMSCreditRating(string sCreditRating)
		{
			return new OMSCreditRating(sCreditRating);
		}
		public static implicit operator OMSCreditRating(char[] sCreditRating)
		{
			return new OMSCreditRating(sCreditRating);
		}
		/// <summary>
		/// Returns "" for the null field of a default instance, so consumers never receive null.
		/// </summary>
		public static implicit operator string(OMSCreditRating stOMSCreditRating)
		{
			if(stOMSCreditRating.m_sCreditRating != null)
				return stOMSCreditRating.m_sCreditRating;
			else
				return "";
		}

		/// <summary>
		/// Ordinal, case-sensitive comparison of the stored text, so "aa" and "AA" differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is OMSCreditRating))
			{
				return false;
			}
			else
			{
				return m_sCreditRating == ((OMSCreditRating)obj).m_sCreditRating;
			}
		}
		/// <summary>
		/// Consistent with Equals: null text hashes to 0, and otherwise the string hash is used.
		/// </summary>
		public override int GetHashCode()
		{
			if (m_sCreditRating != null)
				return (m_sCreditRating.GetHashCode());
			else
				return 0;
		}

		public static bool operator ==(OMSCreditRating stOMsCreditRating1, OMSCreditRating stOMsCreditRating2)
		{
			return stOMsCreditRating1.m_sCreditRating == stOMsCreditRating2.m_sCreditRating;
		}
		public static bool operator ==(OMSCreditRating stOMsCreditRating, string sCreditRating)
		{
			// The right-hand string is compared as given and is not truncated to 12 characters
			// first.
			return stOMsCreditRating.m_sCreditRating == sCreditRating;
		}
		public static bool operator !=(OMSCreditRating stOMsCreditRating1, OMSCreditRating stOMsCreditRating2)
		{
			return stOMsCreditRating1.m_sCreditRating != stOMsCreditRating2.m_sCreditRating;
		}
		public static bool operator !=(OMSCreditRating stOMsCreditRating, string sCreditRating)
		{
			return stOMsCreditRating.m_sCreditRating != sCreditRating;
		}
		#endregion

		public override string ToString()
		{
			if(m_sCreditRating != null)
				return m_sCreditRating;
			else
                return "";
		}

		/// <summary>
		/// Cannot fail on content: it only runs the truncating constructor, so null parses to an
		/// empty rating.
		/// </summary>
		public static OMSCreditRating Parse(string sCreditRating)
		{
			return new OMSCreditRating(sCreditRating);
		}

		#region IDBInterface Members

		public string ToDBString()
		{
			if(m_sCreditRating != null)
				return m_sCreditRating;
			else
                return "";

		}

		#endregion
	}
	#endregion OMSCreditRating

	#region OMSCount
	/// <summary>
	/// Wraps a long with implicit conversions both ways, equality, ordering through IComparable,
	/// and a subset of IConvertible conversions.
	/// </summary>
	[Serializable]
	public struct OMSCount : IDBInterface, IComparable, IConvertible
	{
		#region Fields
		private long m_nCount;
		#endregion

		#region Constructor's
		public OMSCount(long nCount)
		{
			m_nCount = nCount;
		}
		#endregion

		#region Overloaded operators
		public static implicit operator OMSCount(long nCount)
		{
			return new OMSCount(nCount);
		}
		/// <summary>
		/// A widening conversion, so an OMSCount can be passed anywhere a long is expected without
		/// a cast.
		/// </summary>
		public static implicit operator long(OMSCount stOMSCount)
		{
			return stOMSCount.m_nCount;
		}

		/// <summary>
		/// Only another boxed OMSCount can be equal. A boxed long with the same number returns
		/// false here, although CompareTo accepts a boxed long.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSCount))
			{
				return false;
			}
			else
			{
				return m_nCount == ((OMSCount)obj).m_nCount;
			}
		}
		public override int GetHashCode()
		{
			return (m_nCount.GetHashCode());
		}
		public static bool operator == (OMSCount stOMSCount1, OMSCount stOMSCount2)
		{
			return stOMSCount1.m_nCount == stOMSCount2.m_nCount;
		}
		public static bool operator != (OMSCount stOMSCount1, OMSCount stOMSCount2)
		{
			return !(stOMSCount1.m_nCount == stOMSCount2.m_nCount);
		}
		#endregion

		public override string ToString()
		{
			// Formats with the current culture through string.Format, whereas ToDBString calls
			// long.ToString directly.
			return string.Format("{0}", m_nCount);
		}

		/// <summary>
		/// long.Parse throws ArgumentNullException on null, FormatException on non-numeric text,
		/// and OverflowException outside the long range.
		/// </summary>
		public static OMSCount Parse(string sCount)
		{
			return new OMSCount(long.Parse(sCount));
		}

		#region IDBInterface Members

		public string ToDBString()
		{
			return m_nCount.ToString();
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Accepts a boxed OMSCount or a boxed long. Anything else throws InvalidCastException,
		/// including a boxed int, because a boxed int is not a long: CompareTo((object)5) throws
		/// while CompareTo((object)5L) works.
		/// </summary>
		public int CompareTo(object obj)
		{
			if(obj == null || (!(obj is OMSCount) && !(obj is long)))
				throw new InvalidCastException("object is not a OMSCount.");
			OMSCount stOMSCount;
			if(obj is long)
			{
				// Unboxes the long, then wraps it through the implicit conversion so both branches
				// compare through the same field.
				stOMSCount = ((long)obj);
			}
			else
			{
				stOMSCount = ((OMSCount)obj);
			}
			// Delegates to long.CompareTo, giving a negative, zero or positive result. For
			// example, 3 compared with 7 is negative.
			return m_nCount.CompareTo(stOMSCount.m_nCount);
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
			// A long always converts to double without an exception, although values above 2^53
			// may lose low-order digits.
			return Convert.ToDouble(m_nCount);
		}

		public short ToInt16(IFormatProvider provider)
		{
			// Convert.ToInt16 throws OverflowException outside -32768 to 32767. For example, a
			// count of 40000 throws.
			return Convert.ToInt16(m_nCount);
		}

		public int ToInt32(IFormatProvider provider)
		{
			// Throws OverflowException when the count is outside the int range, for example
			// 3000000000.
			return Convert.ToInt32(m_nCount);
		}

		public long ToInt64(IFormatProvider provider)
		{
			return Convert.ToInt64(m_nCount);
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
		/// Unlike ToString(), this uses the supplied provider rather than the current culture.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			return m_nCount.ToString(provider);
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
	#endregion OMSCount

	#region OMSAuxillaryFeaturesForEntity
	/// <summary>
	/// Plain long wrapper with implicit conversions both ways and value equality. It has no Parse
	/// and no ordering.
	/// </summary>
	[Serializable]
	public struct OMSAuxillaryFeaturesForEntity : IDBInterface
	{
		#region Fields
		private long m_nAuxillaryFeaturesForEntity;
		#endregion

		#region Constructor's
		public OMSAuxillaryFeaturesForEntity(long nAuxillaryFeaturesForEntity)
		{
			m_nAuxillaryFeaturesForEntity = nAuxillaryFeaturesForEntity;
		}
		#endregion

		#region Overloaded operators
		public static implicit operator OMSAuxillaryFeaturesForEntity(long nAuxillaryFeaturesForEntity)
		{
			return new OMSAuxillaryFeaturesForEntity(nAuxillaryFeaturesForEntity);
		}
		public static implicit operator long(OMSAuxillaryFeaturesForEntity stOMSAuxillaryFeaturesForEntity)
		{
			return stOMSAuxillaryFeaturesForEntity.m_nAuxillaryFeaturesForEntity;
		}

		/// <summary>
		/// A boxed long with the same value is not equal here; only a boxed
		/// OMSAuxillaryFeaturesForEntity can be.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSAuxillaryFeaturesForEntity))
			{
				return false;
			}
			else
			{
				return m_nAuxillaryFeaturesForEntity == ((OMSAuxillaryFeaturesForEntity)obj).m_nAuxillaryFeaturesForEntity;
			}
		}
		public override int GetHashCode()
		{
			return (m_nAuxillaryFeaturesForEntity.GetHashCode());
		}
		public static bool operator == (OMSAuxillaryFeaturesForEntity stOMSAuxillaryFeaturesForEntity1, OMSAuxillaryFeaturesForEntity stOMSAuxillaryFeaturesForEntity2)
		{
			return stOMSAuxillaryFeaturesForEntity1.m_nAuxillaryFeaturesForEntity == stOMSAuxillaryFeaturesForEntity2.m_nAuxillaryFeaturesForEntity;
		}
		public static bool operator != (OMSAuxillaryFeaturesForEntity stOMSAuxillaryFeaturesForEntity1, OMSAuxillaryFeaturesForEntity stOMSAuxillaryFeaturesForEntity2)
		{
			return !(stOMSAuxillaryFeaturesForEntity1.m_nAuxillaryFeaturesForEntity == stOMSAuxillaryFeaturesForEntity2.m_nAuxillaryFeaturesForEntity);
		}
		#endregion

		public override string ToString()
		{
			return string.Format("{0}", m_nAuxillaryFeaturesForEntity);
		}

		#region IDBInterface Members

		/// <summary>
		/// The stored form is the decimal text of the long.
		/// </summary>
		public string ToDBString()
		{
			return m_nAuxillaryFeaturesForEntity.ToString();
		}

		#endregion

	}
	#endregion OMSAuxillaryFeaturesForEntity

	#region class OMSPriceWrapper
	/// <summary>
	/// Reference-type price holder whose display flags change how it formats and sorts. Sequential
	/// layout with Pack=1 fixes the field order and removes padding when the class is marshalled.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
	public class OMSPriceWrapper : IComparable, IConvertible
	{
		#region Fields
		/// <summary>
		/// When set, the formatted text is blank and the item sorts before every non-blank wrapper.
		/// </summary>
		bool m_DisplayBlank = false;
		/// <summary>
		/// When set, Format returns "NA" ahead of the blank check.
		/// </summary>
		bool m_DisplayNA = false;
		/// <summary>
		/// Protected, so derived classes can reach the raw value, for example to pass it to Format.
		/// </summary>
		protected double m_Price;
		#endregion

		#region Properties
		/// <summary>
		/// Write-only. Callers can switch blanking on or off after construction but cannot read it
		/// back.
		/// </summary>
		public bool DisplayBlank
		{
			set
			{
				m_DisplayBlank = value;
			}
		}
		/// <summary>
		/// Convert.ToInt64 rounds to the nearest integer with ties to even before OMSPrice is
		/// built. For example, 2.5 gives 2, 3.5 gives 4, and 2.6 gives 3.
		/// </summary>
		public OMSPrice Price
		{
			get
			{
				return new OMSPrice(Convert.ToInt64(m_Price));
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Base constructor: both flags stay false, so the price formats as a number.
		/// </summary>
		public OMSPriceWrapper(double price)
		{
			m_Price = price ;
		}
		/// <summary>
		/// Chains through the two-argument constructor, which chains to the one-argument one. The
		/// price is set first, then the NA flag, then the blank flag.
		/// </summary>
		public OMSPriceWrapper(double price, bool displayNA, bool displayBlank):this(price, displayNA)
		{
			m_DisplayBlank = displayBlank;
		}
		public OMSPriceWrapper(double price, bool  displayNA):this(price)
			{
				m_DisplayNA = displayNA;
			}
		#endregion

		/// <summary>
		/// Routes through Format, so the flag precedence there also applies to ToString.
		/// </summary>
		public override string ToString()
		{
			return Format( m_Price );
		}
  
		/// <summary>
		/// NA is checked before blank, so a wrapper with both flags shows "NA". Otherwise the price
		/// has exactly two decimals and at least one integer digit, in the current culture: 3.14159
		/// gives "3.14" and 0.5 gives "0.50".
		/// </summary>
		protected string Format( double price )
		{
			if (m_DisplayNA)
			{
				return "NA";
			}
			if (m_DisplayBlank)
			{
				return "";
			}
			return string.Format( "{0:##0.00}", price);
		}

		/// <summary>
		/// Hands the unrounded double to the conversion from double declared on OMSPrice, whereas
		/// the Price property rounds with Convert.ToInt64 first. A null wrapper throws
		/// NullReferenceException.
		/// </summary>
		public static implicit operator OMSPrice (OMSPriceWrapper wrapper)
		{
			return (OMSPrice)wrapper.m_Price;
		}

		#region IComparable Members

		/// <summary>
		/// The argument must be a non-null OMSPriceWrapper: other types throw InvalidCastException
		/// on the cast, and null fails when its flag is read. Blank items tie with each other and
		/// sort before all others. The NA flag plays no part, so NA items are ordered by their
		/// hidden price.
		/// </summary>
		public int CompareTo(object o)
		{
			// Direct cast, so a boxed double or an OMSPrice cannot be compared with a wrapper.
			OMSPriceWrapper other = (OMSPriceWrapper) o;
			if(m_DisplayBlank && other.m_DisplayBlank)
				return 0;
			else if(m_DisplayBlank && !other.m_DisplayBlank)
				return -1;
			else if(other.m_DisplayBlank && !m_DisplayBlank)
				return 1;
			else
				return m_Price.CompareTo(other.m_Price);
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
			// Goes through the double's own IConvertible, so the raw price comes back even when
			// the wrapper displays "NA" or blank.
			return ((IConvertible)m_Price).ToDouble(provider);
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
		/// Checks blank before NA and returns a single space for blank, while Format checks NA
		/// first and returns "". With both flags set, ToString() gives "NA" but this overload gives
		/// " ". A plain price uses the provider's default double format, not two decimals.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			if(m_DisplayBlank)
				return " ";
			else if(m_DisplayNA)
				return "NA"; 
			else
				return m_Price.ToString(provider);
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
	#endregion
	// OMSPriceWrapper

	#region OMSValue
	[Serializable]
	public struct OMSValue : IDBInterface, IComparable, IComparer, IFormattable, IConvertible
	{
		#region Fields
		/// <summary>
		/// Static and shared by every OMSValue. When it is non-empty, ToString() uses it through
		/// ToString(format, provider), so setting it affects all instances at once.
		/// </summary>
		public static string Format = "";
		/// <summary>
		/// Holds the double exactly as supplied. No rounding happens until Round or a formatting
		/// method is called.
		/// </summary>
		private double m_nValue;
		#endregion

		#region Constructor's
		public OMSValue(double nValue)
		{
			m_nValue = nValue;
		}
		#endregion

		#region Overloaded operators
		public static implicit operator OMSValue(double nValue)
		{
			return new OMSValue(nValue);
		}
		public static implicit operator double(OMSValue stOMSValue)
		{
			return stOMSValue.m_nValue;
		}

		/// <summary>
		/// Uses ==, so NaN is never equal to itself here, even though NaN.GetHashCode is stable.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null || !(obj is OMSValue))
			{
				return false;
			}
			else
			{
				return m_nValue == ((OMSValue)obj).m_nValue;
			}
		}
		public override int GetHashCode()
		{
			return (m_nValue.GetHashCode());
		}
		/// <summary>
		/// IEEE comparison: NaN compares false with everything, and 0.0 equals -0.0.
		/// </summary>
		public static bool operator == (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			return stOMSValue1.m_nValue == stOMSValue2.m_nValue;
		}
		public static bool operator != (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			return !(stOMSValue1.m_nValue == stOMSValue2.m_nValue);
		}
		public static bool operator < (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			return  (stOMSValue1.m_nValue < stOMSValue2.m_nValue);
		}
		public static bool operator <= (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			return  (stOMSValue1.m_nValue <= stOMSValue2.m_nValue);
		}
		public static bool operator > (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			return  (stOMSValue1.m_nValue > stOMSValue2.m_nValue);
		}
		public static bool operator >= (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			return  (stOMSValue1.m_nValue >= stOMSValue2.m_nValue);
		}


		/// <summary>
		/// Plain double arithmetic on the wrapped values with no rounding, so 0.1 + 0.2 gives
		/// 0.30000000000000004.
		/// </summary>
		public static OMSValue operator + (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			double nResult = stOMSValue1.m_nValue + stOMSValue2.m_nValue;
			return new OMSValue(nResult);
		}	
		public static OMSValue operator - (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			double nResult = stOMSValue1.m_nValue - stOMSValue2.m_nValue;
			return new OMSValue(nResult);
		}	
		public static OMSValue operator * (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			double nResult = stOMSValue1.m_nValue * stOMSValue2.m_nValue;
			return new OMSValue(nResult);
		}
		/// <summary>
		/// Division by zero does not throw. It gives positive or negative infinity, or NaN for 0 /
		/// 0.
		/// </summary>
		public static OMSValue operator / (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			double nResult = stOMSValue1.m_nValue / stOMSValue2.m_nValue;
			return new OMSValue(nResult);
		}
		/// <summary>
		/// Floating remainder that takes the sign of the dividend. For example, 7.5 % 2 gives 1.5
		/// and -7.5 % 2 gives -1.5.
		/// </summary>
		public static OMSValue operator % (OMSValue stOMSValue1, OMSValue stOMSValue2)
		{
			double nResult = stOMSValue1.m_nValue % stOMSValue2.m_nValue;
			return new OMSValue(nResult);
		}
		/// <summary>
		/// The operand is a copy, so the result the caller receives is the new OMSValue, equal to
		/// the old value plus one.
		/// </summary>
		public static OMSValue operator ++(OMSValue stOMSValue)
		{
			double nResult = stOMSValue.m_nValue = stOMSValue.m_nValue + 1;
			return new OMSValue(nResult);
		}
		public static OMSValue operator --(OMSValue stOMSValue)
		{
			double nResult = stOMSValue.m_nValue = stOMSValue.m_nValue - 1;
			return new OMSValue(nResult);
		}
		#endregion

		/// <summary>
		/// A non-empty static Format selects one of the custom codes below, or a standard numeric
		/// format. With Format empty, the value uses default double formatting in the current
		/// culture.
		/// </summary>
		public override string ToString()
		{
			if(Format != "")
				return this.ToString(Format, null);
			else//Using the enhancement offered by .Net for the ToString operation on numerics
				return string.Format("{0}", m_nValue);

		}

		/// <summary>
		/// double.Parse uses the current culture, so the same text can parse differently on
		/// machines with a different decimal separator.
		/// </summary>
		public static OMSValue Parse(string sValue)
		{
			return new OMSValue(double.Parse(sValue));
		}

        /// <summary>
        /// Reads eight bytes starting at offset, in the machine's byte order. The array must hold
        /// offset + 8 bytes, otherwise BitConverter throws. The Int16 offset limits positions to
        /// 32767.
        /// </summary>
        public static OMSValue Parse(Byte[] dataBytes, Int16 offset)
        {
            return new OMSValue((double)BitConverter.ToDouble(dataBytes, offset));
        }

        #region IDBInterface Members

		/// <summary>
		/// Invariant culture, so 1234.5 is always written as "1234.5" whatever the current culture
		/// is.
		/// </summary>
		public string ToDBString()
		{
			return m_nValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		#endregion

		#region string ToUIString()
		/// <summary>
		/// Always two decimals with no group separators, in the current culture. For example,
		/// 1234.567 gives "1234.57" and 5 gives "5.00".
		/// </summary>
		public string ToUIString()
		{
			return m_nValue.ToString("#####0.00");
		}
		#endregion

		#region IComparable Members

		public int CompareTo(object o)
		{
			OMSValue tmp;
			if(o is OMSValue)
				tmp = (OMSValue)o;
			else
				tmp = (OMSValue)Convert.ToDouble(o);
			if(this.m_nValue > tmp.m_nValue)
				return 1;
			else if(this.m_nValue < tmp.m_nValue)
				return -1;
			else
				return 0;
		}

		#endregion

		#region IComparer Members

		/// <summary>
		/// Ignores this instance and compares the two arguments. Both must be boxed OMSValue: other
		/// types throw InvalidCastException, and null throws on unboxing.
		/// </summary>
		public int Compare(object x, object y)
		{
			OMSValue valueA = (OMSValue)x;
			OMSValue valueB = (OMSValue)y;
			if(valueA.m_nValue > valueB.m_nValue)
				return 1;
			else if(valueA.m_nValue < valueB.m_nValue)
				return -1;
			else
				return 0;
		}

		#endregion

		#region OMSValue MathRound operator (OMSValue val, Int32 decimals, MidpointRounding midpointRounding)

		/// <summary>
		/// Before Math.Round, the value may be nudged by half a unit at the digit after the last
		/// kept one. The nudge pushes a value whose printed digit there is 5 or more past the
		/// midpoint, even if its binary form sits slightly below it. For example, 32.975 to 2
		/// decimals, away from zero, becomes 32.9755, then 32.98.
		/// </summary>
		public static OMSValue Round(OMSValue val, Int32 decimals, MidpointRounding midpointRounding)
		{
			string strVal = val.m_nValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
			// The invariant text always uses '.' as the separator. Text with no '.' at all, such
			// as whole numbers or exponent forms like "1E-05", skips the nudge.
			int nDotPosition = strVal.IndexOf(".");

			// The nudge applies only when the text has a digit beyond the kept decimals. For 2.5
			// with decimals 0 the text is long enough, but "3" with decimals 2 is not.
			if (nDotPosition > 0 && strVal.Length > nDotPosition+decimals + 1)
			{
				if (strVal[strVal.IndexOf(".") + decimals + 1] > '4' // round up by 1 at last decimal e.g 32.978 ~ 32.98 
						&& (midpointRounding != MidpointRounding.ToEven || strVal.Length > nDotPosition + decimals + 2)) // an exact midpoint under ToEven is left to Math.Round
				{
					// Builds "0." plus decimals + 1 zeros plus "5". For decimals 2 that is
					// "0.0005", half a unit at the third decimal place.
					string Round = "0.";
					for (int i = 0; i <= decimals; i++)
						Round += "0";
					Round += "5";
					// Math.Sign makes the nudge move away from zero, so negative values are
					// treated symmetrically: -32.975 becomes -32.9755.
					val+= Math.Sign(val.m_nValue) * System.Double.Parse(Round, System.Globalization.CultureInfo.InvariantCulture);

				}
			}
			// The final rounding uses the caller's MidpointRounding. Under ToEven, an exact
			// printed midpoint such as 2.125 reaches this call un-nudged and rounds to 2.12.
			return Math.Round(val, decimals, midpointRounding);
		}
		#endregion OMSValue MathRound operator (OMSValue val, Int32 decimals, MidpointRounding midpointRounding)

		#region string ToString(string format, IFormatProvider formatProvider)
		/// <summary>
		/// A null format falls back to ToString(). That never loops back here with null, because
		/// ToString() only calls this method when the static Format is non-empty. Six codes use
		/// currency formatting with no symbol and a plain leading minus. Any other format string
		/// goes to double.ToString with the caller's provider.
		/// </summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			if ( format == null )
				return ToString();
			else
			{
				// A fresh NumberFormatInfo is culture-independent, so the six codes always use ','
				// for groups and '.' for decimals, and the provider argument is ignored for them.
				System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
				nfi.CurrencySymbol = "";
				nfi.CurrencyNegativePattern = 1;
				nfi.NumberDecimalDigits = 2;

				if(format == "AM")
				{
					// Groups of three throughout. For example, 12345678.9 gives "12,345,678.90".
					nfi.CurrencyGroupSizes = new int[]{3, 3, 3};
					return m_nValue.ToString("C", nfi);
				}
				else if(format == "AL")
				{
					// The first group is three digits and the later groups are two, because the
					// last size repeats. For example, 12345678.9 gives "1,23,45,678.90".
					nfi.CurrencyGroupSizes = new int[]{3, 2, 2};
					return m_nValue.ToString("C", nfi);
				}
				else if(format == "MM")
				{
					nfi.CurrencyGroupSizes = new int[]{3, 3, 3};
					// Scales down by one million before formatting. For example, 2500000 gives
					// "2.50".
					double nQty = m_nValue/1000000.0;
					return nQty.ToString("C", nfi);
				}
				else if(format == "ML")
				{
					nfi.CurrencyGroupSizes = new int[]{3, 2, 2};
					double nQty = m_nValue/1000000.0;
					return nQty.ToString("C", nfi);
				}
				else if(format == "LM")
				{
					nfi.CurrencyGroupSizes = new int[]{3, 3, 3};
					// Scales down by one hundred thousand. For example, 2500000 gives "25.00", and
					// with {3, 2, 2} grouping 123456789 gives "1,234.57".
					double nQty = m_nValue/100000.0;
					return nQty.ToString("C", nfi);
				}
				else if(format == "LL")
				{
					nfi.CurrencyGroupSizes = new int[]{3, 2, 2};
					double nQty = m_nValue/100000.0;
					return nQty.ToString("C", nfi);
				}
			}
			// Reached only for formats other than the six codes. Here the provider is honoured and
			// the custom NumberFormatInfo is not used.
			return m_nValue.ToString(format, formatProvider);
		}
		#endregion string ToString(string format, IFormatProvider formatProvider)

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

		/// <summary>
		/// Returns the raw double with no rounding or formatting.
		/// </summary>
		public double ToDouble(IFormatProvider provider)
		{
			return this.m_nValue;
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
		/// Unlike ToString(), this ignores the static Format and uses the provider's default double
		/// formatting.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			return this.m_nValue.ToString(provider);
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
	#endregion OMSValue

    #region OMSUpdateEffectiveInterval
    /// <summary>
    /// Wraps one char with implicit conversions both ways and value equality. A default instance
    /// holds '\0'.
    /// </summary>
    [Serializable]
    public struct OMSUpdateEffectiveInterval : IDBInterface
    {
        #region Fields
        private char m_cUpdateEffectiveInterval;
        #endregion

        #region Constructor's
        public OMSUpdateEffectiveInterval(char cUpdateEffectiveInterval)
        {
            m_cUpdateEffectiveInterval = cUpdateEffectiveInterval;
        }
        #endregion

        #region Overloaded operators
        public static implicit operator OMSUpdateEffectiveInterval(char cUpdateEffectiveInterval)
        {
            return new OMSUpdateEffectiveInterval(cUpdateEffectiveInterval);
        }
        public static implicit operator char(OMSUpdateEffectiveInterval stOMSUpdateEffectiveInterval)
        {
            return stOMSUpdateEffectiveInterval.m_cUpdateEffectiveInterval;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is OMSUpdateEffectiveInterval))
            {
                return false;
            }
            else
            {
                return m_cUpdateEffectiveInterval == ((OMSUpdateEffectiveInterval)obj).m_cUpdateEffectiveInterval;
            }
        }
        public override int GetHashCode()
        {
            return (m_cUpdateEffectiveInterval.GetHashCode());
        }
        public static bool operator ==(OMSUpdateEffectiveInterval stOMSUpdateEffectiveInterval1, OMSUpdateEffectiveInterval stOMSUpdateEffectiveInterval2)
        {
            return stOMSUpdateEffectiveInterval1.m_cUpdateEffectiveInterval == stOMSUpdateEffectiveInterval2.m_cUpdateEffectiveInterval;
        }
        /// <summary>
        /// Compares directly with a raw char, so the struct can be tested against a literal such as
        /// 'D' without wrapping it.
        /// </summary>
        public static bool operator ==(OMSUpdateEffectiveInterval stOMSUpdateEffectiveInterval, char cUpdateEffectiveInterval)
        {
            return stOMSUpdateEffectiveInterval.m_cUpdateEffectiveInterval == cUpdateEffectiveInterval;
        }
        public static bool operator !=(OMSUpdateEffectiveInterval stOMSUpdateEffectiveInterval1, OMSUpdateEffectiveInterval stOMSUpdateEffectiveInterval2)
        {
            return !(stOMSUpdateEffectiveInterval1.m_cUpdateEffectiveInterval == stOMSUpdateEffectiveInterval2.m_cUpdateEffectiveInterval);
        }
        public static bool operator !=(OMSUpdateEffectiveInterval stOMSUpdateEffectiveInterval, char cUpdateEffectiveInterval)
        {
            return !(stOMSUpdateEffectiveInterval.m_cUpdateEffectiveInterval == cUpdateEffectiveInterval);
        }
        #endregion

        /// <summary>
        /// Always a one-character string; the default '\0' gives a string containing that single
        /// character.
        /// </summary>
        public override string ToString()
        {
            return m_cUpdateEffectiveInterval.ToString();
        }

        #region IDBInterface Members

        /// <summary>
        /// The stored form is the single character as a one-character string.
        /// </summary>
        public string ToDBString()
        {
            return m_cUpdateEffectiveInterval.ToString();
        }

        #endregion

    }
    #endregion OMSUpdateEffectiveInterval

	#region OMSString

	#region OMSTransactionReplyText
	/// <summary>
	/// Text reply held as a 128-byte buffer rather than a string, so it can be marshalled inline.
	/// String access always passes through Methods.Instance conversions.
	/// </summary>
	[Serializable]
	public struct OMSTransactionReplyText : IDBInterface
	{
		#region Fields
		/// <summary>
		/// The buffer size, used both for the MarshalAs SizeConst and for the array allocated by
		/// the string constructor.
		/// </summary>
		private const int m_nCapacity = 128;
		/// <summary>
		/// ByValArray with U1 elements marshals the array as exactly 128 inline bytes. The array is
		/// a reference, so copies of this struct share one buffer.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=m_nCapacity, ArraySubType=UnmanagedType.U1)]
		public byte [] m_ByteArray;

		#endregion

		#region Properties
		static public int Length
		{
			get
			{
				return m_nCapacity;
			}
		}
		/// <summary>
		/// Every read converts the whole buffer to a string, and every write converts the string
		/// back into the buffer with the capacity as the limit. Equality, hashing and ToString all
		/// rely on this property.
		/// </summary>
		public string StringConversion
		{
			get
			{
				return(Methods.Instance.ConvertToString(m_ByteArray));
			}
			set
			{
				Methods.Instance.ConvertToByteArray(ref m_ByteArray, value, m_nCapacity);
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Null becomes "". The buffer is allocated at full capacity before the conversion writes
		/// into it by reference.
		/// </summary>
		public OMSTransactionReplyText(string sTransReplyText)
		{
			if (sTransReplyText == null) 
			{
				sTransReplyText = "";
			}
			m_ByteArray = new byte[Length];
			Methods.Instance.ConvertToByteArray(ref m_ByteArray, sTransReplyText, m_nCapacity);
		}
		#endregion

		#region Overloaded operators
		public static implicit operator OMSTransactionReplyText(string sTransReplyText)
		{
			return new OMSTransactionReplyText(sTransReplyText);
		}
 
		/// <summary>
		/// Reads and writes bytes directly, bypassing string conversion. Because the array is
		/// shared, a write through one copy of the struct is seen by every copy. An index outside 0
		/// to 127 throws IndexOutOfRangeException.
		/// </summary>
		public byte this[int index]
		{
			get
			{
				try
				{
					return m_ByteArray[index];
				}
				catch (System.Exception ex)
				{
					throw(ex);
				}
			}
			set
			{
				try
				{
					m_ByteArray[index] = value;
				}
				catch (System.Exception ex)
				{
					throw(ex);
				}
			}
		}

		/// <summary>
		/// Each conversion decodes the buffer again rather than caching the string.
		/// </summary>
		public static implicit operator string(OMSTransactionReplyText stOMSTransReplyText)
		{
			return stOMSTransReplyText.StringConversion;
		}

		/// <summary>
		/// Hashes the decoded text, so it matches Equals, which also compares decoded text rather
		/// than raw bytes.
		/// </summary>
		public override int GetHashCode()
		{
			string sText = StringConversion;
			return (sText != null ? sText.GetHashCode() : 0);
		}
		public override bool Equals(object obj)
		{
			if(obj == null)
				return false;
			if(!(obj is OMSTransactionReplyText))
				return false;
			// Ordinal comparison of the two decoded strings. Two instances with separate buffers
			// are equal when their text matches.
			return (StringConversion.Equals(((OMSTransactionReplyText)obj).StringConversion));
		}
		/// <summary>
		/// Delegates to Equals, so this operator and Equals always agree.
		/// </summary>
		public static bool operator == (OMSTransactionReplyText stOMSTransReplyText1, OMSTransactionReplyText stOMSTransReplyText2)
		{
				return(stOMSTransReplyText1.Equals(stOMSTransReplyText2));
		}
		public static bool operator == (OMSTransactionReplyText stOMSTransReplyText, string sTransReplyText)
		{
				// string.Equals returns false for a null argument, so comparing with null is false
				// and != with null is true.
				return(stOMSTransReplyText.StringConversion.Equals(sTransReplyText));
		}
		public static bool operator != (OMSTransactionReplyText stOMSTransReplyText1, OMSTransactionReplyText stOMSTransReplyText2)
		{
				return(!(stOMSTransReplyText1.Equals(stOMSTransReplyText2)));
		}
		public static bool operator != (OMSTransactionReplyText stOMSTransReplyText, string sTransReplyText)
		{
				return(!(stOMSTransReplyText.StringConversion.Equals(sTransReplyText)));
		}
		#endregion

		public override string ToString()
		{
			return StringConversion;
		}

		/// <summary>
		/// Same as the constructor, so it never fails on content and maps null to empty text.
		/// </summary>
		public static OMSTransactionReplyText Parse(string sTransReplyText)
		{
			return new OMSTransactionReplyText(sTransReplyText);
		}

		#region IDBInterface Members

		/// <summary>
		/// Returns the decoded text as stored, the same value as ToString.
		/// </summary>
		public string ToDBString()
		{
			return StringConversion;
		}

		#endregion
	}
	#endregion OMSTransactionReplyText

	#endregion OMSString

}

/*
 * Holds a PRO_CLI value and turns it into a short text code, so callers can treat the client type
 * as a string through ToString or IConvertible.ToString. ToString chooses the code: CLIENT gives
 * "CLI", PRO gives "OWN", INST gives "INST" and any other value gives an empty string. CompareTo
 * sorts by the enum member names, not by these codes. Unlike the structs beside it, this is a
 * class that does not override Equals, so two instances are equal only when they are the same
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSClientTypeWrapper.
	/// </summary>
	[Serializable()]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public class OMSClientTypeWrapper: IComparable, IConvertible
	{
		private string m_OwnOrCli;
		/// <summary>
		/// Set once by the constructor and read by ToString and CompareTo; nothing else changes it.
		/// </summary>
		private PRO_CLI m_ProOrCli;
		public OMSClientTypeWrapper (PRO_CLI cliOrPro)
		{
				m_ProOrCli = cliOrPro;
		}

		public override string ToString()
		{
			if (m_ProOrCli == PRO_CLI.CLIENT) 
			{
					return "CLI";
			}
			else if (m_ProOrCli == PRO_CLI.PRO) 
			{
					return "OWN";
			}
			else if (m_ProOrCli == PRO_CLI.INST) 
			{
					return "INST";
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Orders by the enum names from PRO_CLI.ToString, using the culture-sensitive
		/// string.CompareTo. CLIENT sorts before INST and INST before PRO, whatever their numeric
		/// values or the "OWN" code. An argument of another type makes the cast throw
		/// InvalidCastException, and null fails when its field is read.
		/// </summary>
		public int CompareTo(object o)
		{
			OMSClientTypeWrapper p = (OMSClientTypeWrapper)o;
			return m_ProOrCli.ToString().CompareTo(p.m_ProOrCli.ToString());
		}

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
		/// Ignores the provider and gives the same code as ToString, so Convert.ToString on this
		/// object yields "CLI", "OWN", "INST" or "".
		/// </summary>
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
	}

}

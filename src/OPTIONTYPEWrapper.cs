/*
 * Wraps an OPTIONTYPE value for display and sorting. ToString turns the four call and put values
 * into two-letter codes, and NOTAPPLICABLE into "NA" or an empty string. The blank flag can be set
 * only while the option is NOTAPPLICABLE, both in the constructor and through the write-only
 * DisplayBlank property, and the option cannot change after construction. CompareTo puts blank
 * entries before all others and orders the rest by enum member name. The wrapper converts
 * implicitly back to OPTIONTYPE.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
    [Serializable()]
    public class OPTIONTYPEWrapper : IComparable,System.IConvertible
    {

        /// <summary>
        /// This flag can be true only when m_Option is NOTAPPLICABLE, because every place that sets
        /// it checks that first. It decides between "" and "NA".
        /// </summary>
        private bool m_DisplayBlank;
        private OPTIONTYPE m_Option;

        /// <summary>
        /// A value set while the option is anything other than NOTAPPLICABLE is ignored.
        /// </summary>
        public bool DisplayBlank
        {
            set
            {
                if (m_Option == OPTIONTYPE.NOTAPPLICABLE)
                {
                    m_DisplayBlank = value;
                }
            }
        }

        public OPTIONTYPE Option
        {
            get
            {
                return m_Option;
            }

        }

        /// <summary>
        /// m_DisplayBlank stays false, so NOTAPPLICABLE shows as "NA".
        /// </summary>
        public OPTIONTYPEWrapper(OPTIONTYPE option)
            : base()
        {
            m_Option = option;
        }

        public OPTIONTYPEWrapper(OPTIONTYPE option, bool displayBlank)
            : base()
        {
            m_Option = option;
            if (m_Option == OPTIONTYPE.NOTAPPLICABLE)
            {
                m_DisplayBlank = displayBlank;
            }
        }

        public override string ToString()
        {
            if (m_Option == OPTIONTYPE.CALL_AMERICAN)
            {
                return "CA";
            }
            else if (m_Option == OPTIONTYPE.CALL_EUROPEAN)
            {
                return "CE";
            }
            else if (m_Option == OPTIONTYPE.PUT_AMERICAN)
            {
                return "PA";
            }
            else if (m_Option == OPTIONTYPE.PUT_EUROPEAN)
            {
                return "PE";
            }
            else if (m_Option == OPTIONTYPE.NOTAPPLICABLE)
            {
                if (m_DisplayBlank)
                {
                    return "";
                }
                return "NA";
            }
            else
            {
                // Any other value falls back to the enum's own text: its member name, or its
                // number if the value is undefined.
                return m_Option.ToString();
            }
        }

        /// <summary>
        /// A null wrapper throws here, because its field is read directly.
        /// </summary>
        public static implicit operator OPTIONTYPE(OPTIONTYPEWrapper wrapper)
        {
            return wrapper.m_Option;
        }

        #region IComparable Members
        /// <summary>
        /// Blank entries come first and compare equal to each other. Others compare by enum member
        /// name, not by the two-letter code, giving CALL_AMERICAN, CALL_EUROPEAN, NOTAPPLICABLE,
        /// PUT_AMERICAN, PUT_EUROPEAN. A non-wrapper argument throws from the cast, and a null
        /// argument throws when its field is read.
        /// </summary>
        public int CompareTo(object o)
        {
            OPTIONTYPEWrapper pair = (OPTIONTYPEWrapper)o;
            if (this.m_DisplayBlank && pair.m_DisplayBlank)
            {
                return 0;
            }
            else if (this.m_DisplayBlank)
            {
                return -1;
            }
            else if (pair.m_DisplayBlank)
            {
                return 1;
            }
            return this.m_Option.ToString().CompareTo(pair.m_Option.ToString());
        }
        #endregion

        #region IConvertible Members

        /// <summary>
        /// Every IConvertible member except ToString(IFormatProvider) throws.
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
        /// The display text is used as the format string. None of the codes or enum names contains
        /// braces, so the result matches ToString() with or without a provider.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            if (provider == null)
                return this.ToString();
            else
                return string.Format(provider, this.ToString());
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
}

/*
 * Wraps an OMSValue so that it can be shown blank. With the blank flag set, both text methods hide
 * the value; otherwise they defer to the wrapped value. Implicit conversions go both ways, and
 * CompareTo orders wrappers by their wrapped values regardless of the flag. Both fields are
 * assigned only in the constructors.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Sequential layout with one-byte packing and ANSI strings governs how the fields are laid out
    /// when this type is marshaled.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
 CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public class OMSValueWrapper : IConvertible, IComparable
    {
        /// <summary>
        /// Held value; Value and the implicit conversion return it unchanged.
        /// </summary>
        OMSValue m_Value;

        /// <summary>
        /// False unless the two-argument constructor sets it.
        /// </summary>
        bool m_DisplayBlank;

        public OMSValue Value
        {
            get { return m_Value; }
        }

        public OMSValueWrapper(OMSValue value)
        {
            m_Value = value;
        }

        /// <summary>
        /// Chains to the one-argument constructor to store the value, then sets the flag.
        /// </summary>
        public OMSValueWrapper(OMSValue value, bool displayBlank)
            : this(value)
        {
            m_DisplayBlank = displayBlank;
        }

        /// <summary>
        /// Blank mode returns "" here, while ToString(IFormatProvider) returns a single space, so
        /// the two methods differ when the flag is set.
        /// </summary>
        public override string ToString()
        {
            if (m_DisplayBlank)
                return "";
            return m_Value.ToString();
        }

        public static implicit operator OMSValue(OMSValueWrapper wrapper)
        {
            return wrapper.m_Value;
        }

        /// <summary>
        /// Every conversion builds a new wrapper with the flag off, so a converted value shows its
        /// own text.
        /// </summary>
        public static implicit operator OMSValueWrapper(OMSValue value)
        {
            return new OMSValueWrapper(value);
        }

        #region IComparable Members

        public int CompareTo(object o)
        {
            OMSValueWrapper other=(OMSValueWrapper)o;
            // The flag plays no part in ordering; a blank wrapper sorts where its value would. The
            // argument must be an OMSValueWrapper.
            return m_Value.CompareTo(other.m_Value);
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

        public string ToString(IFormatProvider provider)
        {
            if (m_DisplayBlank)
                return " ";
            // Passes the provider on to the wrapped value's own formatting.
            return m_Value.ToString(provider);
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

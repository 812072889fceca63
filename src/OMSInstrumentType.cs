/*
 * Wraps a 16-bit instrument type code as a value type with implicit conversions to and from short
 * and with value equality. It writes decimal text for display and for ToDBString, and Parse builds
 * one from text.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Ansi)]
    [Serializable]
    public struct OMSInstrumentType : IDBInterface
    {
        private short m_nInstrumentType;

        /// <summary>
        /// Any short is stored as given, without a range check.
        /// </summary>
        public OMSInstrumentType(short nInstrumentType)
        {
            m_nInstrumentType = nInstrumentType;

        }

        public static implicit operator OMSInstrumentType(short nInstrumentType)
        {
            return new OMSInstrumentType(nInstrumentType);
        }

        public static implicit operator short(OMSInstrumentType stOMSInstrumentType)
        {
            return stOMSInstrumentType.m_nInstrumentType;
        }

        public override bool Equals(object obj)
        {

            if (obj == null || !(obj is OMSInstrumentType))
            {
                return false;
            }

            return m_nInstrumentType == ((OMSInstrumentType)obj).m_nInstrumentType;
        }


        public override int GetHashCode()
        {
            return m_nInstrumentType.GetHashCode();
        }


        public static bool operator ==(OMSInstrumentType stOMSInstrClass1, OMSInstrumentType stOMSInstrClass2)
        {
            return stOMSInstrClass1.m_nInstrumentType == stOMSInstrClass2.m_nInstrumentType;
        }

        public static bool operator !=(OMSInstrumentType stOMSInstrClass1, OMSInstrumentType stOMSInstrClass2)
        {
            return !(stOMSInstrClass1.m_nInstrumentType == stOMSInstrClass2.m_nInstrumentType);
        }

        public override string ToString()
        {
            return String.Format("{0}", m_nInstrumentType);
        }

        #region IDBInterface Members

        public string ToDBString()
        {
            // Gives the same decimal text as ToString, e.g. 12 gives "12".
            return this.m_nInstrumentType.ToString();
        }

        #endregion


        public static OMSInstrumentType Parse(string instrumentType)
        {
            // Int16.Parse reads the text with the current culture and throws for null, for
            // non-numeric text and for values outside -32768 to 32767. For example, "40000" raises
            // OverflowException.
            return new OMSInstrumentType(Int16.Parse(instrumentType));
        }
    }
}

/*
 * Wraps a 32-bit integer component identifier in a value type that converts implicitly to and from
 * Int32, compares and orders by the wrapped number, and prints it as plain digits for database
 * text. Values can also be rebuilt from a string or from raw bytes; Parse(byte[], int) moves the
 * bytes through unmanaged memory, so it relies on the struct's layout being a single Int32.
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
    [Serializable]
    public struct OMSComponentID : IDBInterface, IComparable
    {
        private Int32 m_nComponentId;

        public OMSComponentID(Int32 nComponentId)
        {
            m_nComponentId = nComponentId;
        }

        static public implicit operator OMSComponentID(Int32 nComponentId)
        {
            return new OMSComponentID(nComponentId);
        }

        static public implicit operator Int32(OMSComponentID stOMSComponentID)
        {
            return stOMSComponentID.m_nComponentId;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!(obj is OMSComponentID))
                return false;

            return (m_nComponentId == ((OMSComponentID)obj).m_nComponentId);
        }

        public override int GetHashCode()
        {
            return m_nComponentId.GetHashCode();
        }

        static public bool operator ==(OMSComponentID stOMSComponentId1, OMSComponentID stOMSComponentId2)
        {
            return (stOMSComponentId1.m_nComponentId == stOMSComponentId2.m_nComponentId);
        }

        static public bool operator !=(OMSComponentID stOMSComponentId1, OMSComponentID stOMSComponentId2)
        {
            return (stOMSComponentId1.m_nComponentId != stOMSComponentId2.m_nComponentId);
        }

        public override string ToString()
        {
            return string.Format("{0}", m_nComponentId);
        }

        /// <summary>
        /// Int32.Parse throws FormatException for text such as "abc" and OverflowException for a
        /// value such as "3000000000".
        /// </summary>
        public static OMSComponentID Parse(string sComponentID)
        {
            return new OMSComponentID(Int32.Parse(sComponentID));
        }

        public static OMSComponentID Parse(byte[] byteArray, int offset)
        {
            Type type = typeof(OMSComponentID);
            object newobj = System.Activator.CreateInstance(type, true);
            // Marshal.SizeOf measures the unmanaged size of the boxed default instance, which is 4
            // bytes for the single Int32 field.
            int size = Marshal.SizeOf(newobj);
            IntPtr buffer = Marshal.AllocCoTaskMem(size);
            // The array needs at least offset + 4 bytes. The bytes are read in native order, so 01
            // 00 00 00 yields 1 on a little-endian machine.
            Marshal.Copy(byteArray, offset, buffer, size);
            newobj = (OMSComponentID)Marshal.PtrToStructure(buffer, type);
            Marshal.FreeCoTaskMem(buffer);

            return (OMSComponentID)newobj;
        }

        public string ToDBString()
        {
            return m_nComponentId.ToString();
        }

        /// <summary>
        /// Returns 1, -1 or 0 by numeric value, so 5 against 9 gives -1. The argument must be a
        /// boxed OMSComponentID, or the unboxing cast throws.
        /// </summary>
        public int CompareTo(object o)
        {
            OMSComponentID dt = (OMSComponentID)o;
            if (m_nComponentId > dt.m_nComponentId)
                return 1;
            else if(m_nComponentId < dt.m_nComponentId)
                return -1;
            else
                return 0;
        }
    }
}

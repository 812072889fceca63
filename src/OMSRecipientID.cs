/*
 * Holds a recipient id of at most 15 characters; text input is trimmed of surrounding whitespace
 * and cut to capacity. Values come from strings, from char arrays, or from a raw byte buffer
 * through Parse, which reads the fixed marshalled layout. Equality requires an exact ordinal match
 * of the stored text. CompareTo orders numeric ids by their value, ahead of non-numeric ones.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace RENBEMEX.OMS
{
    namespace DataTypes
    {
        [Serializable]
        public struct OMSRecipientID : IDBInterface, IComparable, IConvertible
        {
            /// <summary>
            /// The stored limit; the marshalled buffer is one longer to hold the terminating null,
            /// so it is 16 characters wide.
            /// </summary>
            private const int m_nCapacity = 15;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
            private string m_sEntityId;

            public static int Length
            {
                get
                {
                    return m_nCapacity;
                }
            }

            public OMSRecipientID(string sEntityId)
            {
                if (sEntityId == null)
                    sEntityId = String.Empty;

                // Trimming before truncating keeps leading spaces from using up capacity: "
                // ABC123" stores "ABC123".
                sEntityId = sEntityId.Trim();
                m_sEntityId = sEntityId.Substring(0, Math.Min(sEntityId.Length, m_nCapacity));
            }

            public OMSRecipientID(char[] sEntityId)
            {
                // Here truncation happens before trimming, so an array with five leading spaces
                // followed by 15 letters keeps only the first 10 letters.
                m_sEntityId = new string(sEntityId, 0, Math.Min(sEntityId.Length, m_nCapacity)).Trim();
            }

            public static implicit operator OMSRecipientID(string sEntityId)
            {
                return new OMSRecipientID(sEntityId);
            }

            public static implicit operator OMSRecipientID(char[] sEntityId)
            {
                return new OMSRecipientID(sEntityId);
            }

            public static implicit operator string(OMSRecipientID stOMSEntityID)
            {
                return (stOMSEntityID.m_sEntityId != null) ? stOMSEntityID.m_sEntityId : "";
            }

            public override bool Equals(object obj)
            {
                if ((obj == null) || !(obj is OMSRecipientID))
                    return false;
                // Ordinal and case-sensitive, so "abc" and "ABC" are different ids.
                return m_sEntityId == ((OMSRecipientID)obj).m_sEntityId;
            }

            public override int GetHashCode()
            {
                return (m_sEntityId != null) ? m_sEntityId.GetHashCode() : 0;
            }

            public static bool operator ==(OMSRecipientID stOMSEntityID1, OMSRecipientID stOMSEntityID2)
            {
                return stOMSEntityID1.m_sEntityId == stOMSEntityID2.m_sEntityId;
            }

            public static bool operator ==(OMSRecipientID stOMSEntityID, string sEntityId)
            {
                return stOMSEntityID.m_sEntityId == sEntityId;
            }

            public static bool operator !=(OMSRecipientID stOMSEntityID1, OMSRecipientID stOMSEntityID2)
            {
                return stOMSEntityID1.m_sEntityId != stOMSEntityID2.m_sEntityId;
            }

            public static bool operator !=(OMSRecipientID stOMSEntityID, string sEntityId)
            {
                return stOMSEntityID.m_sEntityId != sEntityId;
            }

            public override string ToString()
            {
                // Trims again, which matters for values read by Parse(byte[]), since those skip
                // the constructors; ToDBString does not trim.
                return (m_sEntityId != null) ? m_sEntityId.Trim() : "";
            }

            public static OMSRecipientID Parse(string sEntityID)
            {
                // Trim runs before the constructor's null check, so a null string throws here,
                // whereas the constructor would store an empty id.
                return new OMSRecipientID(sEntityID.Trim());
            }


            public static OMSRecipientID Parse(byte[] byteArray, int offset)
            {
                Type type = typeof(OMSRecipientID);
                // A throwaway default instance, used only to ask Marshal.SizeOf for the size of
                // the fixed layout.
                object structObj = Activator.CreateInstance(type, true);
                int size = Marshal.SizeOf(structObj);

                IntPtr pMem = Marshal.AllocCoTaskMem(size);
                // Copies exactly that many bytes starting at offset; Marshal.Copy throws if fewer
                // bytes remain in the array.
                Marshal.Copy(byteArray, offset, pMem, size);

                // The marshaller builds the string from the buffer up to its first null character,
                // without trimming.
                structObj = Marshal.PtrToStructure(pMem, type);
                // The unmanaged block is released as soon as the struct has been read out of it.
                Marshal.FreeCoTaskMem(pMem);
                return (OMSRecipientID)structObj;
            }

            /// <summary>
            /// Returns the stored text untrimmed; values built by the constructors are already
            /// trimmed, but byte-parsed ones may keep spaces.
            /// </summary>
            public string ToDBString()
            {
                return (m_sEntityId != null) ? m_sEntityId : "";
            }

            #region IComparable Members

            public int CompareTo(object o)
            {
                // Unboxing cast: the argument must be a boxed OMSRecipientID, or the cast throws
                // before any comparison is made.
                OMSRecipientID stOMSRecipientID = (OMSRecipientID)o;
                try
                {
                    // When either id is empty or missing, String.Compare decides the order,
                    // putting null first, then empty, then any text.
                    if (String.IsNullOrEmpty(m_sEntityId) || String.IsNullOrEmpty(stOMSRecipientID.m_sEntityId))
                        return String.Compare(m_sEntityId, stOMSRecipientID.m_sEntityId);

                    long x1 = -2;
                    long x2 = -2;
                    bool convx1 = Int64.TryParse(m_sEntityId, out x1);
                    bool convx2 = Int64.TryParse(stOMSRecipientID.m_sEntityId, out x2);

                    // Two non-numeric ids use culture-aware string order, e.g. "ABC" before "XYZ".
                    if (!convx1 && !convx2)
                        return m_sEntityId.CompareTo(stOMSRecipientID.m_sEntityId);

                    // When exactly one side is numeric, the numeric one sorts first, so "123"
                    // comes before "ABC" whichever is the receiver.
                    if (!convx1 || !convx2)
                    {
                        if (!convx1)
                            return 1;
                            
                        return -1;
                    }

                    // When both are numeric they are ordered by value, so "9" sorts before "10"
                    // although a string comparison would reverse them.
                    if (x1 > x2)
                        return 1;
                    else if (x1 < x2)
                        return -1;

                    // Equal numbers with different text, such as "007" and "7", fall back to
                    // string order so they are not reported as equal.
                    return m_sEntityId.CompareTo(stOMSRecipientID.m_sEntityId);
                }
                catch (System.FormatException)
                {
                    return m_sEntityId.CompareTo(stOMSRecipientID.m_sEntityId);
                }
            }

            #endregion

            #region IConvertible Members

            public TypeCode GetTypeCode()
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public bool ToBoolean(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public byte ToByte(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public char ToChar(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public DateTime ToDateTime(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public decimal ToDecimal(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public double ToDouble(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public short ToInt16(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public int ToInt32(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public long ToInt64(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public sbyte ToSByte(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public float ToSingle(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public string ToString(IFormatProvider provider)
            {
                // Gives the same output as the parameterless ToString; the provider is ignored.
                return (m_sEntityId != null) ? m_sEntityId.Trim() : "";
            }

            public object ToType(Type conversionType, IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public ushort ToUInt16(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public uint ToUInt32(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public ulong ToUInt64(IFormatProvider provider)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            #endregion
        }
    }
}

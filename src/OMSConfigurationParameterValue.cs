using System;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Holds a string of at most 64 characters. Longer input is cut, never rejected. A default
    /// instance holds null, which every reader below turns into an empty string.
    /// </summary>
    [Serializable]
    public struct OMSConfigurationParameterValue : IDBInterface
    {
        /// <summary>
        /// Changing this also changes the marshalled buffer size and the cut applied by both
        /// constructors.
        /// </summary>
        private const int m_nCapacity = 64;

        public static int Length
        {
            get
            {

                return OMSConfigurationParameterValue.m_nCapacity;
            }

        }

        /// <summary>
        /// ByValTStr marshals as a fixed inline buffer. The one slot beyond the capacity leaves
        /// room for the terminating null character, so all 64 characters survive.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = m_nCapacity + 1)]
        private string m_sConfigurationParameterValue;

        public OMSConfigurationParameterValue(string sConfigurationParameterValue)
        {
            if (sConfigurationParameterValue == null)
            {
                sConfigurationParameterValue = "";
            }
            // Keeps the first 64 characters. A 70-character string loses its last 6, and a
            // 10-character one is kept whole.
            m_sConfigurationParameterValue = sConfigurationParameterValue.Substring(0, Math.Min(sConfigurationParameterValue.Length, m_nCapacity));
        }

        public OMSConfigurationParameterValue(char[] sConfigurationParameterValue)
        {
            // Unlike the string constructor, this does not replace null with an empty value, so
            // callers must pass a non-null array. An array of 5 characters gives a 5-character
            // value.
            m_sConfigurationParameterValue = new string(sConfigurationParameterValue, 0, Math.Min(sConfigurationParameterValue.Length, m_nCapacity));
        }


        /// <summary>
        /// An implicit coversion operator overload, which converts a String into
        /// an OMSConfigurationParameterValue, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSConfigurationParameterValue configurationParameterValueObj = "ABC1234";
        ///	
        ///	Consequently, the above operator overload will convert "ABC1234" into a 
        ///	OMSConfigurationParameterValue type and assign it to the object configurationParameterValueObj.
        /// </summary>
        /// <param name="sConfigurationParameterValue"></param>
        /// <returns></returns>
        public static implicit operator OMSConfigurationParameterValue(string sConfigurationParameterValue)
        {
            return new OMSConfigurationParameterValue(sConfigurationParameterValue);
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts a Char array into
        /// an OMSConfigurationParameterValue, to be used while the former is assigned to the latter.
        /// 
        ///	For example, 
        ///	OMSConfigurationParameterValue configurationParameterValueObj = charArray;
        ///	
        ///	Consequently, the above operator overload will convert charArray which is of type Char[] into a 
        ///	OMSConfigurationParameterValue type and assign it to the object configurationParameterValueObj.
        /// </summary>
        /// <param name="sConfigurationParameterValue"></param>
        /// <returns></returns>
        public static implicit operator OMSConfigurationParameterValue(char[] sConfigurationParameterValue)
        {
            return new OMSConfigurationParameterValue(sConfigurationParameterValue);
        }

        /// <summary>
        /// An implicit coversion operator overload, which converts an OMSConfigurationParameterValue into
        /// a String, to be used while the former is assigned to the String.
        /// 
        ///	For example, 
        ///	OMSConfigurationParameterValue configurationParameterValueObj;
        ///	
        ///	String ID = configurationParameterValueObj;
        ///	
        ///	Consequently, the above operator overload will convert configurationParameterValueobj into a 
        ///	String type and assign it to the object ID.
        /// </summary>
        /// <param name="stOMSConfigurationParameterValue"></param>
        /// <returns></returns>
        public static implicit operator string(OMSConfigurationParameterValue stOMSConfigurationParameterValue)
        {
            if (stOMSConfigurationParameterValue.m_sConfigurationParameterValue != null)
            {
                return stOMSConfigurationParameterValue.m_sConfigurationParameterValue;
            }
            else
            {
                return "";
            }
        }


        public override bool Equals(object obj)
        {
            // A plain string argument returns false here, even when == against that same string
            // returns true.
            if (obj == null || !(obj is OMSConfigurationParameterValue))
            {
                return false;
            }

            // Compares ordinally and case-sensitively. A default instance holds null, so it is not
            // equal to one built from "", even though both convert to "".
            return (this.m_sConfigurationParameterValue == ((OMSConfigurationParameterValue)obj).m_sConfigurationParameterValue);
        }

        public override int GetHashCode()
        {
            if (this.m_sConfigurationParameterValue != null)
            {
                return this.m_sConfigurationParameterValue.GetHashCode();
            }

            // A default instance hashes to 0, while equality still tells null and "" apart.
            return 0;
        }

        public static bool operator ==(OMSConfigurationParameterValue stOMSConfigurationParameterValue1, OMSConfigurationParameterValue stOMSConfigurationParameterValue2)
        {
            return (stOMSConfigurationParameterValue1.m_sConfigurationParameterValue == stOMSConfigurationParameterValue2.m_sConfigurationParameterValue);
        }

        public static bool operator ==(OMSConfigurationParameterValue stOMSConfigurationParameterValue1, string sConfigurationParameterValue)
        {
            // Compares the stored value directly, so a default instance equals a null string but
            // not "".
            return (stOMSConfigurationParameterValue1.m_sConfigurationParameterValue == sConfigurationParameterValue);
        }


        public static bool operator !=(OMSConfigurationParameterValue stOMSConfigurationParameterValue1, OMSConfigurationParameterValue stOMSConfigurationParameterValue2)
        {
            return (stOMSConfigurationParameterValue1.m_sConfigurationParameterValue != stOMSConfigurationParameterValue2.m_sConfigurationParameterValue);
        }

        public static bool operator !=(OMSConfigurationParameterValue stOMSConfigurationParameterValue1, string sConfigurationParameterValue)
        {
            return (stOMSConfigurationParameterValue1.m_sConfigurationParameterValue != sConfigurationParameterValue);
        }


        public override string ToString()
        {
            if (this.m_sConfigurationParameterValue != null)
            {
                return m_sConfigurationParameterValue;
            }
            else
            {
                return "";
            }
        }

        public string ToDBString()
        {
            if (m_sConfigurationParameterValue != null)
            {
                return m_sConfigurationParameterValue;
            }
			else
            {
                return "";
            }
		}


    }
}

/*
 * Holds status text of at most 128 characters as a struct, truncating it on construction from a
 * string or char array. It converts implicitly both ways and compares against instances or plain
 * strings. ToString, the string conversion and ToDBString all return the same text. A default
 * instance carries a null field, which the text members show as an empty string but which Equals
 * and the operators keep distinct from "".
 */
using System;
using System.Runtime.InteropServices;

namespace RENBEMEX.OMS.DataTypes
{
		#region Status Logger Structures
		/// <summary>
		/// Enhanced Data type to record StatusString.
		/// </summary>
		[Serializable()]
		public struct OMSStatusString:IDBInterface
		{
			/// <summary>
			/// This is the truncation limit and the value behind Length. The ByValTStr size is one
			/// more to hold the terminator.
			/// </summary>
			private const int m_nCapacity = 128;
            
			// maximum size of 128 bytes
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=m_nCapacity + 1)]
			private string m_sStatusString;

			#region Required for Reflection
			public static int Length
			{
				get
				{
					return m_nCapacity;
				}
			}
			#endregion

			#region Constructors
			public OMSStatusString(string sStatusStr)
			{
				if (sStatusStr == null)
				{
					sStatusStr = String.Empty;
				}
				// Keeps the first 128 characters: a 128-character input is kept whole, and a
				// 129-character input loses its last character.
				this.m_sStatusString = sStatusStr.Substring(0, Math.Min(sStatusStr.Length, m_nCapacity));
			}

			public OMSStatusString(char[] sStatusString)
			{
				// Copies up to 128 characters of the array, starting at index 0.
				this.m_sStatusString = new string(sStatusString, 0, Math.Min(sStatusString.Length, m_nCapacity));
			}
			#endregion
            
			#region Overloaded Operators

			public static implicit operator OMSStatusString(string sStatusString)
			{
				return new OMSStatusString(sStatusString);
			}

			public static implicit operator OMSStatusString(char[] sStatusString)
			{
				return new OMSStatusString(sStatusString);
			}

			public static implicit operator string(OMSStatusString stOMSStatusString)
			{
				if (stOMSStatusString.m_sStatusString != null)
				{
					return stOMSStatusString.m_sStatusString;
				}
				else
				{
					return "";
				}
			}

		    public override bool Equals(object obj)
			{
				if (obj == null || !(obj is OMSStatusString))
				{
					return false;
				}
				else
				{
					return this.m_sStatusString == ((OMSStatusString)obj).m_sStatusString;
				}
			}

			/// <summary>
			/// A null field hashes to 0, and equal non-null fields share the string hash, which
			/// keeps hashing in step with Equals.
			/// </summary>
			public override int GetHashCode()
			{
				if (this.m_sStatusString != null)
				{
					return this.m_sStatusString.GetHashCode();
				}
				else
				{
					return 0;
				}
			}
            
			public static bool operator ==(OMSStatusString stOMSStatusStr1, OMSStatusString stOMSStatusStr2)
			{
				return stOMSStatusStr1.m_sStatusString == stOMSStatusStr2.m_sStatusString;
			}
    
			/// <summary>
			/// Compares the stored text with a plain string by ordinal equality, so a truncated
			/// instance matches only the shortened text.
			/// </summary>
			public static bool operator ==(OMSStatusString stOMSStatusString, string sStatusString)
			{
				return stOMSStatusString.m_sStatusString == sStatusString;
			}

			public static bool operator !=(OMSStatusString stOMSStatusStr1, OMSStatusString stOMSStatusStr2)
			{
				return stOMSStatusStr1.m_sStatusString != stOMSStatusStr2.m_sStatusString;
			}
    
			public static bool operator !=(OMSStatusString stOMSStatusString, string sStatusString)
			{
				return stOMSStatusString.m_sStatusString != sStatusString;
			}
			#endregion

			#region Overridden Methods
		    public override string ToString()
			{
				if (m_sStatusString != null)
				{
					return m_sStatusString;
				}
				else
				{
					return "";
				}
			}
			#endregion

			/// <summary>
			/// Returns the string representation in Database string 
			/// format of the current object instance
			/// </summary>
			/// <returns></returns>
			public string ToDBString()
			{
				if (m_sStatusString != null)
					return m_sStatusString ;
				else
					return "";
			}
   
		}
		#endregion
		

}

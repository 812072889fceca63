using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSOnlineBackUpType.
	/// </summary>
	[Serializable]
	public class OMSOnlineBackUpType 
	{
		int m_Type;
		string m_FileName ="";
		string m_typeString = "";

		public int Type
		{
			get { return m_Type; }
			set
			{
				m_Type = value;
			}
		}

		public string FileName
		{
			get
			{
				// Each read prepends the current local date as eight digits (day, month, year), so
				// the value read differs from the value set and changes from day to day.
				return(DateTime.Now.ToString("ddMMyyyy")+m_FileName);
			}

			set
			{
				m_FileName = value;
			}
		}
		
		/// <summary>
		/// constructor
		/// </summary>
		public OMSOnlineBackUpType(int type,string typeString,string fileName)
		{		
			
			m_Type = type;
			m_typeString = typeString;
			m_FileName = fileName;

		}
		
		/// <summary>
		/// Implicit cast from OMSOnlineBackUpType to int
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static implicit operator int(OMSOnlineBackUpType type)
		{
			// Converting a null instance throws, because this is a class and the field is read
			// directly.
			return (type.m_Type);
		}

		/// <summary>
		/// Implicit cast from OMSOnlineBackUpType to string
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static implicit operator string(OMSOnlineBackUpType type)
		{
			// Converts to the type string, not to the file name.
			return (type.m_typeString);
		}

		/// <summary>
		/// Overriding the ToString method.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return(this.m_typeString);
		}
	}


	

}

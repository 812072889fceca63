/*
 * Custom attribute carrying one hot-key string, set at construction and readable only through
 * HotKey.
 */
using System;


namespace RENBEMEX.OMS.DataTypes{
	public class ButtonHotKeyAttribute: Attribute
	{
		private string m_HotKey;
		
		public virtual string HotKey
		{
			get{return m_HotKey;}
		}
		
		public ButtonHotKeyAttribute(string hotKey)
		{
			m_HotKey = hotKey;
		}
	}
}

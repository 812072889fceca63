/*
 * Shared data-type constants, including a base date string and its DateTime form parsed once when
 * the class initializes.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{
	public class DATATYPECONSTANTS
	{
		public const Int16 EXSIZEOF_STRINGDATATYPE =1;
		public DATATYPECONSTANTS()
		{}
		public static string SYSTEM_BASEDATE = "1970-01-01";
		public static DateTime SYSTEM_BASEDATETIME = DateTime.Parse(SYSTEM_BASEDATE);
	}
}

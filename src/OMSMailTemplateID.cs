using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Summary description for OMSMailTemplateID.
	/// </summary>
	[Serializable]
	public struct OMSMailTemplateID :IDBInterface 
	{
		/// <summary>
		/// Holds the template id; a default instance holds 0.
		/// </summary>
		int baseVar;

		/// <summary>
		/// constructor.
		/// </summary>
		/// <param name="groupID"></param>
		public OMSMailTemplateID(int groupID)
		{
			// The parameter name does not match the type, but the value is stored as given.
			this.baseVar = groupID;
		}

		/// <summary>
		/// Operator to convert int to OMSMailTemplateID implicitly.
		/// </summary>
		/// <param name="groupID"></param>
		/// <returns></returns>
		public static implicit operator OMSMailTemplateID(int groupID)
		{
			return (new OMSMailTemplateID(groupID));
		}
		 
		/// <summary>
		/// Operator to convert OMSMailTemplateID to int implicitly.
		/// </summary>
		/// <param name="omsPort"></param>
		/// <returns></returns>
		public static implicit operator int(OMSMailTemplateID omsPort)
		{
			return (omsPort.baseVar);
		}
	
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// A boxed int is not this type, so Equals((object)3) returns false even when baseVar
			// is 3.
			if(obj == null || !(obj is OMSMailTemplateID))
				return false;

			return (this.baseVar == ((OMSMailTemplateID)obj).baseVar);
		}

		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return baseVar.GetHashCode();
		}

		/// <summary>
		/// Equalty operator.
		/// </summary>
		/// <param name="OMSMailTemplateID1"></param>
		/// <param name="OMSMailTemplateID2"></param>
		/// <returns></returns>
		public static bool operator ==(OMSMailTemplateID OMSMailTemplateID1, OMSMailTemplateID OMSMailTemplateID2)
		{
			// Compares only baseVar, matching Equals and GetHashCode.
			return (OMSMailTemplateID1.baseVar == OMSMailTemplateID2.baseVar);
		}
		
		/// <summary>
		/// InEquality operator.
		/// </summary>
		/// <param name="OMSMailTemplateID1"></param>
		/// <param name="OMSMailTemplateID2"></param>
		/// <returns></returns>
		public static bool operator !=(OMSMailTemplateID OMSMailTemplateID1, OMSMailTemplateID OMSMailTemplateID2)
		{
			return !(OMSMailTemplateID1.baseVar == OMSMailTemplateID2.baseVar);
		}
		 
		/// <summary>
		/// Overriding the ToString method.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Same digits as ToDBString.
			return string.Format("{0}", baseVar);
		}

		#region IDBInterface Members

		/// <summary>
		/// Used to convert the field to a suitable string to represent the field in the
		/// database.
		/// </summary>
		/// <returns></returns>
		public string ToDBString()
		{
			// The integer id as plain digits for the database field.
			return baseVar.ToString();
		}

		#endregion
	}
}

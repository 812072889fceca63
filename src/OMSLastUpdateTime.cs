using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Defines the User defined Data type (structure) used to define the LastUpdateTime data type of various tables in the Database.
	/// </summary>
	public struct OMSLastUpdateTime
	{
		/// <summary>
		/// Private member variable of type OMSTimeStamp.
		/// Stores the value for LastUpdateTime data type.
		/// </summary>
		private OMSTimeStamp m_LastUpdatedTime;

		/// <summary>
		/// Parameterized Constructor.
		/// </summary>
		/// <param name="lastUpdatedTime">The Time stamp</param>
		public OMSLastUpdateTime(OMSTimeStamp lastUpdatedTime)
		{
			// Assigns directly, so the forward-only rule in the setter does not apply here.
			m_LastUpdatedTime = lastUpdatedTime;
		}

		/// <summary>
		/// Property to set the LastUpdatedTime
		/// </summary>
		public OMSTimeStamp LastUpdatedTime
		{
			get
			{
				return m_LastUpdatedTime;
			}
			set
			{
				// A new value is stored only when the current one compares less than it. An equal
				// or earlier value is silently ignored.
				if (m_LastUpdatedTime < value)
					m_LastUpdatedTime = value;
			}
		}

		/// <summary>
		/// Defines the Implicit Casting from the C# managed type DateTime to OMSLastUpdateTime.
		/// </summary>
		/// <param name="dt">Managed type DateTime</param>
		/// <returns>Value of type OMSLastUpdateTime</returns>
		static public implicit operator OMSLastUpdateTime(DateTime dt)
		{
			// The initializer runs the setter on a default instance, so the DateTime is kept only
			// if it compares greater than the default OMSTimeStamp.
			return new OMSLastUpdateTime {LastUpdatedTime = dt};
		}

		/// <summary>
		/// Defines the Implicit Casting from OMSLastUpdateTime to OMSTimeStamp.
		/// </summary>
		/// <param name="lut">OMSLastUpdateTime</param>
		/// <returns>Value of type OMSTimeStamp</returns>
		static public implicit operator OMSTimeStamp(OMSLastUpdateTime lut)
		{
			return lut.m_LastUpdatedTime;
		}
	}
}

using System;

namespace RENBEMEX.OMS.DataTypes
{
	/// <summary>
	/// Describes the Asset Types.
	/// </summary>
	public enum ASSETTYPE: short
	{
		ASSETCLASS = 0,
		ASSET = 1,
		UNDERLYING = 2,
		CONTRACT = 3 
	};

	/// <summary>
	/// Describes the Backoffice Upload Status.
	/// </summary>
	public enum BACKOFFICE_UPLOAD_STATUS : int
	{
		READ = 0 ,
		SUCCESS = 1 ,
		FAILURE = 2
	}

	/// <summary>
	/// Describes the Authentication Result
	/// </summary>
	public enum AUTHENTICATION_RESULT : short
	{
		/// <summary>
		/// FAILED is 0, so an uninitialised AUTHENTICATION_RESULT reads as FAILED.
		/// </summary>
		SUCCESS = 1 ,
		FAILED = 0
	}

	/// <summary>
	/// Describes the Access Type
	/// </summary>
	public enum ACCESSTYPE : uint 
	{
		EXCHANGE_FE = 0 ,
		TPS_CTCL = 1,
		INVALID = 2
	} 

	/// <summary>
	/// Describes the Account Type flag
	/// PRO or Client or Participant
	/// </summary>
	[FlagsAttribute]
	public enum ACCOUNT_TYPE_COC_INDICATOR: short
	{
		/// <summary>
		/// The bits combine, for example PRO | CLIENT gives 3.
		/// </summary>
		PRO = 0x0001 ,
		CLIENT = 0x0002 ,
		PARTICIPANT = 0x0004
	}

	/// <summary>
	/// Describes the Asset Time Table Event Indicator
	/// </summary>
	public enum ASSET_TIME_TABLE_EVENT_INDICATOR : byte
	{
		NOT_APPLICABLE = 0 ,
		GENERATE_BHAVCOPY = 1 ,
		CANCEL_ORDER = 2 ,
		/// <summary>
		/// BOTH is 3, the same number as GENERATE_BHAVCOPY and CANCEL_ORDER taken together.
		/// </summary>
		BOTH = 3
	}
}

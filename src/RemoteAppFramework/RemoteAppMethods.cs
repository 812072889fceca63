/*
 * Holds static helpers that classify RemoteAppState values.
 */
namespace RENBEMEX.OMS.PSC.RemoteAppFramework
{
	public class RemoteAppMethods
	{


		public static bool HasInitialized( RemoteAppState currentState)
		{
			// Returns true only for these eight listed states, from Initialized through EODEnd;
			// any other RemoteAppState value returns false.
			if(currentState == RemoteAppState.Initialized ||
				currentState == RemoteAppState.SyncBegin ||
				currentState == RemoteAppState.Synced ||
				currentState == RemoteAppState.StartBegin ||
				currentState == RemoteAppState.Starting ||
				currentState == RemoteAppState.Started ||
				currentState == RemoteAppState.EODBegin ||
				currentState == RemoteAppState.EODEnd)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

	}
}

/*
 * Asks the native proxy for the advertising ID, then turns the pipe-separated reply into a
 * GP_AdvertisingIdLoadResult and raises ActionAdvertisingIdLoaded.
 */
using UnityEngine;
using SA.Pattern;



public class GooglePlayUtils : Singleton<GooglePlayUtils> {
	
	public static System.Action<GP_AdvertisingIdLoadResult> ActionAdvertisingIdLoaded = delegate {};
	
	private static System.Action<GP_AdvertisingIdLoadResult> advertisingIdCallback;
	


	void Awake() {
		// Keeps this object across scene loads.
		DontDestroyOnLoad(gameObject);
	}

	public void GetAdvertisingId() {
		AN_GooglePlayUtilsProxy.GetAdvertisingId();
	}

	private void OnAdvertisingIdLoaded(string data) {
        // The reply is "id|flag": "abc|true" gives id "abc" with limit tracking on.
        string[] storeData = data.Split('|');

		string advId = storeData[0];
		bool isLimitAdTrackingEnabled = System.Convert.ToBoolean(storeData[1]);

		GP_AdvertisingIdLoadResult result;
		// An empty id gives an unsuccessful result, and the flag is dropped.
		if(advId != null && advId.Length > 0) {
			result = new GP_AdvertisingIdLoadResult (true);
			result.id = advId;
			result.isLimitAdTrackingEnabled = isLimitAdTrackingEnabled;
		} else {
			result = new GP_AdvertisingIdLoadResult (false);
		}
		ActionAdvertisingIdLoaded (result);
	}
}

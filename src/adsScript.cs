/*
 * Shows an ad each time UIControl.ads_count goes past 5, choosing AdColony, the Tapjoy placement
 * or Appnext, and fills the static placement and zone ids that freecoinScript reads. Start has to
 * run before those readers use them, or p is still null.
 */
using UnityEngine;
using System;

public class adsScript : MonoBehaviour {
	private int adcount;


	public static TapjoyUnity.TJPlacement p;
	
	public static string zoneId;
	public static string zoneId2;
	public static string zoneIdKey = "instrailads";
	public static string zoneIdKey2 = "rewardvideos";
	// Use this for initialization
	void Start () {
		AppnextVideoAndroid.cacheInterstitial("YOUR_APPNEXT_PLACEMENT_ID", 0);

	
		if (!TapjoyUnity.Tapjoy.IsConnected) {
			TapjoyUnity.Tapjoy.Connect ();
			p = TapjoyUnity.TJPlacement.CreatePlacement ("StageFailed");
		}
		p = TapjoyUnity.TJPlacement.CreatePlacement ("StageFailed");
		if (TapjoyUnity.Tapjoy.IsConnected) {
			p.RequestContent ();
		}
		zoneId = ADCAdManager.GetZoneIdByKey (zoneIdKey);
		zoneId2 = ADCAdManager.GetZoneIdByKey (zoneIdKey2);


		ADCAdManager.AddOnAdAvailabilityChangeMethod (OnAvailabilityChange);
	}
	
	// Update is called once per frame
	void Update () {
		if (!TapjoyUnity.Tapjoy.IsConnected) {
			TapjoyUnity.Tapjoy.Connect ();
			p = TapjoyUnity.TJPlacement.CreatePlacement ("StageFailed");
		}
		
		// Reset first so one ad plays per crossing. Random.Range(0, 10) gives 0 to 9, so 3 to 9
		// (seven in ten) take the AdColony or Tapjoy branch and the rest take Appnext.
		if (UIControl.ads_count > 5) {
						UIControl.ads_count = 0;
								if (UnityEngine.Random.Range (0, 10) > 2) {
										if (AdColony.IsVideoAvailable (zoneId)) {
												ADCAdManager.ShowVideoAdByZoneKey (zoneIdKey, true, false);
										} else if (p.IsContentReady ()) {
												p.ShowContent ();
												// Request again right after showing so the next
												// placement content loads.
												p.RequestContent ();
										} else {
												p.RequestContent ();
										}
								} else {
										AppnextVideoAndroid.showInterstitial ("YOUR_APPNEXT_PLACEMENT_ID", 0);
										AppnextVideoAndroid.cacheInterstitial("YOUR_APPNEXT_PLACEMENT_ID", 0);
								}
				}

	}
	
	public void OnAvailabilityChange(bool availability, string zone) {
	}

}

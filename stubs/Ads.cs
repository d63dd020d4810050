// Stand-ins for the Tapjoy, AdColony and Appnext SDKs, which need a phone: each ad shown is a line of output.
using System;
using System.Collections.Generic;

namespace TapjoyUnity {
	public static class Tapjoy {
		public static bool IsConnected;
		public static int ads;

		public static void Connect () {
			IsConnected = true;
		}
	}

	public class TJPlacement {
		string name;
		bool ready;

		public static TJPlacement CreatePlacement (string name) {
			return new TJPlacement { name = name };
		}

		public void RequestContent () {
			if (!ready && Tapjoy.ads > 0) {
				Tapjoy.ads--;
				ready = true;
			}
		}

		public bool IsContentReady () {
			return ready;
		}

		public void ShowContent () {
			Console.WriteLine ("Tapjoy shows " + name);
			ready = false;
		}
	}
}

public static class AdColony {
	public static HashSet<string> videos = new HashSet<string> ();

	public static bool IsVideoAvailable (string zoneId) {
		return videos.Contains (zoneId);
	}
}

public static class ADCAdManager {
	public static string GetZoneIdByKey (string key) {
		return "zone-" + key;
	}

	/// <summary>
	/// The callback is never called in this stub, unlike AdColony, which calls it when availability
	/// changes.
	/// </summary>
	public static void AddOnAdAvailabilityChangeMethod (Action<bool, string> method) {
	}

	public static void ShowVideoAdByZoneKey (string key, bool showPrePopup, bool showPostPopup) {
		string zoneId = GetZoneIdByKey (key);
		AdColony.videos.Remove (zoneId);
		Console.WriteLine ("AdColony plays a video in " + zoneId);
	}
}

public static class AppnextVideoAndroid {
	static bool cached;

	public static void cacheInterstitial (string placementId, int type) {
		cached = true;
	}

	public static void showInterstitial (string placementId, int type) {
		if (cached) {
			Console.WriteLine ("Appnext shows an interstitial");
		}
		cached = false;
	}
}

/*
 * Free-coin button that shows the active sprite while a rewarded AdColony video or the shared
 * Tapjoy placement is ready and, on click, plays whichever is ready, AdColony first.
 */
using UnityEngine;


public class freecoinScript : MonoBehaviour {
	public Sprite active;
	public Sprite none;
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (AdColony.IsVideoAvailable (adsScript.zoneId2)|| adsScript.p.IsContentReady ()) {
			GetComponent<SpriteRenderer>().sprite = active;
		} else {
			GetComponent<SpriteRenderer>().sprite = none;
		}
	}
	
	void OnMouseDown(){
		if (AdColony.IsVideoAvailable (adsScript.zoneId2)) {
			ADCAdManager.ShowVideoAdByZoneKey (adsScript.zoneIdKey2, true, false);
		} else if (adsScript.p.IsContentReady ()) {
			adsScript.p.ShowContent ();	
			adsScript.p.RequestContent ();
		}else {
			// Nothing is ready, so request content that a later click can show.
			adsScript.p.RequestContent ();
		}
	}
}

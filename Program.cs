// The start: plays the engine's part for the two scripts, one line of standard input a frame.
using System;
using UnityEngine;

// Plays the engine's part for adsScript and freecoinScript: after Start on each, every input line
// can fail a stage, tap the button or stock ads, then both Update methods run and the button's
// sprite name is printed.
adsScript ads = new GameObject ().AddComponent<adsScript> ();
GameObject button = new GameObject ();
// Sits on the same object as freecoinScript, so a GetComponent<SpriteRenderer> call from that
// script finds this renderer.
SpriteRenderer renderer = button.AddComponent<SpriteRenderer> ();
freecoinScript freecoin = button.AddComponent<freecoinScript> ();
freecoin.active = new Sprite { name = "active" };
freecoin.none = new Sprite { name = "none" };
ads.SendMessage ("Start");
freecoin.SendMessage ("Start");
string line;
while ((line = Console.ReadLine ()) != null) {
	if (line == "fail") {
		UIControl.ads_count++;
	} else if (line == "tap") {
		freecoin.SendMessage ("OnMouseDown");
	} else if (line == "adcolony") {
		AdColony.videos.Add (adsScript.zoneId);
		AdColony.videos.Add (adsScript.zoneId2);
	} else if (line == "tapjoy") {
		TapjoyUnity.Tapjoy.ads++;
	}
	ads.SendMessage ("Update");
	freecoin.SendMessage ("Update");
	Console.WriteLine ("free coin " + renderer.sprite.name);
}

// The game's UI: here only the count of failed stages that adsScript reads.
using UnityEngine;

public class UIControl : MonoBehaviour {
	public static int ads_count;
}

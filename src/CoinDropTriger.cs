/*
 * Reacts to a Tray2 trigger hit by unlocking the cane's collider and swapping the duplicate coin
 * sprite for TryCoin, after first locking the cane trigger at start.
 */
using UnityEngine;

public class CoinDropTriger : MonoBehaviour {

	Transform pos;
	bool check;

	// Use this for initialization
	void Start () {

	// Kept off until the cane is dropped, where another trigger turns it back on.
	GameObject.Find ("CaneTrigger").GetComponent<BoxCollider> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Tray2") {
						GameObject.Find ("Cane").GetComponent<BoxCollider> ().enabled = true;
						GameObject.Find ("DupicateCoin1").GetComponent<UISprite> ().enabled = false;
						GameObject.Find ("TryCoin").GetComponent<UISprite> ().enabled = true;
				}
	}
}

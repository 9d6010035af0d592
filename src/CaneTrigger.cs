using UnityEngine;

public class CaneTrigger : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Cane dropped on the tray: the dragged copy gives way to the tray sprite, and the second coin
	/// becomes pickable.
	/// </summary>
	void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Tray1Trigger") {
						GameObject.Find ("DupicateCane").GetComponent<UISprite> ().enabled = false;
						GameObject.Find ("TryCane").GetComponent<UISprite> ().enabled = true;
						GameObject.Find ("Coins2").GetComponent<BoxCollider> ().enabled = true;
				}
	}
}

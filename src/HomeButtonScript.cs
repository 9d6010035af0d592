/*
 * Button handler that loads build-index scene 0, resets one static counter to 10, and increments
 * another.
 */
using UnityEngine;
using UnityEngine.UI;

public class HomeButtonScript : MonoBehaviour {
    public GameObject SoundMusic;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void HomeButtonFunc()
    {
        Application.LoadLevel(0);
        HelperClass.Count = 10;
        HelperClassTrigger.AddsCount++;
    }
}

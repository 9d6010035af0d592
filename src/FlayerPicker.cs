/*
 * Drives a tweezer-picking step: the picker collects two flyer objects by trigger contact, and
 * once both are held it stops following the cursor, glides toward a target, and unlocks the
 * injection step. OnTriggerEnter counts each flyer picked, keyed by its tag, and the shared check
 * flag then starts the glide in Update. TwizerFunc shows the flyer indicators and hands the picker
 * to the cursor.
 */
using UnityEngine;

public class FlayerPicker : MonoBehaviour {

    FlyesMovementScript CheckFalse;

    public Transform pos;

    bool check;

    int count;

    public UISprite TwizerFlyer;
    public UISprite TwizerFlyer2;
    public UISprite Picker;
    public GameObject CirclaIndicationInjection;

	// Use this for initialization
	void Start () {
             
	}
	
	// Update is called once per frame
	void Update () {
        // Set only once both flyers are picked; until then Update leaves the picker alone.
        if(check){
            // Lerp by Time.deltaTime covers a frame-sized fraction of the remaining gap each
            // frame, so the picker slows as it nears pos.
            Picker.transform.position = Vector3.Lerp(Picker.transform.position, pos.position, Time.deltaTime);
        }
	}

    void OnTriggerEnter(Collider collider) {

        if(collider.gameObject.tag == "Flayer2"){
            GameObject.Find("IndicaionFlyes2").GetComponent<UISprite>().enabled = false;
            GameObject.Find("Flyer2").GetComponent<UISprite>().enabled = false;
            TwizerFlyer.enabled = true;
            count++;
            // Retagging the flyer stops a second contact with it from matching either tag and
            // raising count again.
            collider.tag = "Player";
        }
        
        if(collider.gameObject.tag == "Flayer1"){
            GameObject.Find("IndicaionFlyes1").GetComponent<UISprite>().enabled = false;
            GameObject.Find("Flyer1").GetComponent<UISprite>().enabled = false;
            TwizerFlyer2.enabled = true;
            count++;
            collider.tag = "Player";
        }
        // Checked on every trigger entry, so the unlock runs when the second distinct flyer is
        // picked.
        if(count == 2){
            check = true;
            GameObject.Find("Injection").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("Injection").GetComponent<TweenScale>().enabled = true;
            CirclaIndicationInjection.SetActive(true);
            // Turning off UICursor stops the cursor from moving the picker, so the Lerp in Update
            // controls it.
            Picker.GetComponent<UICursor>().enabled = false;
        }

    }

    public void TwizerFunc(){
        GameObject.Find("IndicaionFlyes2").GetComponent<UISprite>().enabled = true;
        GameObject.Find("IndicaionFlyes1").GetComponent<UISprite>().enabled = true;
        Picker.GetComponent<UICursor>().enabled = true;
        GameObject.Find("TwizerPicker").GetComponent<TweenScale>().enabled = false;
    }
}

/*
 * Drifts a flyer among the waypoints in positions, picking a random one each time it arrives.
 * Start also disables the colliders of five named scene objects.
 */
using UnityEngine;

public class FlyesMovementScript : MonoBehaviour {

    public bool check;

    public  Transform[] positions;


    public Vector3 NextPos;

    public UISprite SecondFlayes;

	// Use this for initialization
	void Start () {
        check = true;
        GameObject.Find("Solution").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Injection").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("TwizerPicker").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Droper").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Tube").GetComponent<BoxCollider>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
        if (check) {

            // Moves at 0.1 units per second toward NextPos, starting from its Inspector value.
            transform.position = Vector3.MoveTowards(transform.position,
                                                     NextPos,
                                                     Time.deltaTime * 0.1f);

            // The 0.1 arrival margin picks a new target before the flyer sits exactly on the old
            // one; positions must be non-empty here.
            if (Vector3.Distance(transform.position, NextPos) < 0.1f) {
                NextPos = positions[Random.Range(0, positions.Length)].position;


                // Each arrival sets a random z tilt between 0 and -230 degrees.
                transform.rotation = Quaternion.Euler(0, 0, Random.Range(0f, -230f));
            }
        }
       
	}

}

/*
 * Surgery selection screen. On first activation, with HelperClassTrigger.Count at zero, only the
 * lung button stays clickable; OnEnable unlocks more buttons and hides their lock sprites as that
 * count rises from 1 to 4. Each selection method shows exactly one tick, reveals the Next button
 * and stores a choice from 1 to 5 in HelperClass.Count. Next then hides this panel and the
 * particles and opens the panel that matches the stored choice.
 */
using UnityEngine;

public class SelectionSurgery : MonoBehaviour {
		
	public UISprite Tick1;
	public UISprite Tick2;
	public UISprite Tick3;
	public UISprite Tick4;
	public UISprite Tick5;

	public UISprite lockHeart;
	public UISprite lockKnee;
	public UISprite lockEar;
	public UISprite lockStomic;
	
	public UISprite NextButton;

	public GameObject ThisUI1;
	public GameObject NextUI1;
	public GameObject NextUI2;
	public GameObject NextUI3;
	public GameObject NextUI4;
	public GameObject NextUI5;
	public GameObject Particals;

	public UIButton HeartIcon;
	public UIButton KneeIcon;
	public UIButton EarIcon;
	public UIButton StomicIcon;
	public UIButton LungIcon;
	
	// Use this for initialization
	void Start () {
		Particals.SetActive (true);
		Particals.GetComponent<ParticleEmitter> ().emit = true;

		// LungIcon is never disabled here, so lung is always selectable. Unity runs OnEnable
		// before Start on the first activation, but OnEnable has no branch for 0, so this lock is
		// not undone.
		if (HelperClassTrigger.Count == 0) {
						HeartIcon.isEnabled = false;
						KneeIcon.isEnabled = false;
						EarIcon.isEnabled = false;
						StomicIcon.isEnabled = false;
			Particals.SetActive (true);
			Particals.GetComponent<ParticleEmitter> ().emit = true;
				}

	}

	/// <summary>
	/// Runs on every activation, so returning to this screen reapplies the unlock state. Each
	/// branch sets the buttons outright: at count 3, for example, heart, knee and ear are enabled
	/// with their locks hidden while the stomach button is disabled. Counts of 0 or above 4 match
	/// no branch and leave the buttons as they were.
	/// </summary>
	void OnEnable()
	{
	if (HelperClassTrigger.Count == 1) {
			HeartIcon.isEnabled = true;
			lockHeart.enabled = false;
			EarIcon.isEnabled = false;
			StomicIcon.isEnabled = false;
			KneeIcon.isEnabled = false;
		}

	if (HelperClassTrigger.Count == 4) {
			HeartIcon.isEnabled = true;
			lockHeart.enabled = false;
			KneeIcon.isEnabled = true;
			// The stomach lock is hidden only at the top count of 4.
			lockStomic.enabled = false;
			EarIcon.isEnabled = true;
			StomicIcon.isEnabled = true;
			lockEar.enabled = false;
			lockKnee.enabled = false;
				}
		
	if (HelperClassTrigger.Count == 3) {
			HeartIcon.isEnabled = true;
			KneeIcon.isEnabled = true;
			lockHeart.enabled = false;
			EarIcon.isEnabled = true;
			lockEar.enabled = false;
			lockKnee.enabled = false;
			StomicIcon.isEnabled = false;
				}
		
		if (HelperClassTrigger.Count == 2) {
			KneeIcon.isEnabled = true;
			HeartIcon.isEnabled = true;
			lockKnee.enabled = false;
			lockHeart.enabled = false;
			EarIcon.isEnabled = false;
			StomicIcon.isEnabled = false;
				}
		
	}

	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Ticks 1 to 5 belong to lung, heart, knee, ear and stomach, matching the stored values 1 to
	/// 5; each method shows its own tick and hides the other four.
	/// </summary>
	public void LungSurgery()
	{
		Tick1.enabled = true;
		Tick2.enabled = false;
		Tick3.enabled = false;
		Tick4.enabled = false;
		Tick5.enabled = false;
		NextButton.enabled = true;
		HelperClass.Count = 1;

	}
	public void HeartSurgery()
	{
		HelperClass.Count = 2;
		Tick1.enabled = false;
		Tick2.enabled = true;
		Tick3.enabled = false;
		Tick4.enabled = false;
		Tick5.enabled = false;
		NextButton.enabled = true;
	}

	public void KneeSurgery()
	{
		Tick1.enabled = false;
		Tick2.enabled = false;
		Tick3.enabled = true;
		Tick4.enabled = false;
		Tick5.enabled = false;
		NextButton.enabled = true;
		HelperClass.Count = 3;
	}
	public void EarSurgery()
	{
		Tick1.enabled = false;
		Tick2.enabled = false;
		Tick3.enabled = false;
		Tick4.enabled = true;
		Tick5.enabled = false;
		NextButton.enabled = true;
		HelperClass.Count = 4;
	}
	public void StomicSurgery()
	{
		Tick1.enabled = false;
		Tick2.enabled = false;
		Tick3.enabled = false;
		Tick4.enabled = false;
		Tick5.enabled = true;
		NextButton.enabled = true;
		HelperClass.Count = 5;
	}

	/// <summary>
	/// At most one branch matches. If the stored value is outside 1 to 5, nothing happens and this
	/// panel stays open.
	/// </summary>
	public void Next()
	{
		if (HelperClass.Count == 1) {
						Particals.SetActive (false);
						ThisUI1.SetActive (false);
						NextUI1.SetActive (true);
				}
		if (HelperClass.Count == 2) {
					Particals.SetActive (false);
						ThisUI1.SetActive (false);
						NextUI2.SetActive (true);
				}
		if (HelperClass.Count == 3) {
					Particals.SetActive (false);
						ThisUI1.SetActive (false);
						NextUI3.SetActive (true);
				}
		if (HelperClass.Count == 4) {
						Particals.SetActive (false);
						ThisUI1.SetActive (false);
						NextUI4.SetActive (true);
				}
		if (HelperClass.Count == 5) {
						Particals.SetActive (false);
						ThisUI1.SetActive (false);
						NextUI5.SetActive (true);
				}
	}
}

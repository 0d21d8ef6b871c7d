using UnityEngine;
using UnityEngine.UI;

public class healthbar : MonoBehaviour {

	public FPSPlayer FPSPlayerHealth; 
	public Slider slid;

	// Use this for initialization
	void Start () {
		// Shows full until the first Update copies hitPoints.
		slid.value = 100;
	}
	
	// Update is called once per frame
	void Update () {
		// The slider clamps to its own min and max, so its range must match the hit point scale.
		slid.value = FPSPlayerHealth.hitPoints;

	}
}

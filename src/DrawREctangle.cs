using UnityEngine;

public class DrawREctangle : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnGUI()
	{
		// Offset 15% across and 10% down (288, 108 on 1920x1080). Full-screen size, so it runs
		// past the right and bottom edges.
		GUI.Box(new Rect(Screen.width*(15/100.0f), Screen.height*(10/100.0f), Screen.width,Screen.height), "This is a box");

	}
}

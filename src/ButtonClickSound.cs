using UnityEngine;

/// <summary>
/// Sits on the "ButtonSound" object, beside the AudioSource that holds the click of the buttons.
/// </summary>
public class ButtonClickSound : MonoBehaviour {

	/// <summary>
	/// Plays the click.
	/// </summary>
	public void PlayButtonSound () {
		GetComponent<AudioSource>().Play();
	}
}

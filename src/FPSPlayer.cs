using UnityEngine;

/// <summary>
/// The player of a level. healthbar shows its hit points, and GameUi fails the level when they run out.
/// </summary>
public class FPSPlayer : MonoBehaviour {

	/// <summary>
	/// On the health bar's scale: 100 is full, 0 or below is dead.
	/// </summary>
	public float hitPoints = 100;
}

using UnityEngine;

/// <summary>
/// The menu scene's script.
/// </summary>
public class MainMenuScript : MonoBehaviour {

	/// <summary>
	/// The level chosen in the menu, 1 to 10. It is static, so it outlives the scene loads.
	/// </summary>
	public static int levelSelected;
}

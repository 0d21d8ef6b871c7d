// Stands in for the Unity engine's time, input, scenes, screen, GUI and sound, which are not on this
// machine. The example sets what the engine would: the frame's length, the keys down, the scene loaded.
using System.Collections.Generic;

namespace UnityEngine {

	public static class Time {

		public static float timeScale = 1;

		/// <summary>
		/// The real length of a frame, set by the example.
		/// </summary>
		public static float unscaledDeltaTime;

		public static float deltaTime { get { return unscaledDeltaTime * timeScale; } }
	}

	public enum KeyCode { Escape }

	public static class Input {

		/// <summary>
		/// The keys pressed in this frame; the example holds a key here for one frame.
		/// </summary>
		public static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

		public static bool GetKeyDown (KeyCode key) {
			return down.Contains(key);
		}
	}

	public static class Application {

		public static int loadedLevel;

		/// <summary>
		/// The scene that LoadLevel asked for, or -1; the example loads it at the end of the frame.
		/// </summary>
		public static int levelToLoad = -1;

		public static void LoadLevel (int index) {
			levelToLoad = index;
		}
	}

	public static class Screen {

		public static int width, height;
	}

	public struct Rect {

		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString () {
			return "(" + x + "," + y + "," + width + "," + height + ")";
		}
	}

	public static class GUI {

		/// <summary>
		/// The boxes drawn, each its rectangle and text, in place of the screen; the example clears it each frame.
		/// </summary>
		public static readonly List<string> drawn = new List<string>();

		public static void Box (Rect position, string text) {
			drawn.Add(position + " " + text);
		}
	}

	public class AudioSource : Component {

		/// <summary>
		/// How many sounds were played, in place of the speakers.
		/// </summary>
		public static int played;

		public void Play () {
			played++;
		}
	}
}

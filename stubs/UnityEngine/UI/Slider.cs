// Stands in for the Unity engine's UI slider, which is not on this machine.
using System;

namespace UnityEngine.UI {

	public class Slider : MonoBehaviour {

		public float minValue, maxValue = 1;
		float current;

		/// <summary>
		/// Kept within minValue..maxValue.
		/// </summary>
		public float value {
			get { return current; }
			set { current = Math.Clamp(value, minValue, maxValue); }
		}
	}
}

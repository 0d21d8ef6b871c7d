// Stands in for the Unity engine's vector and rotation math, which is not on this machine; System.Numerics
// does the work. Unity's axes: x right, y up, z forward.
using System;

namespace UnityEngine {

	public struct Vector3 {

		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public struct Quaternion {

		System.Numerics.Quaternion value;

		Quaternion (System.Numerics.Quaternion value) {
			this.value = value;
		}

		public static Quaternion identity { get { return new Quaternion(System.Numerics.Quaternion.Identity); } }

		/// <summary>
		/// Turns the z axis toward forward with y kept up: a turn about y, then a tilt about x.
		/// </summary>
		public static Quaternion LookRotation (Vector3 forward) {
			double yaw = Math.Atan2(forward.x, forward.z);
			double pitch = -Math.Atan2(forward.y, Math.Sqrt(forward.x * forward.x + forward.z * forward.z));
			return new Quaternion(System.Numerics.Quaternion.CreateFromYawPitchRoll((float)yaw, (float)pitch, 0));
		}

		/// <summary>
		/// The rotation t of the way from a to b, t clamped to 0..1.
		/// </summary>
		public static Quaternion Slerp (Quaternion a, Quaternion b, float t) {
			return new Quaternion(System.Numerics.Quaternion.Slerp(a.value, b.value, Math.Clamp(t, 0, 1)));
		}

		public static Vector3 operator * (Quaternion rotation, Vector3 point) {
			System.Numerics.Vector3 turned = System.Numerics.Vector3.Transform(new System.Numerics.Vector3(point.x, point.y, point.z), rotation.value);
			return new Vector3(turned.X, turned.Y, turned.Z);
		}
	}
}

// Stand-in for Unity's built-in components (not the real engine): physics, rendering, audio and UI
// keep what the scripts set, and print what a player would see or hear.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A plain step each frame: force and gravity change the velocity, the velocity moves the
	/// object; a kinematic body is not moved.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true, isKinematic;
		Vector3 force;
		public void AddForce(Vector3 f) { force = force + f; }
		internal void Step()
		{
			if (!isKinematic)
			{
				velocity = velocity + (force + (useGravity ? new Vector3(0, -9.81f, 0) : Vector3.zero)) * Time.deltaTime;
				transform.position = transform.position + velocity * Time.deltaTime;
			}
			force = Vector3.zero;
		}
	}

	public class Collider : Component { }

	public class Collision
	{
		public readonly GameObject gameObject;
		/// <summary>Made by the host when two bodies meet.</summary>
		public Collision(GameObject other) { gameObject = other; }
	}

	public class Renderer : Component { public bool enabled = true; }
	public class SpriteRenderer : Renderer { public Color color; }
	public class Light : Behaviour { public float intensity = 1f; }

	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> integers = new Dictionary<string, int>();
		public void SetInteger(string name, int value) { integers[name] = value; }
		public int GetInteger(string name) { return integers.TryGetValue(name, out var v) ? v : 0; }
	}

	public class ParticleSystem : Component
	{
		MinMaxCurve rate = new MinMaxCurve { constantMax = 10f };
		public EmissionModule emission { get { return new EmissionModule { system = this }; } }
		public struct EmissionModule
		{
			internal ParticleSystem system;
			public MinMaxCurve rate { get { return system.rate; } set { system.rate = value; } }
		}
		public struct MinMaxCurve { public float constantMax; }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) { Debug.Log("sound: " + (clip == null ? "none" : clip.name) + " (" + name + ")"); }
	}

	public static class AudioListener { public static float volume = 1f; }
	public static class RenderSettings { public static bool fog; }
}

namespace UnityEngine.UI
{
	public class Text : Behaviour { public string text = ""; }
	public class Slider : Behaviour { public float value; }
	public class Button : Behaviour { public bool interactable = true; }
}

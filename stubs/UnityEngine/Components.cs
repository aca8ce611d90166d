// Stand-in for the Unity engine: the engine's components and assets that the scripts use. Physics
// is plain: a Rigidbody moves by its velocity, and a Collider is a box (size times the object's
// scale, through its rotation) that sends trigger messages while it overlaps another.
using System;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public float mass = 1;

		// A force over one fixed step, as ForceMode.Force in Unity.
		public void AddForce(Vector3 force) { velocity = velocity + force * (Time.fixedDeltaTime / mass); }
	}

	public class Collider : Component
	{
		public Vector3 size = Vector3.one;

		// The world-axis half extents of the rotated, scaled box.
		Vector3 HalfExtents()
		{
			Vector3 h = Vector3.Scale(size, transform.lossyScale) * 0.5f;
			Quaternion r = transform.rotation;
			Vector3 ax = r * new Vector3(h.x, 0, 0), ay = r * new Vector3(0, h.y, 0), az = r * new Vector3(0, 0, h.z);
			return new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x),
				Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y),
				Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
		}

		internal bool Overlaps(Collider other)
		{
			Vector3 a = transform.position, b = other.transform.position;
			Vector3 ha = HalfExtents(), hb = other.HalfExtents();
			return Math.Abs(a.x - b.x) <= ha.x + hb.x && Math.Abs(a.y - b.y) <= ha.y + hb.y && Math.Abs(a.z - b.z) <= ha.z + hb.z;
		}
	}

	public class AudioClip : Object { }
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Font : Object { }

	public class Material : Object
	{
		public Color color { get; set; }
	}

	public class MeshRenderer : Component
	{
		public Material material { get; set; }
	}

	public class AudioSource : Component
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; }
		public bool loop { get; set; }
		public void Play() { }
	}

	public class Light : Component
	{
		public float intensity { get; set; }
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission { get; set; }
		public float startSize { get; set; }
		public float emissionRate { get; set; }

		public struct MinMaxCurve
		{
			public float constantMax;
			public MinMaxCurve(float constant) { constantMax = constant; }
		}

		// A view on the system's emissionRate, as Unity's module is a view on its system.
		public struct EmissionModule
		{
			internal ParticleSystem system;
			public MinMaxCurve rate
			{
				get { return new MinMaxCurve(system.emissionRate); }
				set { system.emissionRate = value.constantMax; }
			}
		}

		public EmissionModule emission { get { return new EmissionModule { system = this }; } }
	}

	public class Camera : Component
	{
		public float fieldOfView { get; set; } = 60;
		public float farClipPlane { get; set; } = 1000;

		public static Camera main
		{
			get
			{
				foreach (GameObject go in EngineLoop.Objects)
					if (go.tag == "MainCamera" && go.GetComponent<Camera>() != null) return go.GetComponent<Camera>();
				return null;
			}
		}

		// A perspective camera looking along its forward; z is the distance in front of it, so a
		// negative z lands behind the camera, mirrored.
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float halfH = p.z * (float)Math.Tan(fieldOfView * Math.PI / 360);
			float halfW = halfH * Screen.width / Screen.height;
			Vector3 local = new Vector3((p.x / Screen.width * 2 - 1) * halfW, (p.y / Screen.height * 2 - 1) * halfH, p.z);
			return transform.position + transform.rotation * local;
		}
	}
}

namespace UnityEngine
{
	// Unity's random numbers; the scripts name the type only.
	public static class Random { }
}

namespace UnityEngine.Advertisements
{
	// Stand-in for the ad service: it shows nothing and nothing is paid; it counts what was shown.
	public static class Advertisement
	{
		public static bool isInitialized { get; private set; }
		public static int Shown { get; private set; }
		public static void Initialize(string gameId) { isInitialized = true; }
		public static void Show() { Shown++; Console.WriteLine("Advertisement shown"); }
	}
}

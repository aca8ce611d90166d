// Stand-in for the Unity engine: the frame loop that the host program drives. One call runs one
// frame: Starts, Updates, Rigidbody motion, trigger messages, OnGUI, due Invokes, destroys, and a
// pending Application.LoadLevel, which asks the host's scene builder for the named scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class EngineLoop
	{
		internal class PendingInvoke { public MonoBehaviour Target; public string Method; public float Due; }

		public static readonly List<GameObject> Objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<Object, float>> Destroys = new List<KeyValuePair<Object, float>>();
		internal static readonly List<PendingInvoke> Invokes = new List<PendingInvoke>();
		static HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>>();

		// The host's scene builder, called with the name that Application.LoadLevel was given.
		public static Action<string> SceneBuilder;
		// Script execution order, as a Unity project sets it: lower runs first, unlisted types at 0.
		public static readonly Dictionary<Type, int> ExecutionOrder = new Dictionary<Type, int>();
		public static string LoadedScene { get; private set; }
		// The exceptions the scripts threw; each was printed and the frame went on.
		public static readonly List<Exception> Errors = new List<Exception>();

		// A prefab: an object kept outside the scene, for Instantiate to copy.
		public static GameObject Prefab(string name) { return new GameObject(name, false); }

		// Forgets every object and all time, input and screen state, for a fresh start.
		public static void Reset()
		{
			foreach (GameObject go in Objects.ToArray()) go.OnDestroyed();
			Objects.Clear(); Destroys.Clear(); Errors.Clear(); Invokes.Clear(); touching.Clear();
			Time.Reset(); Input.Clear(); GUI.Draws.Clear();
			Application.pendingLevel = null;
			LoadedScene = null;
		}

		public static void LoadScene(string name)
		{
			foreach (GameObject go in Objects.ToArray())
				if (go.transform.parent == null && !go.keepOnLoad) go.OnDestroyed();
			touching.RemoveWhere(p => p.Item1.destroyed || p.Item2.destroyed);
			LoadedScene = name;
			if (SceneBuilder != null) SceneBuilder(name);
		}

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return Objects.ToArray().SelectMany(go => go.components.OfType<MonoBehaviour>())
				.OrderBy(b => { int o; return ExecutionOrder.TryGetValue(b.GetType(), out o) ? o : 0; }).ToArray();
		}

		public static void RunFrame(float dt)
		{
			Time.Advance(dt);
			for (int pass = 0; pass < 4; pass++)
			{
				MonoBehaviour[] fresh = Behaviours().Where(b => !b.started && !b.destroyed).ToArray();
				if (fresh.Length == 0) break;
				foreach (MonoBehaviour b in fresh) { b.started = true; if (!b.destroyed) b.Call("Start"); }
			}
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && !b.destroyed && b.enabled) b.Call("Update");
			if (Time.deltaTime > 0) Physics();
			GUI.BeginFrame();
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && !b.destroyed && b.enabled) b.Call("OnGUI");
			foreach (PendingInvoke inv in Invokes.Where(i => i.Due <= Time.time).ToArray())
			{
				Invokes.Remove(inv);
				if (!inv.Target.destroyed) inv.Target.Call(inv.Method);
			}
			foreach (KeyValuePair<Object, float> d in Destroys.Where(d => d.Value <= Time.time).ToArray())
			{
				Destroys.Remove(d);
				Component c = d.Key as Component;
				if (c != null && !(c is Transform)) { c.gameObject.components.Remove(c); c.destroyed = true; }
				else (c != null ? c.gameObject : d.Key).OnDestroyed();
			}
			Input.EndFrame();
			PlayerPrefs.Flush();
			string level = Application.pendingLevel;
			Application.pendingLevel = null;
			if (level != null) LoadScene(level);
		}

		static void Physics()
		{
			foreach (Rigidbody rb in Objects.SelectMany(go => go.components.OfType<Rigidbody>()).ToArray())
				rb.transform.position = rb.transform.position + rb.velocity * Time.deltaTime;
			// An object joins the physics once its scripts have started, as in Unity.
			Collider[] all = Objects.Where(go => go.components.OfType<MonoBehaviour>().All(b => b.started))
				.SelectMany(go => go.components.OfType<Collider>()).ToArray();
			HashSet<Tuple<Collider, Collider>> now = new HashSet<Tuple<Collider, Collider>>();
			for (int i = 0; i < all.Length; i++)
				for (int j = i + 1; j < all.Length; j++)
					if (all[i].gameObject != all[j].gameObject && all[i].Overlaps(all[j]))
						now.Add(Tuple.Create(all[i], all[j]));
			foreach (Tuple<Collider, Collider> pair in now)
			{
				string msg = touching.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter";
				Send(pair.Item1, pair.Item2, msg);
				Send(pair.Item2, pair.Item1, msg);
			}
			touching = now;
		}

		static void Send(Collider to, Collider other, string msg)
		{
			if (to.destroyed || other.destroyed) return;
			foreach (MonoBehaviour b in to.gameObject.components.OfType<MonoBehaviour>().ToArray())
				if (b.started && !b.destroyed && b.enabled) b.Call(msg, other);
		}
	}
}

// Stand-in for the Unity engine: the object model (Object, GameObject, Component, Transform,
// Behaviour, MonoBehaviour), Instantiate and Destroy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";
		internal bool destroyed;

		static bool IsNull(Object o) { return (object)o == null || o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object o) { return o is Object ? this == (Object)o : o == null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		// Destroy takes effect at the end of the frame; t delays it by t seconds of game time.
		public static void Destroy(Object obj) { Destroy(obj, 0); }
		public static void Destroy(Object obj, float t)
		{
			if (IsNull(obj)) return;
			EngineLoop.Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj is Component ? ((Component)obj).gameObject : obj as GameObject;
			if (go != null) go.transform.root.gameObject.keepOnLoad = true;
		}

		// Clones a GameObject, or a component's GameObject, with its children; returns the same kind.
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original is Component ? ((Component)(Object)original).gameObject : (GameObject)(Object)original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = Clone(source, map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Value is Component && !(pair.Value is Transform)) Remap((Component)pair.Value, map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.Register();
			return (T)map[original];
		}

		static GameObject Clone(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name + "(Clone)", false);
			copy.tag = source.tag;
			copy.layer = source.layer;
			map[source] = copy;
			Transform t = copy.transform;
			t.localPosition = source.transform.localPosition;
			t.localRotation = source.transform.localRotation;
			t.localScale = source.transform.localScale;
			map[source.transform] = t;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component n = c.CloneComponent();
				n.gameObject = copy;
				copy.components.Add(n);
				map[c] = n;
			}
			foreach (Transform child in source.transform.children.ToArray())
			{
				// The recursive call names each child copy with (Clone) as well; Unity adds that
				// suffix only to the root copy, and its children keep their names.
				GameObject cc = Clone(child.gameObject, map);
				cc.transform.SetParentLocal(t);
			}
			return copy;
		}

		// References inside the clone to the original's own parts point at the clone's parts.
		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			// Only fields that hold an Object or an array of Objects are redirected here; Unity
			// also redirects references kept in serialized lists and nested serializable classes.
			for (Type type = c.GetType(); type != null && type != typeof(Component); type = type.BaseType)
			{
				foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					Object o = v as Object;
					if ((object)o != null && map.ContainsKey(o)) f.SetValue(c, map[o]);
					Object[] arr = v as Object[];
					if (arr != null)
					{
						Array a = (Array)arr.Clone();
						for (int i = 0; i < arr.Length; i++)
							if ((object)arr[i] != null && map.ContainsKey(arr[i])) a.SetValue(map[arr[i]], i);
						f.SetValue(c, a);
					}
				}
			}
		}

		internal virtual void OnDestroyed() { destroyed = true; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public int layer;
		internal bool keepOnLoad;
		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, true) { }
		internal GameObject(string name, bool register)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			if (register) Register();
		}

		internal void Register()
		{
			EngineLoop.Objects.Add(this);
			foreach (Transform c in transform.children) c.gameObject.Register();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			// Here AddComponent only creates and attaches the script; Unity also calls its Awake
			// and OnEnable before returning.
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (!c.destroyed && c is T) return (T)(object)c;
			return default(T);
		}

		public T GetComponentInChildren<T>() { return transform.GetComponentInChildren<T>(); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}

		public T[] GetComponents<T>() { return components.Where(c => !c.destroyed).OfType<T>().ToArray(); }

		internal override void OnDestroyed()
		{
			base.OnDestroyed();
			EngineLoop.Objects.Remove(this);
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray()) b.Call("OnDestroy");
			foreach (Component c in components) c.destroyed = true;
			foreach (Transform child in transform.children.ToArray()) child.gameObject.OnDestroyed();
			if (transform.parent != null) transform.parent.children.Remove(transform);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		public T GetComponentInChildren<T>()
		{
			T found = GetComponent<T>();
			if (found != null) return found;
			foreach (Transform child in transform.children)
			{
				found = child.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return default(T);
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T found = t.GetComponent<T>();
				if (found != null) return found;
			}
			return default(T);
		}

		// A copy for Instantiate: a script is made anew (its field initializers run) and given the
		// original's public fields, as Unity copies only its serialized ones; engine parts copy
		// whole.
		internal virtual Component CloneComponent()
		{
			if (GetType().Assembly == typeof(Component).Assembly) return (Component)MemberwiseClone();
			Component n = (Component)Activator.CreateInstance(GetType(), true);
			// Only public fields are copied. Unity also copies private fields marked
			// SerializeField, and it skips public fields of types it cannot serialize, such as a
			// Dictionary, whose reference the copy shares here.
			for (Type type = GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
				foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (f.IsPublic)
						f.SetValue(n, CopyValue(f.GetValue(this)));
			return n;
		}

		static object CopyValue(object v)
		{
			Array a = v as Array;
			return a != null ? a.Clone() : v;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			EngineLoop.Invokes.Add(new EngineLoop.PendingInvoke { Target = this, Method = methodName, Due = Time.time + time });
		}

		public static void print(object message) { Console.WriteLine(message); }

		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		// Calls a message method by name, as Unity does; an exception in it is printed and the
		// frame goes on, as in Unity.
		internal void Call(string method, params object[] args)
		{
			string key = GetType().FullName + "." + method;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				m = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
				methods[key] = m;
			}
			// A missing method is skipped silently; Unity does the same for engine messages, but
			// logs an error when an Invoke names a method it cannot find.
			if (m == null) return;
			try { m.Invoke(this, args); }
			catch (TargetInvocationException e)
			{
				Exception inner = e.InnerException;
				EngineLoop.Errors.Add(inner);
				Console.Error.WriteLine(inner.GetType().Name + " in " + GetType().Name + "." + method + ": " + inner.Message + "\n" + (inner.StackTrace ?? "").Split('\n')[0]);
			}
		}
	}

	public sealed class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentT;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform root { get { return parentT == null ? this : parentT.root; } }

		public Vector3 lossyScale { get { return parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale); } }

		public Vector3 position
		{
			get { return parentT == null ? localPosition : parentT.TransformPoint(localPosition); }
			set { localPosition = parentT == null ? value : parentT.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return parentT == null ? localRotation : parentT.rotation * localRotation; }
			set { localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value; }
		}

		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 local = Quaternion.Inverse(rotation) * (p - position);
			Vector3 s = lossyScale;
			return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
		}

		// Setting the parent keeps the world position, rotation and scale.
		public Transform parent
		{
			get { return parentT; }
			set
			{
				Vector3 p = position, s = lossyScale;
				Quaternion r = rotation;
				SetParentLocal(value);
				position = p;
				rotation = r;
				Vector3 ps = parentT == null ? Vector3.one : parentT.lossyScale;
				localScale = new Vector3(ps.x == 0 ? s.x : s.x / ps.x, ps.y == 0 ? s.y : s.y / ps.y, ps.z == 0 ? s.z : s.z / ps.z);
			}
		}

		internal void SetParentLocal(Transform value)
		{
			if (parentT != null) parentT.children.Remove(this);
			parentT = value;
			if (value != null) value.children.Add(this);
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void Rotate(Vector3 euler) { Rotate(euler.x, euler.y, euler.z, Space.Self); }
		public void Rotate(float x, float y, float z) { Rotate(x, y, z, Space.Self); }
		public void Rotate(float x, float y, float z, Space relativeTo)
		{
			Quaternion q = Quaternion.Euler(x, y, z);
			if (relativeTo == Space.Self) localRotation = localRotation * q;
			else rotation = q * rotation;
		}

		public void Translate(Vector3 v) { position = position + rotation * v; }

		public void LookAt(Vector3 target) { rotation = Quaternion.LookRotation(target - position); }
	}
}

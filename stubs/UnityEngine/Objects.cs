/*
 * Stand-in for Unity's scene objects: game objects with a name, tag, active flag, a Renderer and
 * components; transforms with real rotation math; materials and textures as named placeholders;
 * behaviours with name-found coroutines. The player's Engine runs their messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal string _name = "";
		internal bool destroyed;

		public string name { get { return _name; } }

		public static implicit operator bool(Object exists)
		{
			return exists != null && !exists.destroyed;
		}

		public static void Destroy(Object obj)
		{
			if (obj != null) Engine.ToDestroy.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.kept = true;
		}

		public override string ToString() { return _name; }
	}

	public class GameObject : Object
	{
		internal string tag = "Untagged";
		internal bool active = true;
		internal bool kept;
		internal readonly List<Component> components = new List<Component>();
		readonly Transform _transform;
		readonly Renderer _renderer;

		internal GameObject(string name)
		{
			_name = name;
			_transform = AddComponent<Transform>();
			// Every object gets a Renderer here, unlike Unity, where a game object has a renderer
			// only when one is added to it.
			_renderer = AddComponent<Renderer>();
			Engine.Objects.Add(this);
		}

		internal T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent(Type t)
		{
			var c = (Component)Activator.CreateInstance(t, true);
			c.owner = this;
			c._name = _name;
			components.Add(c);
			return c;
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return _transform; } }
		public Renderer renderer { get { return _renderer; } }
		public bool activeSelf { get { return active; } }

		public T GetComponent<T>() where T : Component
		{
			foreach (var c in components)
				if (c is T t && !c.destroyed) return t;
			return null;
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (value) Engine.WakeUp(this);
		}

		public static GameObject Find(string name)
		{
			foreach (var go in Engine.Objects)
				if (go.active && !go.destroyed && go._name == name) return go;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			var list = new List<GameObject>();
			foreach (var go in Engine.Objects)
				if (go.active && !go.destroyed && go.tag == tag) list.Add(go);
			return list.ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public Renderer renderer { get { return owner.renderer; } }
		public Rigidbody rigidbody { get { return owner.GetComponent<Rigidbody>(); } }

		public T GetComponent<T>() where T : Component
		{
			return owner.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		internal Vector3 pos;
		internal Quaternion rot = Quaternion.identity;

		public Vector3 position { get { return pos; } set { pos = value; } }
		public Quaternion rotation { get { return rot; } set { rot = value; } }
		public Vector3 localEulerAngles { get { return rot.eulerAngles; } set { rot = Quaternion.Euler(value); } }

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rot = Quaternion.Mul(rot, Quaternion.Euler(new Vector3(xAngle, yAngle, zAngle)));
		}

		public void Rotate(Vector3 eulerAngles)
		{
			rot = Quaternion.Mul(rot, Quaternion.Euler(eulerAngles));
		}

		public void Rotate(Vector3 eulerAngles, Space relativeTo)
		{
			if (relativeTo == Space.World) rot = Quaternion.Mul(Quaternion.Euler(eulerAngles), rot);
			else Rotate(eulerAngles);
		}

		public void Translate(float x, float y, float z)
		{
			pos = pos + rot * new Vector3(x, y, z);
		}
	}

	public class Renderer : Component
	{
		Material _material;
		bool _enabled = true;

		public Material material { internal get { return _material; } set { _material = value; } }
		public bool enabled { internal get { return _enabled; } set { _enabled = value; } }
	}

	public class Rigidbody : Component
	{
		bool _freeze;
		public bool freezeRotation { internal get { return _freeze; } set { _freeze = value; } }
	}

	public class Camera : Component
	{
		public static Camera main
		{
			get
			{
				foreach (var go in Engine.Objects)
					if (go.active && !go.destroyed && go.GetComponent<Camera>() is Camera c) return c;
				return null;
			}
		}

		/// <summary>
		/// Puts the screen point itself in the ray's origin with no projection through the camera,
		/// unlike Unity, which casts the ray from the camera into the scene.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray { origin = position };
		}
	}

	public class Material : Object
	{
		internal Material(string name) { _name = name; }
	}

	public class Texture : Object
	{
		internal int w = 64, h = 64;
		internal Texture() { }
		public virtual int width { get { return w; } }
		public virtual int height { get { return h; } }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { w = width; h = height; }

		/// <summary>
		/// These three bodies are empty, so pixels are dropped, unlike Unity, where SetPixel and
		/// SetPixels change the texture and Apply uploads it.
		/// </summary>
		public void SetPixel(int x, int y, Color color) { }
		public void SetPixels(Color[] colors) { }
		public void Apply() { }
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(string methodName)
		{
			var m = Engine.FindMethod(GetType(), methodName, 0);
			if (m == null)
			{
				Engine.Print("error: " + GetType().Name + ": coroutine '" + methodName + "' not found");
				return null;
			}
			var co = new Coroutine { owner = this, routine = (IEnumerator)m.Invoke(this, null) };
			Engine.Step(co);
			if (!co.done) Engine.Coroutines.Add(co);
			return co;
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float resumeAt;
		internal bool done;
	}

	public sealed class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}

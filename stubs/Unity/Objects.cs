// Stand-in for UnityEngine's object model (Object, GameObject, Component, Transform, Behaviour,
// MonoBehaviour): a real hierarchy with names, parents, active state and components, run by
// UnityHost.Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityHost;

namespace UnityEngine
{
	public class Object
	{
		string ownName = "";
		public virtual string name { get { return ownName; } set { ownName = value; } }
		internal bool destroyed;

		public static implicit operator bool(Object o) { return o is not null && !o.destroyed; }

		public static void Destroy(Object obj) { Engine.Destroy(obj); }

		/// Keeps a root object (or the root a component is on) through scene loads.
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target is Component c ? c.gameObject : target as GameObject;
			if (go == null) return;
			if (go.transform.parent != null)
			{
				Engine.Print("DontDestroyOnLoad only works for root objects: " + go.name);
				return;
			}
			go.dontDestroy = true;
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			GameObject source = original is Component oc ? oc.gameObject : original as GameObject;
			Dictionary<object, object> map = new Dictionary<object, object>();
			GameObject copy = Clone(source, null, map);
			foreach (object o in map.Values)
				if (o is Component comp) Remap(comp, map);
			Engine.Sync(copy);
			return (T)map[original];
		}

		static GameObject Clone(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			GameObject copy = new GameObject(parent == null ? source.name + "(Clone)" : source.name);
			copy.activeSelfValue = source.activeSelf;
			map[source] = copy;
			foreach (Component c in source.components)
			{
				Component cc = c is Transform ? copy.transform : (Component)c.Copy();
				if (!(c is Transform))
				{
					cc.gameObject = copy;
					copy.components.Add(cc);
				}
				else
				{
					// Only position, scale and size are copied to the clone's transform.
					// localEulerAngles is not copied, so clones start unrotated, unlike Unity's
					// Instantiate, which keeps the rotation.
					copy.transform.localPosition = source.transform.localPosition;
					copy.transform.localScale = source.transform.localScale;
					copy.transform.size = source.transform.size;
				}
				map[c] = cc;
			}
			copy.transform.parent = parent;
			if (parent != null) parent.children.Add(copy.transform);
			foreach (Transform child in source.transform.children) Clone(child.gameObject, copy.transform, map);
			return copy;
		}

		static void Remap(Component comp, Dictionary<object, object> map)
		{
			for (Type t = comp.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(comp);
					if (v != null && map.TryGetValue(v, out object mapped)) f.SetValue(comp, mapped);
				}
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return Engine.All.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfValue = true;
		internal bool dontDestroy;
		internal bool asset;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			// Unity gives a new GameObject a plain Transform, but this stub always gives it a
			// RectTransform, so every object here has sizeDelta and rect.
			transform = new RectTransform { gameObject = this };
			components.Add(transform);
			Engine.All.Add(this);
		}

		public bool activeSelf => activeSelfValue;
		public bool activeInHierarchy => !asset && !destroyed && activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (activeSelfValue == value) return;
			activeSelfValue = value;
			Engine.Sync(this);
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

		public T AddComponent<T>() where T : Component
		{
			T c = (T)Activator.CreateInstance(typeof(T), true);
			c.gameObject = this;
			components.Add(c);
			if (c is Behaviour) Engine.Sync(this);
			return c;
		}

		/// This object's component, else the first in its children that are active below it.
		public T GetComponentInChildren<T>()
		{
			// The object's own component is returned even when the object itself is inactive.
			// Unity returns a component only if it is on an active GameObject.
			T own = GetComponent<T>();
			if (own != null) return own;
			foreach (Transform child in transform.children)
				if (child.gameObject.activeSelf)
				{
					T found = child.gameObject.GetComponentInChildren<T>();
					if (found != null) return found;
				}
			return default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			List<T> list = new List<T>(components.OfType<T>());
			foreach (Transform child in transform.children)
				if (child.gameObject.activeSelf) list.AddRange(child.gameObject.GetComponentsInChildren<T>());
			return list.ToArray();
		}

		public static GameObject Find(string name)
		{
			// The name is only compared as a whole. Unity's GameObject.Find also accepts a "/"
			// path through the hierarchy, but here that simply matches no name.
			return Engine.All.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
		internal virtual object Copy() { return MemberwiseClone(); }
	}

	public class Transform : Component, IEnumerable
	{
		public Transform parent { get; internal set; }
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Vector3 localEulerAngles { get; set; }
		internal Vector2 size;

		public Vector3 position
		{
			// The parent's scale and rotation are ignored here, whereas Unity applies them. For
			// example, parent position (10,0,0) with scale 2 and localPosition (1,0,0) gives
			// (11,0,0) here, but (12,0,0) in Unity.
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public void SetParent(Transform newParent) { SetParent(newParent, true); }

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			Vector3 world = position;
			parent?.children.Remove(this);
			parent = newParent;
			newParent?.children.Add(this);
			if (worldPositionStays) position = world;
			Engine.Sync(gameObject);
		}

		public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta { get { return size; } set { size = value; } }
		/// <summary>
		/// The rect always starts at (0,0). In Unity the origin depends on the pivot, and the
		/// default pivot of 0.5 puts it at minus half the size.
		/// </summary>
		public Rect rect => new Rect(0, 0, size.x, size.y);
	}

	public class Behaviour : Component
	{
		internal bool enabledSelf = true, awoken, started, isOn;

		public bool enabled
		{
			get { return enabledSelf; }
			set
			{
				enabledSelf = value;
				Engine.Sync(gameObject);
			}
		}

		internal override object Copy()
		{
			Behaviour b = (Behaviour)MemberwiseClone();
			b.awoken = b.started = b.isOn = false;
			return b;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public void StopAllCoroutines() { Engine.StopCoroutines(this); }
	}
}

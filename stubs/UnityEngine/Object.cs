// Stand-in for the Unity engine's object model (not the engine itself): Object, GameObject,
// Component, Behaviour, MonoBehaviour and Transform, with only the members the game's scripts
// call and the few the example needs to build its scenes. The frames are run by Engine.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get => objectName; set => objectName = value; }

		/// <summary>False for null and for a destroyed object.</summary>
		public static implicit operator bool(Object o) => (object)o != null && !o.destroyed;

		public static Object Instantiate(Object original) => Engine.Clone(original, null, null);

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Engine.Clone(original, position, rotation);

		/// <summary>Removes a GameObject with its children, or one component, at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj) Engine.pendingDestroy.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.keptOnLoad = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		public string tag = "Untagged";
		public Transform transform { get; }

		/// <summary>A new object is a root of the loaded scene until it is given a parent or made a prefab.</summary>
		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			transform = new Transform();
			transform.owner = this;
			components.Add(transform);
			Engine.roots.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() => (T)AddComponent(new T());

		internal Component AddComponent(Component component)
		{
			component.owner = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type) => components.Find(c => !c.destroyed && type.IsInstanceOfType(c));
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(string type) => components.Find(c => !c.destroyed && c.GetType().Name == type);

		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Renderer renderer => GetComponent<Renderer>();

		public static GameObject Find(string name) => Engine.SceneObjects().Find(o => o.name == name);
		public static GameObject FindGameObjectWithTag(string tag) => Engine.SceneObjects().Find(o => o.tag == tag);
		public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);

		/// <summary>Calls the named method, public or not, on every component of this object.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in components.ToArray())
				if (!c.destroyed) Engine.Call(c, methodName, value);
		}
	}

	public class Component : Object
	{
		internal GameObject owner;
		internal bool started;

		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public override string name { get => owner.name; set => owner.name = value; }

		public Component GetComponent(Type type) => owner.GetComponent(type);
		public T GetComponent<T>() where T : Component => owner.GetComponent<T>();
		public Component GetComponent(string type) => owner.GetComponent(type);

		public AudioSource audio => owner.GetComponent<AudioSource>();
		public Camera camera => owner.GetComponent<Camera>();
		public Rigidbody rigidbody => owner.rigidbody;
		public Renderer renderer => owner.renderer;

		internal Component CloneFields() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Runs the routine to its first yield now; Engine resumes it in later frames.</summary>
		public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		public static void print(object message) => Debug.Log(message);
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		Quaternion local = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Quaternion localRotation { get => local; set => local = value.Normalized(); }

		/// <summary>Setting the parent keeps the world position and rotation, as the engine does.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentTransform != null) parentTransform.children.Remove(this);
				else Engine.roots.Remove(gameObject);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				else Engine.roots.Add(gameObject);
				position = p;
				rotation = r;
			}
		}

		public Transform root => parentTransform == null ? this : parentTransform.root;

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition;
			set => localPosition = parentTransform == null ? value : parentTransform.rotation.Inverse() * (value - parentTransform.position);
		}

		public Quaternion rotation
		{
			get => parentTransform == null ? local : parentTransform.rotation * local;
			set => local = parentTransform == null ? value.Normalized() : parentTransform.rotation.Inverse() * value.Normalized();
		}

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		public Vector3 localEulerAngles { get => local.eulerAngles; set => local = Quaternion.Euler(value); }

		/// <summary>Turns relative to the current rotation, about the object's own axes.</summary>
		public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = local * Quaternion.Euler(xAngle, yAngle, zAngle);

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(Vector3 translation) => position += rotation * translation;

		public void LookAt(Transform target)
		{
			Vector3 direction = target.position - position;
			if (direction.sqrMagnitude > 1e-10f) rotation = Quaternion.LookRotation(direction);
		}
	}
}

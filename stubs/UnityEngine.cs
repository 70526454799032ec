// Plain stand-in for the Unity engine: only the members the scripts, stubs/DOTween.cs and the example call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 zero => new();
		public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
	}
	public struct Color { public float a; }
	public class Material { public Color color = new() { a = 1 }; }
	public class Object
	{
		public static T Instantiate<T>(T original) where T : Object
		{
			// Only GameObjects can be copied here, and their components are copied shallowly,
			// without children, position or Awake; Unity copies the whole hierarchy and runs
			// Awake.
			GameObject o = original as GameObject, copy = new(o.name + "(Clone)");
			foreach (Component c in o.components.Skip(1)) copy.Add((Component)c.MemberwiseClone());
			return copy as T;
		}
		public static void Destroy(Object obj)
		{
			// Removal happens at once here; Unity destroys the object at the end of the frame.
			Transform t = ((GameObject)obj).transform;
			t.parent = null;
			Engine.scene.Remove(t);
			t.gameObject.components.Clear();
		}
	}
	public class GameObject : Object
	{
		public string name;
		internal readonly List<Component> components = new();
		public Transform transform => (Transform)components[0];
		public GameObject(string name) { this.name = name; Engine.scene.Add(Add(new RectTransform())); }
		internal T Add<T>(T c) where T : Component { c.gameObject = this; components.Add(c); return c; }
		/// <summary>
		/// Matches the full path only, so a plain name finds only root objects; Unity searches by
		/// name anywhere in the scene.
		/// </summary>
		public static GameObject Find(string path) => Engine.scene.Find(t => t.path == path)?.gameObject;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new()
		{
			T c = Add(new T());
			Engine.Call(c, "Awake");
			// Start runs inside AddComponent here; Unity runs it before the object's first Update.
			Engine.Call(c, "Start");
			return c;
		}
		/// <summary>
		/// Does nothing, unlike Unity.
		/// </summary>
		public void SetActive(bool value) { }
		public void SendMessage(string methodName, object value) => components.ForEach(c => Engine.Call(c, methodName, value));
	}
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string name => gameObject.name;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T[] GetComponentsInChildren<T>() => transform.All().SelectMany(t => t.gameObject.components.OfType<T>()).ToArray();
	}
	public class Transform : Component
	{
		internal readonly List<Transform> children = new();
		Transform _parent;
		public Vector3 localPosition, localEulerAngles, localScale = new(1, 1, 1);
		public Transform parent
		{
			get => _parent;
			set
			{
				_parent?.children.Remove(this);
				(_parent = value)?.children.Add(this);
			}
		}
		internal string path => _parent == null ? name : _parent.path + "/" + name;
		internal IEnumerable<Transform> All() => children.SelectMany(c => c.All()).Prepend(this);
	}
	public class RectTransform : Transform { }
	public class Collider : Component { }
	public class ParticleSystem : Component { }
	public class MeshRenderer : Component { public Material material = new(); }
	public class MonoBehaviour : Component
	{
		public void StartCoroutine(string methodName) => Engine.Run((IEnumerator)Engine.Call(this, methodName), this, methodName);
		public void StopCoroutine(string methodName) => Engine.running.RemoveAll(r => r.owner == this && r.name == methodName);
	}
	public class WaitForSeconds(float seconds) { internal readonly float seconds = seconds; }
	public static class Random
	{
		static readonly System.Random random = new();
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
		public static int Range(int min, int max) => random.Next(min, max);
	}
	public static class Input { public static bool GetMouseButtonDown(int button) => Engine.click == button; }
	public static class Time { public static float deltaTime { get; internal set; } }
	public static class Engine
	{
		internal static readonly List<Transform> scene = new();
		internal static readonly List<(MonoBehaviour owner, string name, IEnumerator routine)> running = new();
		internal static int click = -1;
		public static void Click(int button) => click = button;
		public static void Step(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (var r in running.ToArray())
				if (running.Contains(r) && !r.routine.MoveNext()) running.Remove(r);
			click = -1;
		}
		public static void Clear() { scene.Clear(); running.Clear(); }
		internal static void Run(IEnumerator routine, MonoBehaviour owner = null, string name = null)
		{
			IEnumerator frames = Frames(routine);
			if (frames.MoveNext()) running.Add((owner, name, frames));
		}
		static IEnumerator Frames(IEnumerator routine)
		{
			while (routine.MoveNext())
				if (routine.Current is WaitForSeconds wait)
					for (float t = 0; t < wait.seconds; t += Time.deltaTime) yield return null;
				else
					yield return null;
		}
		internal static object Call(object target, string method, params object[] args) =>
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, args);
	}
}
namespace UnityEngine.UI { public class Text : Component { public string text; } }

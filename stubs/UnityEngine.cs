// Stand-in for the Unity engine: it draws nothing and runs no physics,
// but prints what a player would see change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {
		public async void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
				if (routine.Current is WaitForSeconds wait)
					await Task.Delay(TimeSpan.FromSeconds(wait.seconds));
		}
	}

	public class WaitForSeconds {
		internal float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public struct Vector3 {
		public float x, y, z;
		public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
	}

	public class Transform : Component {
		private Vector3 p;
		public Vector3 position {
			get => p;
			set { p = value; Console.WriteLine(gameObject.name + " at " + value); }
		}
	}

	public class Collider : Component { }

	public class GameObject {
		public string name;
		/// <summary>
		/// Starts false here, whereas a new Unity GameObject starts active.
		/// </summary>
		public bool activeSelf;
		public Transform transform;
		private List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SetActive(bool value)
		{
			if (value == activeSelf)
				return;
			activeSelf = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
			SendMessage(value ? "OnEnable" : "OnDisable");
		}

		/// <summary>
		/// Calls a matching method on each component with null arguments. When no component
		/// matches, this stub does nothing, whereas Unity by default logs an error.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, new object[method.GetParameters().Length]);
			}
		}
	}

	public static class Application {
		public static int loadedLevel;
		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Console.WriteLine("LoadLevel " + index);
		}
	}

	public static class PlayerPrefs {
		private static Dictionary<string, int> prefs = new Dictionary<string, int>();
		public static int GetInt(string key) { prefs.TryGetValue(key, out int value); return value; }
		public static void SetInt(string key, int value) => prefs[key] = value;
	}
}

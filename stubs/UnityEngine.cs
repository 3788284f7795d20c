// Stand-in for the Unity engine: only the called members; prints what would change on screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		/// <summary>
		/// Removes the object from the scene list at once, whereas Unity destroys it after the
		/// current frame's update.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject go && GameObject.scene.Remove(go))
				Console.WriteLine(go.name + " destroyed");
		}

		/// <summary>
		/// Copies no components or children, unlike Unity's Instantiate; only the name gets the
		/// (Clone) suffix.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Transform parent)
		{
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.transform.parent = parent;
			Console.WriteLine(clone.name + " created");
			return clone;
		}

		public static implicit operator bool(Object obj) => obj != null;
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component {
		bool on = true;
		public bool enabled { get { return on; } set { if (on != value) Console.WriteLine(name + (value ? " enabled" : " disabled")); on = value; } }
	}

	public class MonoBehaviour : Behaviour {
		/// <summary>
		/// Ignores the delay and sends to every component of the object, unlike Unity, which calls
		/// only this script after the given seconds.
		/// </summary>
		public void Invoke(string methodName, float time) => gameObject.SendMessage(methodName);
	}

	public class Transform {
		public Transform parent;
	}

	public class AudioClip {}
	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip) {}
	}

	public class AndroidJavaClass {}
	public class AndroidJavaObject {}

	public class GameObject : Object {
		public static List<GameObject> scene = new List<GameObject>();
		public bool activeSelf = true;
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public GameObject gameObject => this;

		public void SetActive(bool value)
		{
			if (activeSelf != value)
				Console.WriteLine(name + (value ? " shown" : " hidden"));
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this, name = name };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
				Call(component, methodName);
		}

		static void Call(Component component, string methodName)
		{
			component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
		}

		public static GameObject Find(string name) => scene.Find(go => go.activeSelf && go.name == name);
	}

	public class Application {
		public static int loadedLevel;
		public static string identifier = "com.game", companyName = "Company";

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Console.WriteLine("load level " + index);
		}

		public static void OpenURL(string url) => Console.WriteLine("open " + url);
		public static void Quit() => Console.WriteLine("quit");
	}
}

namespace UnityEngine.SceneManagement {
	public class SceneManager {
		public static void LoadScene(string sceneName) => System.Console.WriteLine("load scene " + sceneName);
	}
}

namespace UnityEngine.UI {
	public class Text : Behaviour {}
}

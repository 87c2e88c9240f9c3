// Plain stand-in for the Unity engine: only the UnityEngine members that the project calls.
// It draws nothing; each GUI call prints one line saying what it would draw and where.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public class Texture {
		public string name;
	}

	public enum ScaleMode {
		StretchToFill
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString () {
			return "(" + x + ", " + y + ", " + width + ", " + height + ")";
		}
	}

	public static class Screen {
		public static int width => 800;
		public static int height => 600;
	}

	public static class Application {
		// The level that LoadLevel was last asked for; no scene is loaded
		public static string loadedLevelName;

		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
	}

	public class GameObject {
		static List<GameObject> scene = new List<GameObject> ();
		public string name;
		List<MonoBehaviour> components = new List<MonoBehaviour> ();

		public GameObject (string name) {
			this.name = name;
			scene.Add (this);
		}

		// The newest object of that name, so a scene built later hides older ones
		public static GameObject Find (string name) {
			return scene.FindLast (o => o.name == name);
		}

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T component = new T ();
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : MonoBehaviour {
			return (T)components.Find (c => c is T);
		}

		// The engine's call of Start or OnGUI on each component that has it
		public void SendMessage (string methodName) {
			foreach (MonoBehaviour c in components)
				c.GetType ().GetMethod (methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}

	public static class GUI {
		// The click the host set for the current frame, or null for none
		public static (float x, float y)? click;

		public static void DrawTexture (Rect position, Texture image, ScaleMode scaleMode = ScaleMode.StretchToFill, bool alphaBlend = true, float imageAspect = 0) {
			Console.WriteLine ("DrawTexture " + image.name + " at " + position);
		}

		public static void Label (Rect position, string text) {
			Console.WriteLine ("Label \"" + text + "\" at " + position);
		}

		public static bool Button (Rect position, string text) {
			Console.WriteLine ("Button \"" + text + "\" at " + position);
			return click is var (x, y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}
}

// Stand-in for the Unity engine, its Java bridge and the Android ad plugin: only what is called.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject {
		public bool activeSelf = true;
		public void SetActive (bool value) => activeSelf = value;
	}

	public class MonoBehaviour {
		public GameObject gameObject = new GameObject ();
		/// <summary>
		/// This body is empty, whereas in Unity the object survives scene loads.
		/// </summary>
		public static void DontDestroyOnLoad (object target) { }
		public void SendMessage (string methodName) => Call (this, methodName, null);
		internal static void Call (object target, string methodName, object[] args) {
			// A missing method is silently skipped here, whereas Unity's SendMessage reports an
			// error by default.
			target.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (target, args);
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Application {
		public static string openedURL;
		public static bool quit;
		public static void OpenURL (string url) => openedURL = url;
		public static void Quit () => quit = true;
	}

	// The plugin prints each call and answers an ads call through the listener it was handed.
	public class AndroidJavaObject {
		string className;
		AndroidJavaProxy listener;
		public AndroidJavaObject (string className, params object[] args) => this.className = className;
		public override string ToString () => className;
		public T GetStatic<T> (string fieldName) => (T)(object)new AndroidJavaObject (className + "." + fieldName);
		public void CallStatic (string methodName, params object[] args) => Call (methodName, args);
		/// <summary>
		/// Prints the call instead of calling the Java method as Unity does, then answers through
		/// the stored proxy.
		/// </summary>
		public void Call (string methodName, params object[] args) {
			Console.WriteLine ("plugin: " + className + "." + methodName + "(" + string.Join (", ", args) + ")");
			if (args[0] is AndroidJavaProxy proxy)
				listener = proxy;
			else if (listener != null && args[0] is string id)
				listener.Invoke (id == "" ? "onError" : methodName == "loadAds" ? "onLoaded" : "onDismissed", new object[] { id == "" ? "no ad id" : id });
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) : base (className) { }
	}

	public class AndroidJavaProxy {
		public AndroidJavaProxy (string javaInterface) { }
		public void Invoke (string methodName, object[] args) => MonoBehaviour.Call (this, methodName, args);
	}
}

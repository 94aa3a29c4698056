// Stand-in for the Unity engine and NGUI's sprite: only what the game calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		internal List<MonoBehaviour> scripts = new();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var script = new T { gameObject = this };
			scripts.Add(script);
			return script;
		}

		public void SendMessage(string methodName)
		{
			foreach (var script in scripts)
			{
				// Calls only non-public methods here, unlike Unity's SendMessage, which calls
				// public ones too.
				script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
			}
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public bool enabled = true;

		public T GetComponent<T>() where T : MonoBehaviour
		{
			return (T)gameObject.scripts.Find(script => script is T);
		}
	}

	public class Animation : MonoBehaviour
	{
		public string[] clips;
		public string playing;

		public int GetClipCount()
		{
			return clips.Length;
		}

		public void Play(string name)
		{
			playing = name;
		}

		public void Stop()
		{
			playing = null;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}
}

public class UISprite : UnityEngine.MonoBehaviour
{
}

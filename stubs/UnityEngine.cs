// Stand-in for Unity and the ad service, hosts these machines lack.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// <summary>
		/// Runs the routine to its end at once and ignores what it yields, so WaitForSeconds waits
		/// for nothing, unlike Unity, which resumes the routine over later frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) ; }
		/// <summary>
		/// Finds only non-public methods, unlike Unity, which also calls public ones.
		/// </summary>
		public void SendMessage(string method, params object[] args) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
	}

	public class GameObject
	{
		static List<GameObject> all = new();
		string name;
		bool active = true;
		public GameObject(string name) { this.name = name; all.Add(this); }
		public void SetActive(bool value) => active = value;
		public static GameObject Find(string name) => all.Find(o => o.active && o.name == name);
	}

	public class AsyncOperation(int scene)
	{
		public bool isDone;
		public float progress => isDone ? 1 : 0.9f;
		public bool allowSceneActivation { set { isDone = value; if (value) Application.LoadLevel(scene); } }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> saved = new();
		public static int GetInt(string key) => saved.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => saved[key] = value;
	}

	public class Collider { }
	public class AudioClip { public float length; }
	public class AudioSource { public float volume; public AudioClip clip; public bool isPlaying; public void Play() => isPlaying = true; }
	public enum KeyCode { None, Escape }
	public static class Input { public static KeyCode held; public static bool GetKeyDown(KeyCode key) { bool down = held == key; held = KeyCode.None; return down; } }
	public static class Mathf { public static float Clamp01(float v) => Math.Clamp(v, 0, 1); public static float Floor(float v) => MathF.Floor(v); }
	public static class Time { public static float timeScale = 1; }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
	public static class Application { public static int loadedLevel; public static void LoadLevel(int index) => loadedLevel = index; }
}

namespace UnityEngine.SceneManagement { public static class SceneManager { public static AsyncOperation LoadSceneAsync(int index) => new(index); } }

namespace UnityEngine.UI { public class Text { public string text; } public class Image { public float fillAmount; } }

public static class AdsCotroller { public static int shown; public static void ShowAds() { shown++; UnityEngine.Debug.Log("ad shown"); } }

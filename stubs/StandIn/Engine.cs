// Stand-in for the Unity player loop: not Unity, the plain part of the engine that the game's scripts
// rely on, driven by the host (the example or the tests) instead of Unity's native player.
// One static world: a frame steps game time by FrameTime; Awake, Start, Update, coroutines, Invoke,
// OnWillRenderObject, Destroy and scene loading follow Unity's order within a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

namespace StandIn
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60f;

		// Lays out the objects of the scene that is named (engine scenes are not written here).
		public static Action<string> SceneLoader;
		public static readonly List<string> Log = new List<string>();

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, float wakeAt, int wakeFrame)> routines = new List<(MonoBehaviour, IEnumerator, float, int)>();
		static readonly List<(MonoBehaviour owner, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly List<(UnityEngine.Object target, float due)> doomed = new List<(UnityEngine.Object, float)>();
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		static HashSet<KeyCode> pressedNext = new HashSet<KeyCode>();
		static string pendingScene;
		static bool loading;

		public static string ActiveScene { get; private set; } = "";

		// The objects of the loaded scene, in the order they were made.
		public static List<GameObject> Objects { get { return Scene(); } }

		public static void Print(string line)
		{
			Console.WriteLine(line);
			Log.Add(line);
		}

		public static void Reset()
		{
			objects.Clear();
			routines.Clear();
			invokes.Clear();
			doomed.Clear();
			held.Clear();
			pressed.Clear();
			pressedNext.Clear();
			Log.Clear();
			SceneLoader = null;
			pendingScene = null;
			ActiveScene = "";
			Time.time = 0f;
			Time.frameCount = 0;
			Camera.current = null;
			Microphone.recording = null;
			Advertisement.initialized = false;
			PlayerPrefs.Reload();
		}

		// A template for Instantiate: like a prefab asset, it is in no scene and never runs.
		public static GameObject Prefab(string name, params Type[] components)
		{
			GameObject go = new GameObject(name);
			go.isPrefab = true;
			foreach (Type type in components) go.AddComponent(type);
			return go;
		}

		public static void HoldKey(KeyCode key, bool down)
		{
			if (down) held.Add(key); else held.Remove(key);
		}

		// The key is down for the next frame only.
		public static void PressKey(KeyCode key)
		{
			pressedNext.Add(key);
		}

		public static void Run(float seconds)
		{
			float end = Time.time + seconds - FrameTime / 2;
			while (Time.time < end) Step();
		}

		public static void Step()
		{
			Time.frameCount++;
			Time.time += FrameTime;
			pressed = pressedNext;
			pressedNext = new HashSet<KeyCode>();

			RunStarts();

			foreach (GameObject go in Scene())
			{
				Rigidbody2D body = go.GetComponent<Rigidbody2D>();
				if (body != null && go.activeInHierarchy) body.Simulate(FrameTime);
			}

			foreach (MonoBehaviour mb in Behaviours())
				if (mb.started && mb.enabled && Live(mb)) mb.Call("Update");

			foreach (var r in routines.ToArray())
			{
				if (!Live(r.owner)) { routines.Remove(r); continue; }
				if (Time.time < r.wakeAt || Time.frameCount < r.wakeFrame) continue;
				routines.Remove(r);
				Advance(r.owner, r.routine);
			}

			foreach (var i in invokes.ToArray())
			{
				if (Dead(i.owner)) { invokes.Remove(i); continue; }
				if (Time.time < i.due) continue;
				invokes.Remove(i);
				i.owner.Call(i.method);
			}

			GameObject eye = GameObject.FindWithTag("MainCamera");
			Camera.current = eye == null ? null : eye.GetComponent<Camera>();
			if (Camera.current != null)
				foreach (MonoBehaviour mb in Behaviours())
				{
					Renderer renderer = mb.GetComponent<Renderer>();
					if (renderer != null && renderer.enabled && mb.enabled && Live(mb)) mb.Call("OnWillRenderObject");
				}
			Camera.current = null;

			foreach (var d in doomed.ToArray())
				if (Time.time >= d.due) { doomed.Remove(d); DestroyNow(d.target); }

			// Scripts turned on in a scene's last frame still start before the scene ends.
			if (pendingScene == null) return;
			RunStarts();
			Load(pendingScene);
		}

		// Start, once, for each script that is on and active and has not started: before its first Update.
		static void RunStarts()
		{
			bool again = true;
			while (again)
			{
				again = false;
				foreach (MonoBehaviour mb in Behaviours())
				{
					if (mb.started || !mb.enabled || !Live(mb)) continue;
					Awake(mb);
					mb.started = true;
					mb.Call("Start");
					again = true;
				}
			}
		}

		// Ends the current scene's objects, has the host lay out the named one, then wakes its objects.
		public static void Load(string scene)
		{
			foreach (GameObject go in objects.ToArray()) DestroyNow(go);
			pendingScene = null;
			ActiveScene = scene;
			loading = true;
			try { SceneLoader?.Invoke(scene); }
			finally { loading = false; }
			foreach (GameObject go in Scene()) Awaken(go);
		}

		internal static void RequestScene(string scene)
		{
			pendingScene = scene;
		}

		internal static void Register(GameObject go)
		{
			objects.Add(go);
		}

		internal static void Added(Component component)
		{
			if (!loading && component is MonoBehaviour mb && !InPrefab(mb.gameObject) && mb.gameObject.activeInHierarchy) Awake(mb);
		}

		internal static void Awaken(GameObject go)
		{
			if (loading || InPrefab(go) || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour mb && !mb.destroyed) Awake(mb);
			foreach (Transform child in go.transform.children.ToArray()) Awaken(child.gameObject);
		}

		// Awake, once for each script.
		static void Awake(MonoBehaviour mb)
		{
			if (mb.awoken) return;
			mb.awoken = true;
			mb.Call("Awake");
		}

		internal static GameObject Find(Predicate<GameObject> match)
		{
			foreach (GameObject go in Scene())
				if (go.activeInHierarchy && match(go)) return go;
			return null;
		}

		internal static GameObject Clone(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = Copy(original, original.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Awaken(copy);
			return copy;
		}

		static GameObject Copy(GameObject original, string name)
		{
			GameObject copy = new GameObject(name);
			copy.tag = original.tag;
			copy.layer = original.layer;
			copy.active = original.activeSelf;
			copy.transform.localScale = original.transform.localScale;
			copy.transform.rotation = original.transform.rotation;
			foreach (Component c in original.components)
				if (!(c is Transform)) copy.components.Add(c.CloneFor(copy));
			foreach (Transform child in original.transform.children)
			{
				GameObject part = Copy(child.gameObject, child.gameObject.name);
				part.transform.SetParent(copy.transform);
				part.transform.localPosition = child.localPosition;
			}
			return copy;
		}

		internal static void Destroy(UnityEngine.Object target, float delay)
		{
			if (target != null) doomed.Add((target, Time.time + delay));
		}

		static void DestroyNow(UnityEngine.Object target)
		{
			if (target.destroyed) return;
			target.destroyed = true;
			if (target is GameObject go)
			{
				objects.Remove(go);
				foreach (Component c in go.components) c.destroyed = true;
				foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
			}
			else if (target is Component c)
			{
				c.gameObject.components.Remove(c);
			}
		}

		internal static void StartRoutine(MonoBehaviour owner, IEnumerator routine)
		{
			Advance(owner, routine);
		}

		// Runs the coroutine to its next yield and files it to wake after that yield.
		static void Advance(MonoBehaviour owner, IEnumerator routine)
		{
			try
			{
				if (!routine.MoveNext()) return;
			}
			catch (Exception e)
			{
				Print("Exception in coroutine of " + owner.GetType().Name + " on " + owner.gameObject.name + ": " + e.GetType().Name + ": " + e.Message);
				return;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			routines.Add((owner, routine, Time.time + (wait == null ? 0f : wait.seconds), Time.frameCount + 1));
		}

		internal static void Schedule(MonoBehaviour owner, string method, float delay)
		{
			invokes.Add((owner, method, Time.time + delay));
		}

		static bool InPrefab(GameObject go)
		{
			while (go.transform.parent != null) go = go.transform.parent.gameObject;
			return go.isPrefab;
		}

		static bool Dead(Component c)
		{
			return c.destroyed || c.gameObject.destroyed;
		}

		static bool Live(Component c)
		{
			return !Dead(c) && c.gameObject.activeInHierarchy;
		}

		static List<GameObject> Scene()
		{
			return objects.FindAll(go => !go.destroyed && !InPrefab(go));
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			foreach (GameObject go in Scene())
				foreach (Component c in go.components)
					if (c is MonoBehaviour mb) all.Add(mb);
			return all;
		}
	}
}

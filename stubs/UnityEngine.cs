// Stand-in for the Unity engine, not on this machine: only what the scripts, example and tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;
using N = System.Numerics.Vector3;
using UnityEngine.SceneManagement;

namespace UnityEngine {
public class Object
{
	public string name;
	internal bool destroyed;
	public static implicit operator bool (Object o) => o is not null && !o.destroyed;
	/// <summary>
	/// The object counts as gone at once here and stays in the scene list, while Unity destroys it
	/// at the end of the frame.
	/// </summary>
	public static void Destroy (Object o) => o.destroyed = true;
	public static void DontDestroyOnLoad (Object o) { } // no scene is ever unloaded
}

public class GameObject : Object
{
	public string tag;
	public bool activeSelf = true;
	public Transform transform = new ();
	internal List<Component> components = new ();
	public GameObject (string name) { this.name = name; Scene.objects.Add (this); }
	public void SetActive (bool value) => activeSelf = value;
	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	public static GameObject Find (string name) => Scene.objects.Find (o => o && o.activeSelf && o.name == name);
	/// <summary>
	/// A message that no component handles is ignored silently here, while Unity with its default
	/// options reports an error.
	/// </summary>
	public void SendMessage (string methodName, params object[] args) => components.ForEach (c => Scene.Call (c, methodName, args));

	public T AddComponent<T> () where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add (component);
		Scene.Call (component, "Awake");
		return component;
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.GetComponent<T> ();
}

public class MonoBehaviour : Component
{
	internal bool started;
	public static void print (object message) => Debug.Log (message);
	public void Invoke (string methodName, float time) => Scene.After (time, () => Scene.Call (this, methodName));

	// Runs to the first yield; a yielded WaitForSeconds resumes it that much later.
	public void StartCoroutine (IEnumerator routine)
	{
		// A yield of null ends the routine here, while Unity resumes it on the next frame.
		if (routine.MoveNext () && routine.Current is WaitForSeconds wait) Scene.After (wait.seconds, () => StartCoroutine (routine));
	}
}

public record WaitForSeconds (float seconds);

public class Transform
{
	public Vector3 position, eulerAngles;
	// Adds the angles: a turn about the local axis while only one axis is turned.
	public void Rotate (float x, float y, float z) => eulerAngles = new (eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
}

public struct Vector3
{
	public float x, y, z;
	public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public override string ToString () => $"({x:F1}, {y:F1}, {z:F1})";
	static N V (Vector3 v) => new (v.x, v.y, v.z);
	public static float Distance (Vector3 a, Vector3 b) => N.Distance (V (a), V (b));

	public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta)
	{
		float distance = Distance (current, target);
		var v = distance <= maxDistanceDelta ? V (target) : N.Lerp (V (current), V (target), maxDistanceDelta / distance);
		return new (v.X, v.Y, v.Z);
	}
}

public class Material : Object
{
	Dictionary<string, float> floats = new ();
	public void SetFloat (string name, float value) => floats[name] = value;
	public float GetFloat (string name) => floats.GetValueOrDefault (name);
}

public class MeshRenderer : Component { public Material[] materials; }
public class Collider : Component { }
public class Animator : Component { }
public class AudioSource : Component { public bool isPlaying; public void Play () => isPlaying = true; }
public static class RenderSettings { public static Material skybox; }
public static class Time { public static float time, deltaTime; }
public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
public static class Mathf { public static float Round (float f) => MathF.Round (f); public static int RoundToInt (float f) => (int) Round (f); }
}

namespace UnityEngine.SceneManagement {
// The one loaded scene and its GameObjects; Tick is the engine's frame.
public static class Scene
{
	internal static List<GameObject> objects = new ();
	static List<(float time, Action run)> pending = new ();
	internal static void After (float seconds, Action run) => pending.Add ((Time.time + seconds, run));
	internal static void Call (object target, string methodName, params object[] args) =>
		target.GetType ().GetMethod (methodName, Public | NonPublic | Instance)?.Invoke (target, args);
	static List<MonoBehaviour> Behaviours () => objects.Where (o => o && o.activeSelf).SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();

	public static void Tick (float deltaTime)
	{
		foreach (var behaviour in Behaviours ().Where (b => !b.started)) { behaviour.started = true; Call (behaviour, "Start"); }
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		foreach (var due in pending.Where (p => p.time <= Time.time).ToList ()) { pending.Remove (due); due.run (); }
		foreach (var behaviour in Behaviours ()) Call (behaviour, "Update");
	}
}
}

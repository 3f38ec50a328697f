// Stand-in for the Unity engine: what the scripts call, run frame by frame with no window.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
	public string name;
	public Vector3 position;
	public bool destroyed;
}
public record struct Vector3(float x, float y, float z);
public struct Quaternion
{
	public static Quaternion identity;
}
public record WaitForSeconds(float seconds);
public static class Random
{
	static System.Random random = new();
	public static int Range(int min, int max) => random.Next(min, max);
	public static float Range(float min, float max) => min + random.NextSingle() * (max - min);
}
public static class Time
{
	public static float deltaTime;
}
public class AudioSource
{
	public bool isPlaying;
	public void Play() => isPlaying = true;
}
public static class Application
{
	public static string loadedLevelName;
	public static bool isPlaying = true;
	public static void LoadLevel(string name) => loadedLevelName = name;
	public static void Quit() => isPlaying = false;
}
public enum KeyCode { None, Escape }
public static class Input
{
	public static KeyCode keyDown;
	/// <summary>
	/// Stays true every frame until reset, unlike Unity, which reports only the frame of the press.
	/// </summary>
	public static bool GetKeyDown(KeyCode key) => key == keyDown;
}
public class MonoBehaviour
{
	IEnumerator coroutine;
	float wait;
	bool started;

	// Awake and Start first; then Update, and the coroutine when its wait is over.
	public void Frame(float deltaTime)
	{
		if(!started)
		{
			started = true;
			Call("Awake");
			Call("Start");
		}
		Time.deltaTime = deltaTime;
		Call("Update");
		wait -= deltaTime;
		if(wait <= 0 && coroutine != null)
		{
			if(coroutine.MoveNext())
				wait = ((WaitForSeconds)coroutine.Current).seconds;
			else
				coroutine = null;
		}
	}

	void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
	public void StartCoroutine(IEnumerator routine) => coroutine = routine;
	public void StopCoroutine(IEnumerator routine) => coroutine = null;
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new() { name = original.name, position = position };
	public static void Destroy(GameObject obj) => obj.destroyed = true;
}

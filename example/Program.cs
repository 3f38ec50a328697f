// The start: an example doing Unity's part for the title and Game scenes.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		var title = new TitleManager { MusicSource = new AudioSource() };
		title.Frame(0.02f);
		// Holds one coroutine and replaces any other, unlike Unity, which runs several at once.
		title.LoadGame();
		Console.WriteLine("Music playing: " + title.MusicSource.isPlaying + "; level: " + Application.loadedLevelName);

		var spawner = new ObjectSpawner { PossibleObjects = new[] { new GameObject { name = "Rock" }, new GameObject { name = "Coin" } } };
		// 300 frames of 0.02 s simulate 6 seconds of play for the spawner.
		for(var i = 0; i < 300; i++)
			spawner.Frame(0.02f);
		foreach(var o in spawner.SpawnedObjects)
			Console.WriteLine(o.name + " at x " + o.position.x);

		// The stub's GetKeyDown compares with this field, so the next Update sees Escape; the test
		// expects Application.isPlaying to be false afterwards.
		Input.keyDown = KeyCode.Escape;
		title.Frame(0.02f);
	}
}

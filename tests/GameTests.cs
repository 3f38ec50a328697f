/*
 * Runs Program.Main with Music set to 0, which the PlayerPrefsX stub reads as false, then checks
 * the level, the Escape quit and the spawn positions, and that DestroyAllObjects empties the list
 * for good.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class GameTests
{
	[TestMethod]
	public void TitleAndGameRun()
	{
		System.Environment.SetEnvironmentVariable("Music", "0");
		Program.Main();
		Assert.IsFalse(GlobalSettings.Music);
		Assert.AreEqual("Game", Application.loadedLevelName);
		Assert.IsFalse(Application.isPlaying);

		var spawner = ObjectSpawner.Singleton;
		Assert.IsTrue(spawner.SpawnedObjects.Count > 0);
		foreach(var o in spawner.SpawnedObjects)
		{
			Assert.AreEqual(8f, o.position.y);
			CollectionAssert.Contains(new[] { -2f, 0f, 2f }, o.position.x);
		}

		var first = spawner.SpawnedObjects[0];
		spawner.DestroyAllObjects();
		Assert.AreEqual(0, spawner.SpawnedObjects.Count);
		// Two 5 s frames give any spawn wait time to run out.
		spawner.Frame(5f);
		spawner.Frame(5f);
		Assert.AreEqual(0, spawner.SpawnedObjects.Count);
		Assert.IsTrue(first.destroyed);
	}
}

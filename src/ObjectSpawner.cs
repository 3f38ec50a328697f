/*
 * Spawns random prefabs at the top of three lanes on a timer that slowly shortens, and records
 * every spawn so DestroyAllObjects can stop the loop and remove them all. Awake publishes the
 * instance as Singleton before Start launches the coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ObjectSpawner : MonoBehaviour
{
	public static ObjectSpawner Singleton;
	
	public GameObject[] PossibleObjects = new GameObject[0];
	
	public List<GameObject> SpawnedObjects = new List<GameObject>();

	public float MinimumSpawnTime = 0.5f;
	
	public float MaximumSpawnTime = 1f;

	public bool CanSpawnNewObjects = true;

	private IEnumerator spawnRoutine;

	private void Awake()
	{
		Singleton = this;
	}

	private void Start()
	{
		spawnRoutine = SpawnObjectsRoutine();
		StartCoroutine(spawnRoutine);
	}

	private void Update()
	{
		if(MaximumSpawnTime > 0.45f)
		{
			// Shrinks the wait by 0.01 per second, so from 1 it nears the 0.45 floor after about
			// 55 seconds.
			MaximumSpawnTime -= 0.01f * Time.deltaTime;
		}
	}

	private IEnumerator SpawnObjectsRoutine()
	{
		List<float> spawnPositions = new List<float>();
		while(CanSpawnNewObjects)
		{

			spawnPositions.Clear();
			yield return new WaitForSeconds(MaximumSpawnTime);

			if(!CanSpawnNewObjects)
				yield break;

			var amount = 1;

			var rnd = Random.Range(1,101);

			// Range(1,101) gives 1 to 100, so rolls 1 to 9 (about 9%) try two objects.
			if(rnd < 10)
			{
				amount = 2;
			}
		
			for(var i = 0; i < amount; i++)
			{
				yield return new WaitForSeconds(Random.Range(0, 0.1f));
				var random = Random.Range(-1, 2);

				// Lane is -1, 0 or 1; a repeated lane is skipped, so a double wave may spawn only
				// one.
				if(!spawnPositions.Contains(random))
				{
					spawnPositions.Add(random);
					SpawnObject(random * 2);	
				}
			}
		}
	}

	private void SpawnObject(float xPosition)
	{
		var obj = (GameObject)Instantiate(PossibleObjects[Random.Range(0, PossibleObjects.Length)], new Vector3(xPosition, 8f, 0f), Quaternion.identity);
	
		SpawnedObjects.Add(obj);
	}

	public void DestroyAllObjects()
	{
		if(spawnRoutine != null)
		{
			StopCoroutine(spawnRoutine);
		}
		foreach(var o in SpawnedObjects)
		{
			Destroy(o);
		}

		SpawnedObjects.Clear();
	}


}

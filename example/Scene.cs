/*
 * Builds one scene from script components and drives it from standard input. Load clears the
 * shared scene list and fills the static fields; Main then, for each input line, sets the stub
 * Input, advances the frame loop by a quarter second and prints the object count and level.
 */
using System;
using UnityEngine;

// Does the engine's part for one scene.
public static class Scene
{
	public static Camera main, env;
	public static GameObject sphere;
	public static void Load()
	{
		GameObject.scene.Clear();
		main = new GameObject().AddComponent<Camera>();
		main.gameObject.AddComponent<Depth>().m = new Material();
		env = new GameObject().AddComponent<Camera>();
		env.gameObject.AddComponent<enableDepthNormal>();
		sphere = new GameObject();
		env.gameObject.AddComponent<SetEnvTexture>().sphere_prefab = sphere;
		sphere.AddComponent<Renderer>().sharedMaterial = new Material();
		sphere.AddComponent<Rigidbody>();
		sphere.AddComponent<Die>().lifeTime = 2;
		var spawner = new GameObject().AddComponent<SpawnSpheres>();
		(spawner.spawnTick, spawner.spawnCount, spawner.sphere) = (0.5f, 3, sphere.transform);
		new GameObject().AddComponent<next>();
	}
	public static void Main()
	{
		Load();
		for (string line; (line = Console.ReadLine()) != null;)
		{
			Input.key = line;
			// Only the exact line "touch" counts as a touch; any other line gives zero.
			Input.touchCount = line == "touch" ? 1 : 0;
			GameObject.Step(0.25f);
			Console.WriteLine($"{GameObject.scene.Count} objects, level {Application.loadedLevel}");
		}
	}
}

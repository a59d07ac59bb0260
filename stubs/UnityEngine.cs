// A stand-in for the Unity engine: the members the scripts call and a frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	/// <summary>
	/// In this stub only a GameObject can be destroyed, since a component fails the cast, and
	/// removal waits for the end of a Step; Unity also destroys components.
	/// </summary>
	public static void Destroy(Object obj, float t = 0) => ((GameObject)obj).dieAt = GameObject.time + t;
	public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
	{
		var copy = new GameObject { components = (original as Component).gameObject.components.Select(c => (Component)c.MemberwiseClone()).ToList() };
		copy.components.ForEach(c => c.gameObject = copy);
		copy.transform.position = position;
		return copy.transform as T;
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
	public string invokeName;
	public float invokeAt = float.MaxValue, invokeRate;
	public void InvokeRepeating(string methodName, float time, float repeatRate) =>
		(invokeName, invokeAt, invokeRate) = (methodName, GameObject.time + time, repeatRate);
}

public class GameObject : Object
{
	public static List<GameObject> scene = new();
	public static float time;
	public string tag;
	public List<Component> components = new();
	public bool started;
	public float dieAt = float.MaxValue;
	public GameObject() { scene.Add(this); AddComponent<Transform>(); }
	public Transform transform => GetComponent<Transform>();
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public T AddComponent<T>() where T : Component, new()
	{
		var c = new T { gameObject = this };
		components.Add(c);
		return c;
	}
	public void SendMessage(string methodName, params object[] args)
	{
		foreach (var c in components)
			c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args);
	}
	public static void Step(float deltaTime)
	{
		time += deltaTime;
		foreach (var o in scene.ToList())
		{
			if (!o.started)
			{
				o.started = true;
				o.SendMessage("OnEnable");
				o.SendMessage("Start");
			}
			o.SendMessage("Update");
			foreach (var b in o.components.OfType<MonoBehaviour>().Where(b => b.invokeAt <= time))
			{
				b.invokeAt += b.invokeRate;
				o.SendMessage(b.invokeName);
			}
			// Here every object gets OnRenderImage each frame with null textures; Unity sends it
			// only to scripts on cameras, with real source and destination.
			o.SendMessage("OnRenderImage", null, null);
		}
		scene.RemoveAll(o => o.dieAt <= time);
	}
}

public class Transform : Component { public Vector3 position, localScale = new(1, 1, 1); }
public class Rigidbody : Component { public Vector3 velocity; }
public class Collider : Component { }
public class Renderer : Component { public Material sharedMaterial; }
public class Camera : Component { public DepthTextureMode depthTextureMode; public RenderTexture targetTexture; }
public enum DepthTextureMode { None, DepthNormals }

public class Material
{
	public Dictionary<string, RenderTexture> textures = new();
	public void SetTexture(string name, RenderTexture texture) => textures[name] = texture;
}

public class RenderTexture { public RenderTexture(int width, int height, int depth) { } public void Release() { } }

public static class Graphics
{
	public static Material lastBlit;
	public static void Blit(RenderTexture source, RenderTexture dest, Material mat) => lastBlit = mat;
}

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Quaternion { public static Quaternion identity; }
public static class Random { public static float value => System.Random.Shared.NextSingle(); }
public static class Screen { public static int width = 640, height = 480; }

public static class Input { public static int touchCount; public static string key; public static bool GetKeyDown(string name) => name == key; }
/// <summary>
/// LoadLevel only records the index in this stub; Unity also replaces the loaded scene.
/// </summary>
public static class Application { public static int loadedLevel; public static void LoadLevel(int index) => loadedLevel = index; }

public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
public class ExecuteInEditMode : Attribute { }

/*
 * Checks the scene built by Scene.Load against the stub frame loop. xUnit runs the constructor
 * before each test, so each test starts from a freshly loaded scene that has been stepped once by
 * one second. The tests then inspect cameras, materials, the object count, tag-based destruction
 * and the level.
 */
#:package xunit.v3@3.2.2
#:project ../Spheres.csproj
using UnityEngine;
using Xunit;

public class SceneTests
{
	public SceneTests()
	{
		Scene.Load();
		GameObject.Step(1);
	}

	[Fact]
	public void Depth()
	{
		Assert.Equal(DepthTextureMode.DepthNormals, Scene.main.depthTextureMode);
		Assert.Same(Scene.main.GetComponent<Depth>().m, Graphics.lastBlit);
	}

	[Fact]
	public void EnableDepthNormal() => Assert.Equal(DepthTextureMode.DepthNormals, Scene.env.depthTextureMode);

	[Fact]
	public void SetEnvTexture()
	{
		Assert.NotNull(Scene.env.targetTexture);
		Assert.Same(Scene.env.targetTexture, Scene.sphere.GetComponent<Renderer>().sharedMaterial.textures["_MainTexture"]);
	}

	[Fact]
	public void SpawnSpheres()
	{
		GameObject.Step(0.5f);
		Assert.Equal(8, GameObject.scene.Count);
	}

	[Theory]
	[InlineData("Finish", false)]
	[InlineData("Player", true)]
	public void Die(string tag, bool stays)
	{
		Assert.Equal(-1, Scene.sphere.GetComponent<Rigidbody>().velocity.y);
		Scene.sphere.SendMessage("OnTriggerEnter", new GameObject { tag = tag }.AddComponent<Collider>());
		// Step(0) does not advance time, but it still runs the RemoveAll. So an object destroyed
		// with no delay, where dieAt equals time, leaves the list here.
		GameObject.Step(0);
		Assert.Equal(stays, GameObject.scene.Contains(Scene.sphere));
	}

	[Fact]
	public void Next()
	{
		Input.key = "space";
		int level = Application.loadedLevel;
		GameObject.Step(0);
		Assert.Equal(level + 1, Application.loadedLevel);
	}
}

/*
 * Has the camera build a depth-and-normals texture, then draws every rendered frame through
 * material m.
 */
using UnityEngine;

[RequireComponent (typeof(Camera))]
[ExecuteInEditMode]
public class Depth : MonoBehaviour
{
	public Material m;

	void Start()
	{
		GetComponent<Camera>().depthTextureMode = DepthTextureMode.DepthNormals;
	}

	// Postprocess the image
	void OnRenderImage (RenderTexture source, RenderTexture destination)
	{
		// The shader of m decides the final image written to destination.
		Graphics.Blit (source, destination, m);
	}
}

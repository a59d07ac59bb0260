/*
 * On enabling, makes this object's camera also produce a depth-and-normals texture.
 */
using UnityEngine;

public class enableDepthNormal : MonoBehaviour {

    void OnEnable() {
        GetComponent<Camera>().depthTextureMode = DepthTextureMode.DepthNormals;
    }
}

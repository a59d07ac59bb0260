/*
 * At startup, points this object's camera at a new screen-sized render texture and shows that
 * texture on the sphere prefab's material.
 */
using UnityEngine;

public class SetEnvTexture : MonoBehaviour {
    public GameObject sphere_prefab;
    private Camera t_cam;

    // Use this for initialization
    void Start () 
    {
        t_cam = gameObject.GetComponent<Camera>();
        
        if (t_cam.targetTexture != null)
            t_cam.targetTexture.Release();
        
        RenderTexture texBuffer = new RenderTexture(Screen.width, Screen.height, 24);
        t_cam.targetTexture = texBuffer;
        
        // Editing sharedMaterial changes every renderer that uses this material, not just the
        // prefab.
        sphere_prefab.GetComponent<Renderer>().sharedMaterial.SetTexture("_MainTexture", texBuffer);
     }
     
    // Update is called once per frame
    void Update () 
    {
        
    }
}

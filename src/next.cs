using UnityEngine;

public class next : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Any touch loads the next scene.
        if(Input.touchCount > 0)
        {
            Application.LoadLevel(Application.loadedLevel + 1);
        }

        if(Input.GetKeyDown("space"))
        {
            Application.LoadLevel(Application.loadedLevel + 1);
        }
	}
}

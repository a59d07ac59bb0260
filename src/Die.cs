using UnityEngine;

public class Die : MonoBehaviour 
{

    public float lifeTime;

	// Use this for initialization
	void Start () 
    {
        // A lifeTime of zero removes the object at the end of this frame.
        Destroy(gameObject, lifeTime);
	}
	
	// Update is called once per frame
	void Update () 
    {
        // Speed grows by one unit per frame, so at 60 frames per second it gains 60 per second.
        GetComponent<Rigidbody>().velocity += new Vector3(0, -1, 0);
	}

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Finish")
        {
            Destroy(gameObject);
        }
    }
}

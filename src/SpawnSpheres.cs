/*
 * Spawns batches of randomly placed, randomly enlarged copies of a prefab near this object, on a
 * repeating timer started once.
 */
using UnityEngine;

public class SpawnSpheres : MonoBehaviour {

    public float spawnTick;
    public int spawnCount;
    public Transform sphere;

    void Start()
    {
        // The first batch comes after spawnTick seconds and then every spawnTick seconds; the
        // method is looked up by its name string, so renaming spawn would stop it silently.
        InvokeRepeating("spawn", spawnTick, spawnTick);
    }

	void FixedUpdate ()
    {
	    
	}

    void spawn()
    {
        for (int i = 0; i < spawnCount; i++)
        {
            // Random.value lies in [0,1], so each axis is offset by 0 to 5 units, placing clones
            // in a cube on the positive side of this object.
            Transform clone = Instantiate(sphere, new Vector3(gameObject.transform.position.x + Random.value * 5, transform.position.y + Random.value * 5, transform.position.z + Random.value * 5), Quaternion.identity);
            float scale = Random.value * 2f;
            // Grows all three axes by the same amount, from 0 to 2, so a prefab scale of 1 ends
            // between 1 and 3.
            clone.localScale += new Vector3(scale, scale, scale);
        }
    }
}

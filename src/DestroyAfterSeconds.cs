using UnityEngine;

public class DestroyAfterSeconds : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The object is destroyed 5 seconds after it is spawned.
        Destroy(this.gameObject, 5);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

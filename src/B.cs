/*
 * Moves this object left at vitesse units per second, every frame.
 */
using UnityEngine;

public partial class B : MonoBehaviour
{
    public float vitesse = 5f;
    void Update()
    {
        transform.Translate(Vector3.left * vitesse * Time.deltaTime);
    }
}

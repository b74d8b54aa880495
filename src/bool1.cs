/*
 * Does nothing; its per-frame update has an empty body.
 */
using UnityEngine;

public class bool1 : MonoBehaviour
{
    void Update()
    {
    }
}

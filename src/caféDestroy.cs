/*
 * On click, destroys the object this component is attached to.
 */
using UnityEngine;

public class caféDestroy : MonoBehaviour
{
    void OnMouseDown()
    {
        Destroy(this.gameObject);
    }
}

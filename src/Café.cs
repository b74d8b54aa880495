/*
 * On click, invokes whatever listeners are wired to the café event.
 */
using UnityEngine;
using UnityEngine.Events;

public partial class Café : MonoBehaviour
{
    public UnityEvent café;

    void OnMouseDown()
    {

        café.Invoke();
    }
}

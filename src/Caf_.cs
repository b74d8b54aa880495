using UnityEngine;

public partial class Café : MonoBehaviour
{

    void OnMouseDown()
    {

        // Every listener attached to café in the inspector runs on each click.
        café.Invoke();
    }
}

/*
 * Holding the right mouse button closes the view through Main.pastable.
 */
using UnityEngine;

public partial class ReturnBackTable : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pastable();
        }
    }
}

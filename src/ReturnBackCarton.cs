/*
 * Holding the right mouse button closes the view through Main.pasCarton.
 */
using UnityEngine;

public partial class ReturnBackCarton : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasCarton();
        }
    }
}

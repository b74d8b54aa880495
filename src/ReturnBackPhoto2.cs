/*
 * Holding the right mouse button closes the view through Main.pasPhoto2.
 */
using UnityEngine;

public partial class ReturnBackPhoto2 : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasPhoto2();
        }
    }
}

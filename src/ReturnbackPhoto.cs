/*
 * Holding the right mouse button closes the view through Main.pasphoto.
 */
using UnityEngine;

public partial class ReturnbackPhoto : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasphoto();
        }
    }
}

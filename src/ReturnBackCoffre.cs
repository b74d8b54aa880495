/*
 * Holding the right mouse button closes the view through Main.pascoffre.
 */
using UnityEngine;

public partial class ReturnBackCoffre : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pascoffre();
        }
    }
}

/*
 * Holding the right mouse button closes the view through Main.pasCartonClé.
 */
using UnityEngine;

public partial class ReturnBackCartonClé : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasCartonClé();
        }
    }
}

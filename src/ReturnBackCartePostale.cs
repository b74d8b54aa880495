/*
 * Holding the right mouse button closes the postcard view through Main.pasCartePostale.
 */
using UnityEngine;

public partial class ReturnBackCartePostale : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasCartePostale();
        }
    }
}

/*
 * Holding the right mouse button closes the view through Main.pasmeuble.
 */
using UnityEngine;

public partial class ReturnBackMeuble : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasmeuble();
        }
    }
}

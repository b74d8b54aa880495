/*
 * Holding the right mouse button closes the shelf view through Main.pasétagèreFermée.
 */
using UnityEngine;

public partial class ReturnBackArmoireFermée : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasétagèreFermée();
        }
    }
}

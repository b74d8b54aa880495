/*
 * Holding the right mouse button closes the view through Main.pasBureau.
 */
using UnityEngine;

public partial class ReturnBackBureau : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasBureau();
        }
    }
}

/*
 * Holding the right mouse button closes the view through Main.pasFenetre.
 */
using UnityEngine;

public partial class ReturnBackFenetre : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasFenetre();
        }
    }
}

/*
 * Holding the right mouse button closes the view through Main.pastablebasse.
 */
using UnityEngine;

public partial class ReturnBackTableBasse : MonoBehaviour
{
    public Main main;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pastablebasse();
        }
    }
}

/*
 * On click, opens the Carton close-up through Main.carton.
 */
using UnityEngine;

public partial class HUDCarton : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.carton();
    }
}

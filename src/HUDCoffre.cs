/*
 * On click, opens the Coffre close-up through Main.coffre.
 */
using UnityEngine;

public partial class HUDCoffre : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.coffre();
    }
}

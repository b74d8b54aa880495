/*
 * On click, opens the postcard close-up through Main.CartePostale.
 */
using UnityEngine;

public partial class HUDCartePostale : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.CartePostale();
    }
}

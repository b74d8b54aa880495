using UnityEngine;

public partial class HUDtable : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        // Opens the same postcard view as HUDCartePostale.
        main.CartePostale();
    }
}

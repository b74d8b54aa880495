using UnityEngine;

public partial class HUDtable : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the same postcard view as HUDCartePostale.
        main.CartePostale();
    }
}

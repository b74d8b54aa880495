using UnityEngine;

public partial class HUDCartePostale : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the postcard close-up.
        main.CartePostale();
    }
}

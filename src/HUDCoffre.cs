using UnityEngine;

public partial class HUDCoffre : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the chest close-up.
        main.coffre();
    }
}

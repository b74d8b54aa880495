using UnityEngine;

public partial class HUDétagèreOuverte : MonoBehaviour
{
    void OnMouseDown()
    {
        // Switches from the closed shelf to the open shelf.
        main.étagèreOuverte();
    }
}

using UnityEngine;

public partial class HUD : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the first photo close-up.
        main.photo();
    }
}

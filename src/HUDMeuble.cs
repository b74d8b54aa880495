using UnityEngine;

public partial class HUDMeuble : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the kitchen cabinet close-up.
        main.meuble();
    }
}

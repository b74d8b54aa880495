using UnityEngine;

public partial class HUDBureau : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the desk close-up.
        main.bureau();
    }
}

using UnityEngine;

public partial class HUDPhoto : MonoBehaviour
{
    void OnMouseDown()
    {
        // Switches from the first photo to the second.
        main.photo2();
    }
}

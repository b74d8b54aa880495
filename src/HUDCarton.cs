using UnityEngine;

public partial class HUDCarton : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the box close-up.
        main.carton();
    }
}

using UnityEngine;

public partial class HUDFenetre : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the window close-up.
        main.fenetre();
    }
}

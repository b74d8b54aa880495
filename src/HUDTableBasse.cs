using UnityEngine;

public partial class HUDTableBasse : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the coffee table close-up.
        main.tableBasse();
    }
}

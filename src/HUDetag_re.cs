using UnityEngine;

public partial class HUDetagère : MonoBehaviour
{
    void OnMouseDown()
    {
        // Opens the closed shelf close-up.
        main.étagèreFermée();
    }
}

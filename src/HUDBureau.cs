/*
 * On click, opens the Bureau close-up through Main.bureau.
 */
using UnityEngine;

public partial class HUDBureau : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.bureau();
    }
}

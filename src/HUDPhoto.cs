/*
 * On click, swaps in the second photo through Main.photo2.
 */
using UnityEngine;

public partial class HUDPhoto : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.photo2();
    }
}

/*
 * On click, opens the Photo close-up through Main.photo.
 */
using UnityEngine;

public partial class HUD : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.photo();
    }
}

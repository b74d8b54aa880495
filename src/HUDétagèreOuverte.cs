/*
 * On click, swaps in the open shelf through Main.étagèreOuverte.
 */
using UnityEngine;

public partial class HUDétagèreOuverte : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.étagèreOuverte();
    }
}

/*
 * On click, opens the closed shelf through Main.étagèreFermée.
 */
using UnityEngine;

public partial class HUDetagère : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.étagèreFermée();
    }
}

/*
 * On click, opens the TableBasse close-up through Main.tableBasse.
 */
using UnityEngine;

public partial class HUDTableBasse : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.tableBasse();
    }
}

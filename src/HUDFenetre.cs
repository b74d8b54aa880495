/*
 * On click, opens the Fenetre close-up through Main.fenetre.
 */
using UnityEngine;

public partial class HUDFenetre : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.fenetre();
    }
}

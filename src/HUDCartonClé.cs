/*
 * On click, shows the CartonClé view and unlocks Target's OuvrirCoffre chest.
 */
using UnityEngine;

public partial class HUDCartonClé : MonoBehaviour
{
    public Main main;
    public GameObject Target;
    void OnMouseDown()
    {
        main.cartonClé();
        Target.GetComponent<OuvrirCoffre>().openChest = true;
    }
}

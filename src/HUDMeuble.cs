/*
 * On click, opens the MeubleCuisine close-up through Main.meuble.
 */
using UnityEngine;

public partial class HUDMeuble : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        main.meuble();
    }
}

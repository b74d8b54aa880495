/*
 * On click, spawns the dialogue prefab while openChest is false, and opens the chest through Main
 * once HUDCartonClé has set it.
 */
using UnityEngine;

public partial class OuvrirCoffre : MonoBehaviour
{
    public Main main;
    public GameObject spawnDialogue;
    public bool openChest;
    void OnMouseDown()
    {
        if (!openChest)
        {
            Instantiate(spawnDialogue, new Vector2(37, -173), Quaternion.identity);
        }
        else if (openChest)
        {
            main.openchest();
        }
    }

}

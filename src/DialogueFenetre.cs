using UnityEngine;

public partial class DialogueFenetre : MonoBehaviour
{
    public GameObject character;
    public GameObject spawnDialogue;
    void OnMouseDown()
    {
        // Each click adds one memory, so repeated clicks add to the count more than once.
        Instantiate(spawnDialogue, new Vector2(37, -173), Quaternion.identity);
        character.GetComponent<Mouvement>().nombreSouvenirs++;
    }
}

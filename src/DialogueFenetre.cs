using UnityEngine;

public partial class DialogueFenetre : MonoBehaviour
{
    public GameObject character;
    public GameObject spawnDialogue;
    void OnMouseDown()
    {
        // The window holds one memory, counted on the first click of the game only.
        Instantiate(spawnDialogue, new Vector2(37, -173), Quaternion.identity);
        if (PlayerPrefs.GetInt("souvenirFenetre") == 0)
        {
            PlayerPrefs.SetInt("souvenirFenetre", 1);
            character.GetComponent<Mouvement>().nombreSouvenirs++;
        }
    }
}

/*
 * On click, loads Scene and saves the character's nombreSouvenirs to PlayerPrefs so the next
 * scene's movement script can read it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class clic : MonoBehaviour
{
    public string Scene;
    public GameObject character;
    void OnMouseDown()
    {
        SceneManager.LoadScene(Scene);
        PlayerPrefs.SetInt("nombreSouvenirs", character.GetComponent<Mouvement>().nombreSouvenirs);

    }
}

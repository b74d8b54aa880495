/*
 * On click, loads NextScene and sets goRoom1 to 1, which Mouvement2 reads at Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Flèches_Cuisine : MonoBehaviour
{
    public string NextScene;
    void OnMouseDown()
    {
        SceneManager.LoadScene(NextScene);
        PlayerPrefs.SetInt("goRoom1", 1);
    }
}

/*
 * On click, loads NextScene and sets goRoom2 to 1, which Mouvement2 reads at Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Flèches_Cave : MonoBehaviour
{
    public string NextScene;
    void OnMouseDown()
    {
        SceneManager.LoadScene(NextScene);
        PlayerPrefs.SetInt("goRoom2", 1);
    }
}

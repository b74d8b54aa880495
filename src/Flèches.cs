/*
 * On click, loads the scene whose name is held in NextScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Flèches : MonoBehaviour
{
    public string NextScene;
    void OnMouseDown()
    {
        SceneManager.LoadScene(NextScene);
    }
}

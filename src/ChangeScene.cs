/*
 * Loads the scene named by SceneBack while the right mouse button is held.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class ChangeScene : MonoBehaviour
{
    public string SceneBack;
    void Update()
    {
        if (Input.GetKey(KeyCode.Mouse1))
        {
            SceneManager.LoadScene(SceneBack);
        }
    }
}

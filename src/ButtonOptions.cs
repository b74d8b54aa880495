/*
 * Button handler that loads the Options scene and writes a log line.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonOptions : MonoBehaviour
{
    public void OPTIONS()
    {
        SceneManager.LoadScene("Options");
        Debug.Log("bite");
    }
}

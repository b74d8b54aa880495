/*
 * Button handler that loads the Menu scene when it is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonBackToMenu : MonoBehaviour
{
    public void BACK_TO_MENU()
    {
        SceneManager.LoadScene("Menu");
    }
}

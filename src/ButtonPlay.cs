using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonPlay : MonoBehaviour
{
    public void START_THE_GAME()
    {
        // The saved counters are reset here, so every new game starts with zero memories, the
        // window's memory still to find and both rooms locked.
        SceneManager.LoadScene("Intro");
        PlayerPrefs.SetInt("nombreSouvenirs", 0);
        PlayerPrefs.SetInt("souvenirFenetre", 0);
        PlayerPrefs.SetInt("goRoom1", 0);
        PlayerPrefs.SetInt("goRoom2", 0);
    }
}

/*
 * Button handler that loads the Credits scene when it is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonCredit : MonoBehaviour
{
    public void CREDITS()
    {
        SceneManager.LoadScene("Credits");
    }
}

/*
 * Button handler that quits the application; in the editor it does nothing.
 */
using UnityEngine;

public class ButtonExit : MonoBehaviour
{
    public void EXIT_THE_GAME()
    {
        Application.Quit();
    }
}

/*
 * Button handler that closes the second pause menu through Main.pasMenuPause2.
 */
using UnityEngine;

public partial class ButtonResume2 : MonoBehaviour
{
    public Main main;
    public void MENU_PAUSE()
    {
        main.pasMenuPause2();
    }
}

/*
 * Button handler that closes the fourth pause menu through Main.pasMenuPause4.
 */
using UnityEngine;

public partial class ButtonResume4 : MonoBehaviour
{
    public Main main;
    public void MENU_PAUSE()
    {
        main.pasMenuPause4();
    }
}

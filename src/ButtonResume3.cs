/*
 * Button handler that closes the third pause menu through Main.pasMenuPause3.
 */
using UnityEngine;

public partial class ButtonResume3 : MonoBehaviour
{
    public Main main;
    public void MENU_PAUSE()
    {
        main.pasMenuPause3();
    }
}

/*
 * Button handler that closes the first pause menu through Main.pasMenuPause.
 */
using UnityEngine;

public partial class ButtonResume : MonoBehaviour
{
    public Main main;
    public void MENU_PAUSE()
    {
        main.pasMenuPause();
    }
}

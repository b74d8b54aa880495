using UnityEngine;

public partial class ReturnBackArmoireOuverte : MonoBehaviour
{
    public Main main;
    void Update()
    {
        // Releasing the right button goes back to the closed shelf, not to the room.
        if (Input.GetKeyUp(KeyCode.Mouse1))
        {
            main.pasétagèreOuverte();
        }
    }
}

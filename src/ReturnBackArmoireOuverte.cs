using UnityEngine;

public partial class ReturnBackArmoireOuverte : MonoBehaviour
{
    public Main main;
    void Update()
    {
        // Right-click goes back to the closed shelf, not to the room.
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasétagèreOuverte();
        }
    }
}

using UnityEngine;

public partial class ReturnBackOpenChest : MonoBehaviour
{
    public Main main;
    void Update()
    {
        // Right-click goes back to the closed chest view.
        if (Input.GetKey(KeyCode.Mouse1))
        {
            main.pasOpenChest();
        }
    }
}

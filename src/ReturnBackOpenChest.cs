using UnityEngine;

public partial class ReturnBackOpenChest : MonoBehaviour
{
    public Main main;
    void Update()
    {
        // Releasing the right button goes back to the closed chest view, so that view's own
        // handler does not see the same click still held.
        if (Input.GetKeyUp(KeyCode.Mouse1))
        {
            main.pasOpenChest();
        }
    }
}

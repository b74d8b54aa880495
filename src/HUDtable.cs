using UnityEngine;

public partial class HUDtable : MonoBehaviour
{
    public Main main;
    void OnMouseDown()
    {
        // Opens the dining table close-up.
        main.table();
    }
}

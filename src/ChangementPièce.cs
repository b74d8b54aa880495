/*
 * Shows the Flèches arrow while the character is within 2 units of this object, and never hides it
 * itself.
 */
using UnityEngine;

public partial class ChangementPièce : MonoBehaviour
{
    public Main main;
    public GameObject character;
    float distance;
    void Update()
    {
        distance = Vector2.Distance(transform.position, character.transform.position);
        if (distance <= 2)
        {
            main.Fleches();
        }
    }
}

/*
 * Each frame, tints this object's sprite grey while the cursor is within one world unit of it on
 * both axes, otherwise black.
 */
using UnityEngine;

public class hover : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Vector2 mousePosition = Input.mousePosition;
        // The Vector2 drops z, so the screen point is converted at depth 0.
        mousePosition = Camera.main.ScreenToWorldPoint(mousePosition);
        // Reset first so the sprite returns to black once the cursor leaves.
        this.gameObject.GetComponent<SpriteRenderer>().color = Color.black;
        // Strict bounds: with the object at (3,0), a cursor at (3.5,0.9) turns it grey, but one at
        // (4,0) does not.
        if (mousePosition.x > transform.position.x - 1) 
        {
            if (mousePosition.x < transform.position.x + 1)
            {
                if (mousePosition.y > transform.position.y - 1)
                {
                    if (mousePosition.y < transform.position.y + 1)
                    {
                        this.gameObject.GetComponent<SpriteRenderer>().color = Color.grey;
                    }
                }
            }
        }
    }
}

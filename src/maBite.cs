/*
 * Moves right at one unit a second and loads the Menu scene once x passes 10.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class maBite : MonoBehaviour
{
    void Update()
    {
        transform.Translate(Vector3.right * Time.deltaTime);
        if (transform.position.x > 10)
        {
            SceneManager.LoadScene("Menu");
        }
    }
}

/*
 * Moves right at vitesse units a second and loads Scene at x 15, which takes 15 seconds from x 0
 * at the default vitesse of 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Déplacement : MonoBehaviour
{
    public float vitesse = 1f;
    public string Scene;
    void Update()
    {
        transform.Translate(Vector3.right * vitesse * Time.deltaTime);
        if (transform.position.x >= 15)
        {
            SceneManager.LoadScene(Scene);
        }
    }
}

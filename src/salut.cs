/*
 * Moves down at vitesse units a second and loads the Salon scene once y reaches -20.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class salut : MonoBehaviour
{
    public float vitesse = 1f;
    void Update()
    {
        transform.Translate(Vector3.down * vitesse * Time.deltaTime);
        if (transform.position.y <= -20)
        {
            SceneManager.LoadScene("Salon");
        }
    }
}

/*
 * Scrolls this object right at vitesse units per second and loads the PostIntro scene once its x
 * reaches 1300.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class DéfilementTexte : MonoBehaviour
{
    public float vitesse;
    public string PostIntro;
    void Update()
    {
        transform.Translate(Vector3.right * vitesse * Time.deltaTime);
        if (transform.position.x >= 1300){
            SceneManager.LoadScene(PostIntro);
        }
    }
}

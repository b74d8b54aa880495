/*
 * Moves right at vitesse units a second and loads Scene once x reaches 85, about 21 seconds from x
 * 0 at the default of 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class UAREMINE : MonoBehaviour
{
    public float vitesse = 4f;
    public string Scene;
    void Update()
    {
        
        transform.Translate(Vector3.right * vitesse * Time.deltaTime);
        if (transform.position.x >= 85)
        {
            SceneManager.LoadScene(Scene);
        }
    }
}

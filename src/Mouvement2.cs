/*
 * Same movement, animation and pause logic as Mouvement, with bounds of plus or minus 8.2 and the
 * second pause menu. It also copies goRoom1 and goRoom2 from PlayerPrefs at Start, and
 * Flèches_Chambre reads them from this component to decide whether its door opens. Four x zones
 * each drive one arrow, shown inside its zone and hidden outside it on every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Mouvement2 : MonoBehaviour
{
    public float vitesse;
    public Main main;
    public bool isPlaying = true;
    bool isMoving;
    public int nombreSouvenirs;
    Animator anim;
    /// <summary>
    /// Read only at Start, so a flag written by Flèches_Cuisine or Flèches_Cave counts here only
    /// after this scene loads again; ButtonPlay resets both to 0.
    /// </summary>
    public int goRoom1;
    public int goRoom2;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        nombreSouvenirs = PlayerPrefs.GetInt("nombreSouvenirs");
        goRoom1 = PlayerPrefs.GetInt("goRoom1");
        goRoom2 = PlayerPrefs.GetInt("goRoom2");
    }

    // Update is called once per frame
    void Update()
    {
        if (isPlaying)
        {
            
            isMoving = false;
            if (Input.GetKey(KeyCode.D))
            {
                if (transform.position.x <= 8.2f)
                {
                    transform.Translate(Vector3.right * vitesse * Time.deltaTime);
                    anim.SetBool("Walk",true);
                    GetComponent<SpriteRenderer>().flipX = false;
                    isMoving = true;
                }
            }

            if (Input.GetKey(KeyCode.A))
            {
                if (transform.position.x >= -8.2f)
                {
                    transform.Translate(Vector3.left * vitesse * Time.deltaTime);
                    anim.SetBool("Walk",true);
                    GetComponent<SpriteRenderer>().flipX = true;
                    isMoving = true;
                }
            }

            if (Input.GetKey(KeyCode.Escape))
            {
                // The rest of this frame still runs; from the next frame nothing happens until
                // pasMenuPause2 sets isPlaying back.
                isPlaying = false;
                main.MenuPause2();
            }
        
            // Gestion animation //
            if (isMoving == false)
            {
                anim.SetBool("Idle", true);
                anim.SetBool("Walk", false);
            }
            else if (isMoving)
            {
                anim.SetBool("Walk", true);
                anim.SetBool("Idle",false);
            }
            
            // The zones -8 to -6.5, 1.5 to 3, 4.5 to 6 and 6.5 to 8 do not overlap, so at most one
            // arrow shows: at x 5 only Flèches4 is on.
            if (transform.position.x >= -8 && transform.position.x <= -6.5f)
            {
                main.Fleches();
            }
            else
            {
                main.pasFleches();
            }

            if (transform.position.x <= 8 && transform.position.x >= 6.5f)
            {
                main.Fleches2();
            }
            else
            {
                main.PasFleches2();
            }

            if (transform.position.x >= 1.5f && transform.position.x <= 3f)
            {
                main.Fleches3();
            }
            else main.PasFleches3();
            
            if (transform.position.x >= 4.5f && transform.position.x <= 6f)
            {
                main.Fleches4();
            }
            else main.pasFleches4();
        }
    }
}

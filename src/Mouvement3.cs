/*
 * Same movement, animation and pause logic as Mouvement, using the third pause menu, a right bound
 * of 7 and a left bound of -7.75. The Flèches arrow shows while x is between -7.75 and -6, at the
 * left end of the walkable range.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Mouvement3 : MonoBehaviour
{
    public float vitesse;
    public Main main;
    public bool isPlaying = true;
    bool isMoving;
    public int nombreSouvenirs;
    Animator anim;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        nombreSouvenirs = PlayerPrefs.GetInt("nombreSouvenirs");
    }

    // Update is called once per frame
    void Update()
    {
        if (isPlaying)
        {
            
            isMoving = false;
            // With D and A both held, both steps run and cancel out, yet isMoving is true and
            // flipX ends true, so the player walks in place facing left.
            if (Input.GetKey(KeyCode.D))
            {
                if (transform.position.x <= 7f)
                {
                    transform.Translate(Vector3.right * vitesse * Time.deltaTime);
                    anim.SetBool("Walk",true);
                    GetComponent<SpriteRenderer>().flipX = false;
                    isMoving = true;
                }
            }

            if (Input.GetKey(KeyCode.A))
            {
                if (transform.position.x >= -7.75f)
                {
                    transform.Translate(Vector3.left * vitesse * Time.deltaTime);
                    anim.SetBool("Walk",true);
                    GetComponent<SpriteRenderer>().flipX = true;
                    isMoving = true;
                }
            }

            if (Input.GetKey(KeyCode.Escape))
            {
                isPlaying = false;
                main.MenuPause3();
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
            
            // At x -7 the arrow shows; at -5.9 pasFleches hides it again on the same frame the
            // player leaves the zone.
            if (transform.position.x >= -7.75f && transform.position.x <= -6f)
            {
                main.Fleches();
            }
            else main.pasFleches();
        }
    }
}

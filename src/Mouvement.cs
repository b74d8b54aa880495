/*
 * Moves the player along x with D and A inside fixed bounds, sets the Walk and Idle animator
 * flags, opens the first pause menu on Escape and shows Flèches while x is between 6 and 7.9.
 * Everything runs only while isPlaying is true. nombreSouvenirs is loaded from PlayerPrefs at
 * Start, raised by DialogueFenetre and saved back by clic before the next scene loads.
 */
using UnityEngine;

public partial class Mouvement : MonoBehaviour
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
            if (Input.GetKey(KeyCode.D))
            {
                // The bound is checked before moving, so one step can pass it: from x 7.7 with
                // vitesse 5 and a 0.02 s frame, the player ends at 7.8.
                if (transform.position.x <= 7.75f)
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
                main.MenuPause();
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
            
            if (transform.position.x >= 6 && transform.position.x <= 7.9f)
            {
                main.Fleches();
            }
            else main.pasFleches();
        }
    }
}

/*
 * Same movement, animation and pause logic as Mouvement, using the fourth pause menu, with bounds
 * of 7.9 on the right and -6.9 on the left. Unlike the other rooms, the Flèches arrow shows in the
 * middle, while x is between -1.5 and 1.6.
 */
using UnityEngine;

public partial class Mouvement4 : MonoBehaviour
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
            // Reset every frame; holding D at x 8 then moves nothing and leaves it false, so Idle
            // plays.
            isMoving = false;
            // The bounds differ per side, so the walkable range is off-centre: 14.8 units from
            // -6.9 to 7.9, before any one-step overrun.
            if (Input.GetKey(KeyCode.D))
            {
                if (transform.position.x <= 7.9f)
                {
                    transform.Translate(Vector3.right * vitesse * Time.deltaTime);
                    anim.SetBool("Walk",true);
                    GetComponent<SpriteRenderer>().flipX = false;
                    isMoving = true;
                }
            }

            if (Input.GetKey(KeyCode.A))
            {
                if (transform.position.x >= -6.9f)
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
                main.MenuPause4();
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
            
            if (transform.position.x >= -1.5f && transform.position.x <= 1.6f)
            {
                main.Fleches();
            }
            else main.pasFleches();
            
        }
    }
}

/*
 * On click, opens NextScene only when both goRoom flags on Target's Mouvement2 are 1; otherwise it
 * spawns the dialogue prefab at a fixed spot.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Flèches_Chambre : MonoBehaviour
{
    public string NextScene;
    public GameObject spawnDialogue;
    public GameObject Target;
    void OnMouseDown()
    {
        if (Target.GetComponent<Mouvement2>().goRoom1 == 1 && Target.GetComponent<Mouvement2>().goRoom2 == 1)
        {
            
            SceneManager.LoadScene(NextScene);
        }
        else
        {
            Instantiate(spawnDialogue, new Vector2(37, -173), Quaternion.identity);
        }
    }
}

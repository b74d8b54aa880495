/*
 * Switches the scene's rooms, close-up views, arrows and pause menus on and off for the click, key
 * and movement scripts. Most views come in pairs: the plain method shows a close-up and hides the
 * room and Characters, and the pas-prefixed method undoes it. Each pause method hides Characters
 * and shows a menu; its pas counterpart hides the menu, shows Characters and sets isPlaying back
 * on the matching movement component, which that component cleared on Escape. The arrow methods
 * are called every frame by position checks, so arrow visibility follows the player.
 */
using UnityEngine;

public partial class Main : MonoBehaviour
{
    public GameObject ArmoireFermée;
    public GameObject ArmoireOuverte;
    public GameObject Bureau;
    public GameObject Carton;
    public GameObject CartonClé;
    public GameObject Cave;
    public GameObject Character;
    /// <summary>
    /// Hidden whenever a close-up or pause menu opens and shown again when it closes; Character is
    /// used only to reach its movement components.
    /// </summary>
    public GameObject Characters;
    public GameObject Coffre;
    public GameObject Cuisine;
    public GameObject EtagèreSalon;
    public GameObject FLèches2;
    public GameObject FLèches3;
    public GameObject Fenetre;
    public GameObject FenetreSalon;
    public GameObject Flèches;
    public GameObject Flèches4;
    public GameObject MeubleCuisine;
    public GameObject OpenChest;
    public GameObject Photo;
    public GameObject Photo2;
    public GameObject SalleAManger;
    public GameObject Salon;
    public GameObject TV;
    public GameObject TableAManger;
    public GameObject TableBasse;
    public GameObject Urne;
    public GameObject cartePostale;
    /// <summary>
    /// pauseMenu to pauseMenu4 pair with Mouvement to Mouvement4 in order, through MenuPause to
    /// MenuPause4 and their pas methods.
    /// </summary>
    public GameObject pauseMenu;
    public GameObject pauseMenu2;
    public GameObject pauseMenu3;
    public GameObject pauseMenu4;
    public GameObject tableBasse2;

    /// <summary>
    /// Empty: every change here comes from calls made by other scripts.
    /// </summary>
    void Update()
    {
        
    }

    public void MenuPause()
    {
        pauseMenu.SetActive(true);
        Characters.SetActive(false);
    }

    /// <summary>
    /// Reached from ButtonResume. Setting isPlaying is needed because Mouvement cleared it on
    /// Escape; without it the player stays frozen once the menu is gone.
    /// </summary>
    public void pasMenuPause()
    {
        pauseMenu.SetActive(false);
        Character.GetComponent<Mouvement>().isPlaying = true;
    Characters.SetActive(true);
    }
    
    
    public void MenuPause2()
    {
        pauseMenu2.SetActive(true);
        Characters.SetActive(false);
    }

    public void pasMenuPause2()
    {
        pauseMenu2.SetActive(false);
        Character.GetComponent<Mouvement2>().isPlaying = true;
        Characters.SetActive(true);
    }

    public void MenuPause3()
    {
        pauseMenu3.SetActive(true);
        Characters.SetActive(false);
    }

    public void pasMenuPause3()
    {
        pauseMenu3.SetActive(false);
        Character.GetComponent<Mouvement3>().isPlaying = true;
        Characters.SetActive(true);
    }
    
    public void MenuPause4()
    {
        pauseMenu4.SetActive(true);
        Characters.SetActive(false);
    }

    public void pasMenuPause4()
    {
        pauseMenu4.SetActive(false);
        Character.GetComponent<Mouvement4>().isPlaying = true;
        Characters.SetActive(true);
    }


    /// <summary>
    /// Activating an object that is already active changes nothing, so callers can invoke this and
    /// pasFleches every frame.
    /// </summary>
    public void Fleches()

    {
        Flèches.SetActive(true);
    }
        
    public void pasFleches()

    {
        Flèches.SetActive(false);
    }
     public void Fleches2()

     {
         FLèches2.SetActive(true);
     }
        
     public void PasFleches2()

     {
         FLèches2.SetActive(false);
     }
        
    public void Fleches3()

    {
        FLèches3.SetActive(true);
    }
        
    public void PasFleches3()

    {
        FLèches3.SetActive(false);
    }
    
    public void Fleches4()

    {
        Flèches4.SetActive(true);
    }
        
    public void pasFleches4()

    {
        Flèches4.SetActive(false);
    }

    public void photo()
    {
        Photo.SetActive(true);
        Characters.SetActive(false);
        Salon.SetActive(false);
        EtagèreSalon.SetActive(false);
        tableBasse2.SetActive(false);
        FenetreSalon.SetActive(false);
        Urne.SetActive(false);
        TV.SetActive(false);
    }

    /// <summary>
    /// Besides restoring the living room, this also hides TableBasse and both Armoire views, so it
    /// closes any of them left open.
    /// </summary>
    public void pasphoto()
    {
        Photo.SetActive(false);
        Characters.SetActive(true);
        Salon.SetActive(true);
        EtagèreSalon.SetActive(true);
        tableBasse2.SetActive(true);
        TableBasse.SetActive(false);
        FenetreSalon.SetActive(true);
        Urne.SetActive(true);
        TV.SetActive(true);
        ArmoireFermée.SetActive(false);
        ArmoireOuverte.SetActive(false);
    }
    /// <summary>
    /// Swaps the first photo view for the second; it relies on photo having already hidden the room
    /// and Characters.
    /// </summary>
    public void photo2()
    {
        Photo.SetActive(false);
        Photo2.SetActive(true);
    }

    /// <summary>
    /// Closes both photo views and restores the room in one step, so the player does not pass back
    /// through the first photo.
    /// </summary>
    public void pasPhoto2()
    {
        Photo.SetActive(false);
        Photo2.SetActive(false);
        Characters.SetActive(true);
        Salon.SetActive(true);
        EtagèreSalon.SetActive(true);
        tableBasse2.SetActive(true);
        FenetreSalon.SetActive(true);
        Urne.SetActive(true);
        TV.SetActive(true);
    }
    
    public void étagèreFermée()
    {
        ArmoireFermée.SetActive(true);
        Characters.SetActive(false);
        Salon.SetActive(false);
    }
    
    public void pasétagèreFermée()
    {
        ArmoireFermée.SetActive(false);
        Characters.SetActive(true);
        Salon.SetActive(true);
    }
    
    /// <summary>
    /// Swaps the closed shelf view for the open one; pasétagèreOuverte swaps back, and only
    /// pasétagèreFermée brings the room back.
    /// </summary>
    public void étagèreOuverte()
    {
        ArmoireFermée.SetActive(false);
        ArmoireOuverte.SetActive(true);
    }
    
    public void pasétagèreOuverte()
    {
        ArmoireOuverte.SetActive(false);
        ArmoireFermée.SetActive(true);
    }
    public void tableBasse()
    {
        TableBasse.SetActive(true);
        Characters.SetActive(false);
        Salon.SetActive(false);
    }

    public void pastablebasse()
    {
        TableBasse.SetActive(false);
        Characters.SetActive(true);
      Salon.SetActive(true);
    }
    
    /// <summary>
    /// The dining-room views (table, CartePostale, bureau) each hide SalleAManger and Characters,
    /// and their pas methods show both again.
    /// </summary>
    public void table()
    {
        TableAManger.SetActive(true);
        Characters.SetActive(false);
        SalleAManger.SetActive(false);
    }

    public void pastable()
    {
        TableAManger.SetActive(false);
        Characters.SetActive(true);
        SalleAManger.SetActive(true);
    }
    
    public void CartePostale()
    {
        cartePostale.SetActive(true);
        Characters.SetActive(false);
        SalleAManger.SetActive(false);
    }

    public void pasCartePostale()
    {
        cartePostale.SetActive(false);
        Characters.SetActive(true);
        SalleAManger.SetActive(true);
    }
    
    public void bureau()
    {
        Bureau.SetActive(true);
        Characters.SetActive(false);
        SalleAManger.SetActive(false);
    }

    public void pasBureau()
    {
        Bureau.SetActive(false);
        Characters.SetActive(true);
        SalleAManger.SetActive(true);
    }
    
    /// <summary>
    /// The kitchen views fenetre and meuble hide Cuisine in the same way.
    /// </summary>
    public void fenetre()
    {
        Fenetre.SetActive(true);
        Characters.SetActive(false);
        Cuisine.SetActive(false);
    }

    public void pasFenetre()
    {
        Fenetre.SetActive(false);
        Characters.SetActive(true);
        Cuisine.SetActive(true);
    }
    
    public void meuble()
    {
        MeubleCuisine.SetActive(true);
        Characters.SetActive(false);
        Cuisine.SetActive(false);
    }

    public void pasmeuble()
    {
        MeubleCuisine.SetActive(false);
        Characters.SetActive(true);
        Cuisine.SetActive(true);
    }
    
    /// <summary>
    /// Opens the chest view and hides Cave; openchest can follow only after HUDCartonClé has set
    /// OuvrirCoffre's openChest flag.
    /// </summary>
    public void coffre()
    {
        Coffre.SetActive(true);
        Characters.SetActive(false);
        Cave.SetActive(false);
    }

    public void pascoffre()
    {
        Coffre.SetActive(false);
        Characters.SetActive(true);
        Cave.SetActive(true);
    }
    
    /// <summary>
    /// Replaces the closed chest with the open one and hides Flèches; pasOpenChest undoes both and
    /// returns to the closed chest, not to Cave.
    /// </summary>
    public void openchest()
    {
        OpenChest.SetActive(true);
        Coffre.SetActive(false);
        Flèches.SetActive(false);
    }

    public void pasOpenChest()
    {
        OpenChest.SetActive(false);
        Coffre.SetActive(true);
        Flèches.SetActive(true);
    }
    
    public void carton()
    {
        Carton.SetActive(true);
        Cave.SetActive(false);
        Characters.SetActive(false);
    }
    
    
    public void pasCarton()
    {
        Carton.SetActive(false);
        Cave.SetActive(true);
        Characters.SetActive(true);
    }
    
    /// <summary>
    /// Swaps the box view for the key view; Cave and Characters stay hidden from carton, so
    /// pasCartonClé restores them itself.
    /// </summary>
    public void cartonClé()
    {
        Carton.SetActive(false);
        CartonClé.SetActive(true);
    }

    public void pasCartonClé()
    {
        CartonClé.SetActive(false);
        Cave.SetActive(true);
        Characters.SetActive(true);
    }
}

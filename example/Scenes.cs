// The example's scenes: each scene's objects made in code, wired as the editor would have set them.
// Where the editor nests objects, one object serves (the character is also Characters, a pause
// menu is also its Resume button).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Each builder runs on the object list that Game.Load has just emptied, so every object it
    /// makes joins the new scene.
    /// </summary>
    public static class Scenes
    {
        /// <summary>
        /// The walking speed every room's character gets, in units per second; half a second of
        /// walking moves it 2 units.
        /// </summary>
        public const float Speed = 4;

        /// <summary>
        /// Keyed by the names that Game.Load and SceneManager.LoadScene requests use; a scene name
        /// must be here to be loadable.
        /// </summary>
        public static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>
        {
            ["Menu"] = Menu, ["Options"] = Options, ["Credits"] = Credits, ["Intro"] = Intro,
            ["Cinematique1"] = Cinematique1, ["Cinematique2"] = Cinematique2, ["Cinematique3"] = Cinematique3,
            ["Salon"] = Salon, ["SalleAManger"] = SalleAManger, ["Cuisine"] = Cuisine, ["Cave"] = Cave,
            ["Chambre"] = Chambre,
        };

        static void Menu()
        {
            Button("Play", 2, o => o.AddComponent<ButtonPlay>().START_THE_GAME);
            Button("Options", 0.5f, o => o.AddComponent<ButtonOptions>().OPTIONS);
            Button("Credits", -1, o => o.AddComponent<ButtonCredit>().CREDITS);
            Button("Exit", -2.5f, o => o.AddComponent<ButtonExit>().EXIT_THE_GAME);
            // At this point the scene holds just the four buttons, so each of them, and nothing
            // else, gets a SpriteRenderer and hover; an object made before this loop would get
            // them too.
            foreach (var button in SceneManager.objects)
            {
                button.AddComponent<SpriteRenderer>();
                button.AddComponent<hover>();
            }
        }

        /// <summary>
        /// The scene is only a Back button at y -3; Credits reuses it for its own way back.
        /// </summary>
        static void Options() => Button("Back", -3, o => o.AddComponent<ButtonBackToMenu>().BACK_TO_MENU);

        static void Credits()
        {
            New("Texte", 0, 0, true, typeof(maBite));
            Options();
        }

        static void Intro()
        {
            // The scrolling text gets speed 100 and the name of the scene it leads to when done.
            var texte = New("Texte", 0, 0, true).AddComponent<DéfilementTexte>();
            texte.vitesse = 100;
            texte.PostIntro = "Cinematique1";
        }

        static void Cinematique1()
        {
            // Each cutscene's character carries the name of the next scene in the chain
            // Cinematique1, Cinematique2, Cinematique3.
            New("Personnage", 0, -2, true).AddComponent<Déplacement>().Scene = "Cinematique2";
            New("Nuage", 5, 3, true, typeof(B));
        }

        static void Cinematique2() => New("Personnage", 0, -2, true).AddComponent<UAREMINE>().Scene = "Cinematique3";

        static void Cinematique3() => New("Personnage", 0, 0, true, typeof(salut));

        static void Salon()
        {
            // Room comes first, so the Main and the character exist before the scripts that point
            // at them. The Resume button starts hidden as this room's pause menu, and the close-up
            // views made inactive below stay hidden until a script shows them.
            var main = Room();
            main.Character.AddComponent<Mouvement>().vitesse = Speed;
            main.pauseMenu = Button("Resume", 0, o => o.AddComponent<ButtonResume>().MENU_PAUSE, false);
            // In this room the exit arrows use clic, which needs the character to judge nearness
            // and the scene to load.
            var clic = main.Flèches.AddComponent<clic>();
            clic.Scene = "SalleAManger";
            clic.character = main.Character;
            main.Salon = New("Salon", 0, 0, true);
            New("HUD", -2, 2, true, typeof(HUD));
            main.EtagèreSalon = New("EtagèreSalon", -5, 0, true, typeof(HUDetagère));
            main.tableBasse2 = New("tableBasse2", 2, -3, true, typeof(HUDTableBasse));
            main.FenetreSalon = New("FenetreSalon", 4, 1, true);
            var fenetre = main.FenetreSalon.AddComponent<DialogueFenetre>();
            fenetre.character = main.Character;
            // Each call to Dialogue makes a separate prefab that is kept out of the scene list.
            fenetre.spawnDialogue = Dialogue();
            main.Urne = New("Urne", -3, -1, true);
            main.TV = New("TV", 0, -1, true);
            main.Photo = New("Photo", 0, 0, false, typeof(HUDPhoto), typeof(ReturnbackPhoto));
            main.Photo2 = New("Photo2", 0, 0, false, typeof(ReturnBackPhoto2));
            main.ArmoireFermée = New("ArmoireFermée", 0, 0, false, typeof(HUDétagèreOuverte), typeof(ReturnBackArmoireFermée));
            main.ArmoireOuverte = New("ArmoireOuverte", 0, 0, false, typeof(ReturnBackArmoireOuverte));
            main.TableBasse = New("TableBasse", 0, 0, false, typeof(ReturnBackTableBasse));
            // Wire runs last, so only scripts added above get main; a script added after it would
            // keep main unset.
            Wire(main);
        }

        static void SalleAManger()
        {
            var main = Room();
            main.Character.AddComponent<Mouvement2>().vitesse = Speed;
            main.pauseMenu2 = Button("Resume", 0, o => o.AddComponent<ButtonResume2>().MENU_PAUSE, false);
            main.SalleAManger = New("SalleAManger", 0, 0, true);
            // Here the arrow from Room is moved to the left edge, leading back to Salon, while
            // three more arrows at x 7, 2 and 5 lead to Cuisine, Cave and Chambre.
            main.Flèches.transform.position = new Vector3(-7, -4, 0);
            main.Flèches.AddComponent<Flèches>().NextScene = "Salon";
            main.FLèches2 = New("FLèches2", 7, -4, false);
            main.FLèches2.AddComponent<Flèches>().NextScene = "Cuisine";
            main.FLèches3 = New("FLèches3", 2, -4, false);
            main.FLèches3.AddComponent<Flèches>().NextScene = "Cave";
            main.Flèches4 = New("Flèches4", 5, -4, false);
            // The bedroom arrow gets the character as Target and its own dialogue prefab.
            var chambre = main.Flèches4.AddComponent<Flèches_Chambre>();
            chambre.NextScene = "Chambre";
            chambre.Target = main.Character;
            chambre.spawnDialogue = Dialogue();
            New("HUDtable", 0, -1, true, typeof(HUDtable));
            New("HUDCartePostale", -4, 1, true, typeof(HUDCartePostale));
            New("HUDBureau", 4, 0, true, typeof(HUDBureau));
            main.TableAManger = New("TableAManger", 0, 0, false, typeof(ReturnBackTable));
            main.cartePostale = New("cartePostale", 0, 0, false, typeof(ReturnBackCartePostale));
            main.Bureau = New("Bureau", 0, 0, false, typeof(ReturnBackBureau));
            Wire(main);
        }

        static void Cuisine()
        {
            var main = Room();
            main.Character.AddComponent<Mouvement3>().vitesse = Speed;
            main.pauseMenu3 = Button("Resume", 0, o => o.AddComponent<ButtonResume3>().MENU_PAUSE, false);
            main.Cuisine = New("Cuisine", 0, 0, true);
            main.Flèches.AddComponent<Flèches_Cuisine>().NextScene = "SalleAManger";
            New("HUDFenetre", -3, 1, true, typeof(HUDFenetre));
            New("HUDMeuble", 3, 0, true, typeof(HUDMeuble));
            main.Fenetre = New("Fenetre", 0, 0, false, typeof(ReturnBackFenetre));
            main.MeubleCuisine = New("MeubleCuisine", 0, 0, false, typeof(ReturnBackMeuble));
            // The cup's café event shows the coffee stain, as a listener set in the inspector would.
            var tache = New("Tache", 1, -1, false);
            // The stain starts hidden; only this listener shows it.
            var café = new UnityEvent();
            café.AddListener(() => tache.SetActive(true));
            // Café and caféDestroy share one object, and the event is handed to the Café component
            // after AddComponent has made it.
            New("Café", 1, -1, true, typeof(Café), typeof(caféDestroy)).GetComponent<Café>().café = café;
            Wire(main);
        }

        static void Cave()
        {
            var main = Room();
            main.Character.AddComponent<Mouvement4>().vitesse = Speed;
            main.pauseMenu4 = Button("Resume", 0, o => o.AddComponent<ButtonResume4>().MENU_PAUSE, false);
            main.Cave = New("Cave", 0, 0, true);
            main.Flèches.AddComponent<Flèches_Cave>().NextScene = "SalleAManger";
            New("HUDCoffre", -4, -2, true, typeof(HUDCoffre));
            New("HUDCarton", 4, -2, true, typeof(HUDCarton));
            main.Coffre = New("Coffre", 0, 0, false, typeof(ReturnBackCoffre));
            // The chest view carries its opening script and a dialogue prefab.
            main.Coffre.AddComponent<OuvrirCoffre>().spawnDialogue = Dialogue();
            main.OpenChest = New("OpenChest", 0, 0, false, typeof(ReturnBackOpenChest));
            main.Carton = New("Carton", 0, 0, false, typeof(ReturnBackCarton));
            // The box close-up is given the chest view as Target.
            main.Carton.AddComponent<HUDCartonClé>().Target = main.Coffre;
            main.CartonClé = New("CartonClé", 0, 0, false, typeof(ReturnBackCartonClé));
            Wire(main);
        }

        static void Chambre()
        {
            var main = Room();
            main.Character.AddComponent<Mouvement>().vitesse = Speed;
            main.pauseMenu = Button("Resume", 0, o => o.AddComponent<ButtonResume>().MENU_PAUSE, false);
            main.Flèches.AddComponent<Flèches>().NextScene = "SalleAManger";
            // The door object holds ChangeScene, which is set to lead back to SalleAManger,
            // together with bool1 and ChangementPièce.
            var porte = New("Porte", -5, -2.5f, true, typeof(ChangeScene), typeof(bool1));
            porte.GetComponent<ChangeScene>().SceneBack = "SalleAManger";
            porte.AddComponent<ChangementPièce>().character = main.Character;
            Wire(main);
        }

        // What every room has: its Main, the character (also Characters) and the exit arrows.
        static Main Room()
        {
            // Main sits at the origin. The character starts at (0, -2.5) with Animator and
            // SpriteRenderer, and the arrows start hidden at (7, -4).
            var main = New("Main", 0, 0, true).AddComponent<Main>();
            main.Characters = main.Character = New("Character", 0, -2.5f, true, typeof(Animator), typeof(SpriteRenderer));
            main.Flèches = New("Flèches", 7, -4, false);
            return main;
        }

        // Points every script's main field at the scene's Main, as the inspector does.
        static void Wire(Main main)
        {
            // GetField finds only a public field named main; scripts without one are skipped by
            // the null check. Only objects in the scene list are reached, so dialogue prefabs stay
            // unwired.
            foreach (var o in SceneManager.objects)
                foreach (var script in o.GetComponents<MonoBehaviour>())
                    script.GetType().GetField("main")?.SetValue(script, main);
        }

        // The dialogue prefab: an asset that scripts copy into the scene, not in the scene itself.
        static GameObject Dialogue()
        {
            // New puts every object into the scene list, so the prefab is taken out at once. It
            // stays active but gets no Start or Update, and copies made from it join the scene as
            // new objects.
            var prefab = New("Dialogue", 0, 0, true, typeof(DestroyAfterSeconds));
            SceneManager.objects.Remove(prefab);
            return prefab;
        }

        static GameObject Button(string name, float y, Func<GameObject, UnityAction> script, bool active = true)
        {
            var button = New(name, 0, y, active);
            // script both adds the component and returns its method, e.g. o =>
            // o.AddComponent<ButtonPlay>().START_THE_GAME, and that method becomes the click
            // listener.
            button.AddComponent<Button>().onClick.AddListener(script(button));
            return button;
        }

        static GameObject New(string name, float x, float y, bool active, params Type[] scripts)
        {
            var o = new GameObject(name);
            o.transform.position = new Vector3(x, y, 0);
            // The active flag is set before the scripts are added; z is always 0.
            o.SetActive(active);
            foreach (var script in scripts) o.AddComponent(script);
            return o;
        }
    }
}

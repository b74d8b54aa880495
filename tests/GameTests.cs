// One test a job of the game, each loading its scene through the example's builder and playing it
// with the example's commands.
using System.Linq;
using Example;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Every test shares the static state of Game, SceneManager, Time, Input and PlayerPrefs, and Load
/// resets only the scene objects. Tests therefore set the PlayerPrefs they depend on themselves,
/// and parallel runs are turned off.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Play resets only the scene; time, keys and PlayerPrefs carry over from earlier commands and
    /// tests.
    /// </summary>
    static void Play(string scene, params string[] commands)
    {
        Game.Load(scene);
        foreach (var command in commands) Game.Command(command);
    }

    /// <summary>
    /// The first object of that name, active or not; null once it is destroyed.
    /// </summary>
    static GameObject Get(string name) => SceneManager.objects.FirstOrDefault(o => o.name == name);
    /// <summary>
    /// A missing object counts as not shown.
    /// </summary>
    static bool Shown(string name) => Get(name)?.activeSelf == true;
    static GameObject Character => Get("Character");
    /// <summary>
    /// The lowercase check catches Flèches, FLèches2, FLèches3 and Flèches4 alike, counting only
    /// the visible ones.
    /// </summary>
    static string[] Arrows => SceneManager.objects.Where(o => o.activeSelf && o.name.ToLower().StartsWith("flèches")).Select(o => o.name).ToArray();

    [Fact]
    public void PlayStartsANewGame()
    {
        // Non-zero values prove that Play resets all three to 0.
        PlayerPrefs.SetInt("nombreSouvenirs", 3);
        PlayerPrefs.SetInt("goRoom1", 1);
        PlayerPrefs.SetInt("goRoom2", 1);
        Play("Menu", "press Play");
        Assert.Equal("Intro", Game.scene);
        Assert.Equal(0, PlayerPrefs.GetInt("nombreSouvenirs") + PlayerPrefs.GetInt("goRoom1") + PlayerPrefs.GetInt("goRoom2"));
    }

    [Fact]
    public void MenuLeadsToOptionsAndCreditsAndBackAndExitQuits()
    {
        Play("Menu", "press Options");
        Assert.Equal("Options", Game.scene);
        Play("Options", "press Back");
        Assert.Equal("Menu", Game.scene);
        Play("Menu", "press Credits");
        Assert.Equal("Credits", Game.scene);
        Play("Credits", "press Back");
        Assert.Equal("Menu", Game.scene);
        Play("Menu", "press Exit");
        Assert.True(Game.quit);
        // quit is static, so it is reset here or every later command would run under a quit flag.
        Game.quit = false;
    }

    [Fact]
    public void HoverGreysOnlyTheButtonUnderThePointer()
    {
        // With unit 10 / 1080, pixel (960, 756) maps to world (0, (756 - 540) * 10 / 1080) = (0,
        // 2), the Play button's spot.
        Play("Menu", "mouse 960 756");
        Assert.Equal(Color.grey, Get("Play").GetComponent<SpriteRenderer>().color);
        Assert.Equal(Color.black, Get("Options").GetComponent<SpriteRenderer>().color);
    }

    [Fact]
    public void CreditsScrollBackToMenuAndTheIntroLeadsThroughTheCutscenesToSalon()
    {
        // The credits end between 9.9 and 10.1 seconds after loading.
        Play("Credits", "wait 9.9");
        Assert.Equal("Credits", Game.scene);
        Game.Command("wait 0.2");
        Assert.Equal("Menu", Game.scene);
        Play("Intro");
        // Each wait counts from the load of the scene before it, since the earlier wait ended with
        // that load.
        foreach (var (seconds, next) in new[] { (13.1f, "Cinematique1"), (15.1f, "Cinematique2"), (21.4f, "Cinematique3"), (20.1f, "Salon") })
        {
            Game.Command($"wait {seconds}");
            Assert.Equal(next, Game.scene);
        }
    }

    [Theory]
    [InlineData("Salon", 7.75f, -7.75f)]
    [InlineData("SalleAManger", 8.2f, -8.2f)]
    [InlineData("Cuisine", 7f, -7.75f)]
    [InlineData("Cave", 7.9f, -6.9f)]
    public void WalkingMovesAndFacesTheWayAndStopsAtTheRoomsEdge(string room, float right, float left)
    {
        Play(room, "hold D 0.5");
        var anim = Character.GetComponent<Animator>();
        // Holding D for 0.5 s is 25 frames at 4 units a second, so x ends near 2 when checked to
        // two decimals.
        Assert.Equal(Scenes.Speed / 2, Character.transform.position.x, 2);
        Assert.True(anim.GetBool("Walk"));
        Assert.False(Character.GetComponent<SpriteRenderer>().flipX);
        // This frame sees D as released, and the character turns from Walk to Idle.
        Game.Command("wait 0.02");
        Assert.True(anim.GetBool("Idle"));
        Assert.False(anim.GetBool("Walk"));
        Game.Command("hold D 5");
        // Long holds stop the character within 0.1 of the room's right and left edge values.
        Assert.InRange(Character.transform.position.x, right, right + 0.1f);
        Game.Command("hold A 10");
        Assert.InRange(Character.transform.position.x, left - 0.1f, left);
        Assert.True(Character.GetComponent<SpriteRenderer>().flipX);
    }

    /// <summary>
    /// Each row gives a command that leaves every arrow hidden, then one that walks the character
    /// to the named arrow. In SalleAManger, Flèches4 reloads the same room because goRoom1 is 0.
    /// </summary>
    [Theory]
    [InlineData("Salon", "wait 0.02", "hold D 1.7", "Flèches", "SalleAManger")]
    [InlineData("SalleAManger", "wait 0.02", "hold A 1.8", "Flèches", "Salon")]
    [InlineData("SalleAManger", "wait 0.02", "hold D 1.8", "FLèches2", "Cuisine")]
    [InlineData("SalleAManger", "wait 0.02", "hold D 0.5", "FLèches3", "Cave")]
    [InlineData("SalleAManger", "wait 0.02", "hold D 1.3", "Flèches4", "SalleAManger")]
    [InlineData("Cuisine", "wait 0.02", "hold A 1.7", "Flèches", "SalleAManger")]
    [InlineData("Cave", "hold D 1", "hold A 1", "Flèches", "SalleAManger")]
    [InlineData("Chambre", "wait 0.02", "hold A 0.8", "Flèches", "SalleAManger")]
    public void ExitArrowsShowOnlyNearTheirExitAndLoadTheNextRoom(string room, string away, string near, string arrow, string next)
    {
        // 0 keeps the bedroom shut, so Flèches4 leads back to SalleAManger.
        PlayerPrefs.SetInt("goRoom1", 0);
        Play(room, away);
        Assert.Empty(Arrows);
        Game.Command(near);
        Assert.Equal(new[] { arrow }, Arrows);
        Game.Command("click " + arrow);
        Assert.Equal(next, Game.scene);
    }

    [Fact]
    public void TheBedroomOpensOnceKitchenAndCellarWereVisitedAndARightClickGoesBack()
    {
        PlayerPrefs.SetInt("goRoom1", 0);
        PlayerPrefs.SetInt("goRoom2", 0);
        // With both visit flags at 0 the bedroom arrow keeps the room and shows a dialogue copy
        // instead.
        Play("SalleAManger", "hold D 1.3", "click Flèches4");
        Assert.Equal("SalleAManger", Game.scene);
        Assert.True(Shown("Dialogue(Clone)"));
        // Visiting the kitchen and coming back sets goRoom1 to 1, but the room still stays, since
        // goRoom2 is still 0.
        Play("Cuisine", "hold A 1.7", "click Flèches", "hold D 1.3", "click Flèches4");
        Assert.Equal(1, PlayerPrefs.GetInt("goRoom1"));
        Assert.Equal("SalleAManger", Game.scene);
        Game.Command("hold A 0.7");
        Game.Command("click FLèches3");
        Assert.Equal("Cave", Game.scene);
        // After the cellar too, goRoom2 is 1 and the same arrow opens Chambre.
        Play("Cave", "wait 0.02", "click Flèches", "hold D 1.3", "click Flèches4");
        Assert.Equal(1, PlayerPrefs.GetInt("goRoom2"));
        Assert.Equal("Chambre", Game.scene);
        Game.Command("right");
        Assert.Equal("SalleAManger", Game.scene);
    }

    [Theory]
    [InlineData("Salon")]
    [InlineData("SalleAManger")]
    [InlineData("Cuisine")]
    [InlineData("Cave")]
    public void EscapePausesAndResumeLetsTheCharacterWalkAgain(string room)
    {
        // Escape is held for one frame; the next second of D moves nothing because the character
        // is hidden, so x stays at its start of 0.
        Play(room, "hold Escape 0.02", "hold D 1");
        Assert.True(Shown("Resume"));
        Assert.False(Character.activeSelf);
        Assert.Equal(0, Character.transform.position.x);
        Game.Command("press Resume");
        Assert.False(Shown("Resume"));
        Game.Command("hold D 0.5");
        // After Resume, half a second of walking moves the character 2 units again.
        Assert.Equal(Scenes.Speed / 2, Character.transform.position.x, 2);
    }

    [Theory]
    [InlineData("Salon", "HUD", "Photo", "Salon")]
    [InlineData("Salon", "EtagèreSalon", "ArmoireFermée", "Salon")]
    [InlineData("Salon", "tableBasse2", "TableBasse", "Salon")]
    [InlineData("SalleAManger", "HUDtable", "TableAManger", "SalleAManger")]
    [InlineData("SalleAManger", "HUDCartePostale", "cartePostale", "SalleAManger")]
    [InlineData("SalleAManger", "HUDBureau", "Bureau", "SalleAManger")]
    [InlineData("Cuisine", "HUDFenetre", "Fenetre", "Cuisine")]
    [InlineData("Cuisine", "HUDMeuble", "MeubleCuisine", "Cuisine")]
    [InlineData("Cave", "HUDCoffre", "Coffre", "Cave")]
    [InlineData("Cave", "HUDCarton", "Carton", "Cave")]
    public void EachObjectOpensItsCloseUpAndARightClickClosesIt(string room, string clicked, string view, string background)
    {
        // Clicking the room object opens its close-up, hiding both the room's background and the
        // character; the right command reverses all three.
        Play(room, "click " + clicked);
        Assert.True(Shown(view));
        Assert.False(Shown(background));
        Assert.False(Character.activeSelf);
        Game.Command("right");
        Assert.False(Shown(view));
        Assert.True(Shown(background));
        Assert.True(Character.activeSelf);
    }

    [Fact]
    public void ViewsInsideViewsCloseBackToTheWholeSalon()
    {
        // The photo's close-up leads on to a second view, and a single right-click from there
        // brings back the whole room.
        Play("Salon", "click HUD", "click Photo");
        Assert.True(Shown("Photo2"));
        Assert.False(Shown("Photo"));
        Game.Command("right");
        Assert.All(new[] { "Salon", "Character", "EtagèreSalon", "tableBasse2", "FenetreSalon", "Urne", "TV" }, name => Assert.True(Shown(name)));
        Assert.False(Shown("Photo2"));
        Play("Salon", "click EtagèreSalon", "click ArmoireFermée");
        Assert.True(Shown("ArmoireOuverte"));
        Game.Command("right");
        Assert.True(Shown("ArmoireFermée"));
        Assert.False(Shown("ArmoireOuverte"));
        Game.Command("click ArmoireFermée");
        // A right button held for five frames and then let go still leaves the closed cupboard
        // shown, the same as the one-frame right command above.
        Game.Command("hold Mouse1 0.1");
        Game.Command("wait 0.02");
        Assert.True(Shown("ArmoireFermée"));
    }

    [Fact]
    public void TheChestOpensOnlyWithTheKeyFromTheBox()
    {
        // Without the key, clicking the chest only brings up a dialogue copy and the chest stays
        // closed.
        Play("Cave", "click HUDCoffre", "click Coffre");
        Assert.True(Shown("Dialogue(Clone)"));
        Assert.True(Shown("Coffre"));
        Assert.False(Shown("OpenChest"));
        Game.Command("right");
        Game.Command("click HUDCarton");
        // Opening the box shows the view with the key in place of the plain box.
        Game.Command("click Carton");
        Assert.True(Shown("CartonClé"));
        Assert.False(Shown("Carton"));
        Game.Command("right");
        Assert.True(Shown("Cave"));
        Assert.False(Shown("CartonClé"));
        Game.Command("click HUDCoffre");
        Game.Command("click Coffre");
        Assert.True(Shown("OpenChest"));
        Assert.False(Shown("Coffre"));
        // The chest opens only after the box view has been seen, and the exit arrow stays hidden
        // while it is open.
        Assert.False(Shown("Flèches"));
        Game.Command("right");
        Assert.True(Shown("Coffre"));
        Assert.False(Shown("OpenChest"));
        Game.Command("click Coffre");
        Game.Command("hold Mouse1 0.1");
        Game.Command("wait 0.02");
        Assert.True(Shown("Coffre"));
    }

    [Fact]
    public void TheSalonWindowCountsAMemoryThatTheArrowsCarryIntoTheNextRoom()
    {
        // souvenirFenetre is reset along with the count so that the window click counts again.
        PlayerPrefs.SetInt("nombreSouvenirs", 0);
        PlayerPrefs.SetInt("souvenirFenetre", 0);
        Play("Salon", "click FenetreSalon");
        Assert.True(Shown("Dialogue(Clone)"));
        Assert.Equal(1, Character.GetComponent<Mouvement>().nombreSouvenirs);
        Game.Command("hold D 1.7");
        Game.Command("click Flèches");
        // The loaded room's objects get Start only in the next frame, which this wait supplies.
        Game.Command("wait 0.02");
        Assert.Equal(1, PlayerPrefs.GetInt("nombreSouvenirs"));
        Assert.Equal(1, Character.GetComponent<Mouvement2>().nombreSouvenirs);
    }

    [Fact]
    public void TheCoffeeCupRunsItsListenerAndGoesAndADialogueGoesAfterFiveSeconds()
    {
        Play("Cuisine", "click Café");
        // The cup is gone straight after the click because a Destroy with no delay removes it at
        // once.
        Assert.Null(Get("Café"));
        Assert.True(Shown("Tache"));
        // The dialogue copy is still there at 4.9 s and gone by 5.1 s, its delayed Destroy taking
        // it out at a frame's end.
        Play("Salon", "click FenetreSalon", "wait 4.9");
        Assert.True(Shown("Dialogue(Clone)"));
        Game.Command("wait 0.2");
        Assert.Null(Get("Dialogue(Clone)"));
    }
}

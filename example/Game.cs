// The example's engine loop: builds the scene asked for, runs frames of one fixed time step and
// plays a player's typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Example
{
    public static class Game
    {
        /// <summary>
        /// Every frame moves Time.time on by this fixed amount, so game time is frames times 0.02.
        /// </summary>
        public const float Step = 0.02f;
        public static string scene;
        public static bool quit;
        static readonly HashSet<GameObject> started = new HashSet<GameObject>();

        static Game()
        {
            // Invariant culture makes float.Parse read "0.5" and Status print positions with a
            // point on every machine.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // Quitting sets quit, and Program's read loop checks that flag to stop taking
            // commands.
            Application.quitting += () =>
            {
                Console.WriteLine("quit");
                quit = true;
            };
        }

        public static void Load(string name)
        {
            // The list is cleared before the builder runs because each new GameObject adds itself
            // to it. Clearing requested keeps an old scene request from reloading, and clearing
            // started lets the new objects get Start. A name missing from Scenes.builders throws
            // KeyNotFoundException.
            SceneManager.objects.Clear();
            SceneManager.requested = null;
            started.Clear();
            Scenes.builders[name]();
            scene = name;
            Console.WriteLine("scene " + name);
        }

        // A frame as the engine runs it: Start, then the player's input, then Update.
        public static void Frame(Action input = null)
        {
            Time.deltaTime = Step;
            // The list is taken before Start, so objects made during Start, input or Update get
            // neither call until the next frame.
            var active = SceneManager.objects.Where(o => o.activeSelf).ToList();
            foreach (var o in active)
                if (started.Add(o)) o.SendMessage("Start");
            input?.Invoke();
            foreach (var o in active)
                if (o.activeSelf && SceneManager.objects.Contains(o)) o.SendMessage("Update");
            // Time moves on before the delayed-destroy check: an object given Destroy(o, 5) at
            // time 1 goes at the end of the frame in which time reaches 6.
            Time.time += Step;
            // Clearing after Update means a key let go is seen by exactly one frame.
            Input.released.Clear();
            SceneManager.objects.RemoveAll(o => o.destroyTime <= Time.time);
            // Scene changes wait until the frame is over, so the old scene finishes its Update
            // first.
            if (SceneManager.requested != null) Load(SceneManager.requested);
        }

        public static void Run(float seconds)
        {
            // Rounding gives the whole frame count even when float division lands just off it,
            // e.g. 0.5 s / 0.02 = 25 frames.
            for (int i = 0; i < Math.Round(seconds / Step); i++) Frame();
        }

        // One command: press NAME, click NAME, right, hold KEY SECONDS, wait SECONDS, mouse X Y. A key
        // let go is seen as such in the next frame.
        public static string Command(string line)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var command = words.FirstOrDefault();
            try
            {
                if (command == "press" || command == "click")
                {
                    var o = SceneManager.objects.FirstOrDefault(g => g.activeSelf && g.name == words[1]);
                    if (o == null || command == "press" && o.GetComponent<Button>() == null)
                        return $"no active {(command == "press" ? "button" : "object")} {words[1]}";
                    // The press or click runs as the frame's input, after Start and before Update.
                    if (command == "press") Frame(o.GetComponent<Button>().onClick.Invoke);
                    else Frame(() => o.SendMessage("OnMouseDown"));
                }
                else if (command == "right")
                {
                    // Mouse1 is held for one frame and then marked released; the extra frame is
                    // the one in which GetKeyUp sees it.
                    Hold(KeyCode.Mouse1, Step);
                    Frame();
                }
                else if (command == "hold") Hold(Enum.Parse<KeyCode>(words[1]), float.Parse(words[2]));
                else if (command == "wait") Run(float.Parse(words[1]));
                else if (command == "mouse")
                {
                    Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
                    Frame();
                }
                else return "unknown command: " + line;
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
            {
                // A missing word gives IndexOutOfRangeException, a bad number FormatException and
                // an unknown key name ArgumentException from Enum.Parse.
                return "cannot read: " + line;
            }
            return Status();
        }

        static void Hold(KeyCode key, float seconds)
        {
            // After the held frames the key goes into released but no frame runs, so the next
            // command's first frame sees the release.
            Input.held.Add(key);
            Run(seconds);
            Input.held.Remove(key);
            Input.released.Add(key);
        }

        public static string Status()
        {
            var lines = SceneManager.objects.Where(o => o.activeSelf)
                .Select(o => $"  {o.name} {o.transform.position.x:0.##} {o.transform.position.y:0.##}");
            return $"{scene}: nombreSouvenirs {PlayerPrefs.GetInt("nombreSouvenirs")}, goRoom1 {PlayerPrefs.GetInt("goRoom1")}, "
                + $"goRoom2 {PlayerPrefs.GetInt("goRoom2")}\n" + string.Join("\n", lines);
        }
    }
}

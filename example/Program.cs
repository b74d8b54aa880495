// Starts the game in Menu and plays the commands typed on standard input, one a line.
using System;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            Game.Load("Menu");
            string line;
            while (!Game.quit && (line = Console.ReadLine()) != null)
            {
                var said = Game.Command(line);
                if (!Game.quit) Console.WriteLine(said);
            }
            if (!Game.quit) Application.Quit();
        }
    }
}

/*
 * Parses the command-line flags, starts the game and prints its first scene. It then runs each
 * line from the commands file or standard input through Game.Command, printing non-empty output
 * and a "scene" line whenever a command changes the scene. An exception becomes an "error:" line
 * and the loop goes on. "quit" stops at once, while the end of input saves the prefs before
 * exiting.
 */
using System;
using System.IO;

namespace Host
{
    // dotnet run --project host [--prefs FILE] [--seed N] [--offline] [--language NAME] [COMMANDS-FILE]
    static class Program
    {
        static int Main(string[] args)
        {
            string prefs = "playerprefs.txt", language = "English", file = null;
            int? seed = null;
            bool offline = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--prefs": prefs = args[++i]; break;
                    case "--seed": seed = int.Parse(args[++i]); break;
                    case "--offline": offline = true; break;
                    case "--language": language = args[++i]; break;
                    // Any word that isn't a flag names the commands file; the last such word wins.
                    default: file = args[i]; break;
                }
            }
            Game.Start(prefs, seed, offline, language);
            Console.WriteLine("scene " + Game.Scene);
            TextReader input = file != null ? new StreamReader(file) : Console.In;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string scene = Game.Scene;
                string output;
                try { output = Game.Command(line); }
                catch (Exception ex) { output = "error: " + ex.Message; }
                if (output == null) return 0;
                if (output != "") Console.WriteLine(output);
                if (Game.Scene != scene) Console.WriteLine("scene " + Game.Scene);
            }
            UnityEngine.PlayerPrefs.Save();
            return 0;
        }
    }
}

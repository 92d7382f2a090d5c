// The start: builds a scene, then reads commands from standard input (one a line) and runs the
// engine stand-in's frames at 50 a second. See README.md for the commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 1 || !Scenes.Names.Contains(args[0]))
        {
            Console.Error.WriteLine("usage: example SCENE [WIDTHxHEIGHT]   scenes: " + string.Join(", ", Scenes.Names));
            return 2;
        }
        int width = 1024, height = 768;
        if (args.Length > 1)
        {
            string[] size = args[1].Split('x');
            width = int.Parse(size[0]);
            height = int.Parse(size[1]);
        }
        Screen.SetResolution(width, height, false);
        // A fixed seed, so that the same input runs the same way each time.
        UnityEngine.Random.seed = 1;
        Engine.Log = line => Console.WriteLine("[" + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + "] " + line);
        Host.Load(args[0]);
        string command;
        while ((command = Console.ReadLine()) != null)
        {
            command = command.Trim();
            if (command.Length == 0 || command.StartsWith("#")) continue;
            Console.WriteLine("> " + command);
            try { Host.Execute(command); }
            catch (Exception e) { Console.WriteLine("! " + e.Message); }
        }
        return 0;
    }
}

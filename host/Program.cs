// The host: does Unity's part and no more. It builds each scene's objects in code, starts the game at
// its first scene and turns the commands of standard input into input, one a line.
using System;
using UnityEngine;

public static class Program
{
    public static int Main()
    {
        Scenes.Register(Environment.GetEnvironmentVariable("GAME_SERVER"));
        Engine.LoadScene(Scenes.First);
        var commands = new Commands(Console.Out);
        string line;
        while (!commands.Ended && (line = Console.ReadLine()) != null) commands.Run(line);
        if (!commands.Ended) commands.Run("quit");
        return 0;
    }
}

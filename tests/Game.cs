// A fresh game for one test: its own save folder, the host's scenes, the host's commands.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

sealed class Game : IDisposable
{
    readonly string data = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;
    public readonly Commands Commands;

    /// <summary>Starts at the first scene; prefs are lines of a PlayerPrefs file saved before; the URL
    /// fields point at server, where one is given.</summary>
    public Game(string prefs = null, int? memory = null, GameServer server = null)
    {
        Directory.CreateDirectory(data);
        if (prefs != null) File.WriteAllText(Path.Combine(data, "PlayerPrefs.txt"), prefs);
        Environment.SetEnvironmentVariable("UNITY_DATA", data);
        SystemInfo.SetSystemMemorySize(memory);
        // The same dice each run, so a battle plays out the same way every time.
        UnityEngine.Random.InitState(1);
        Engine.Reset();
        Scenes.Register(server?.Url);
        Console.SetOut(output);
        Commands = new Commands(output);
        Engine.LoadScene(Scenes.First);
    }

    /// <summary>Runs host commands; gives what they and the scripts printed.</summary>
    public string Run(params string[] lines)
    {
        output.GetStringBuilder().Clear();
        foreach (var line in lines) Commands.Run(line);
        return output.ToString();
    }

    /// <summary>Saves a number the way the game's __code does.</summary>
    public static void Save(string key, int value)
    {
        var code = GameObject.FindWithTag("gamescripts").GetComponent<code_16>();
        PlayerPrefs.SetString(key, code.code(value.ToString(), true));
        PlayerPrefs.SetString(key + "__2", code.code(value.ToString(), false));
    }

    /// <summary>Reads a number of the save format, as the game's __decode does for a valid pair.</summary>
    public static int Load(string key) =>
        int.Parse(GameObject.FindWithTag("gamescripts").GetComponent<decode_16>().decode(PlayerPrefs.GetString(key), false));

    /// <summary>From the menu into the battle scene, with these numbers saved first; a map other
    /// than Main opens from its map button, once a save says it is bought.</summary>
    public void Battle(string scene = "Main", params (string key, int value)[] saves)
    {
        Run("wait 2");
        foreach (var (key, value) in saves) Save(key, value);
        Run(scene == "Main" ? "click open_scene.open(Main)" : "click Select_Map_" + scene.Substring(5) + ".select_map", "wait 4");
    }

    /// <summary>Aims at the target (renamed "hadaf" for the host's aim) until nothing stands in the
    /// line of fire, then fires once.</summary>
    public void Shoot(GameObject target)
    {
        target.name = "hadaf";
        for (int i = 0; i < 20; i++)
        {
            Run("aim hadaf");
            var view = Camera.main.transform;
            var line = Physics.RaycastAll(new Ray(view.position, view.forward), 300).OrderBy(h => h.distance).FirstOrDefault();
            if (line.collider != null && line.collider.transform.IsChildOf(target.transform)) break;
            Run("wait 0.5");
        }
        Run("key Mouse0", "wait 0.6");
    }

    public void Dispose()
    {
        Engine.Reset();
        Console.SetOut(console);
        SystemInfo.SetSystemMemorySize(null);
        Directory.Delete(data, true);
    }
}

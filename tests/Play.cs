using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts a scene as the example does, from a clean engine, and keeps what it prints.</summary>
static class Play
{
    public static readonly List<string> Log = new List<string>();

    public static void Scene(string name)
    {
        PlayerPrefs.DeleteAll();
        Time.time = 0f;
        Time.timeScale = 1f;
        Screen.SetResolution(1024, 768, false);
        UnityEngine.Random.seed = 7;
        Log.Clear();
        Engine.Log = Log.Add;
        Host.Load(name);
    }

    /// <summary>The level scene after its first frame, with level N started as the level map would.</summary>
    public static ingame_buttons Level(int level)
    {
        Scene("level");
        Host.Frame();
        Host.Execute("send controller LetsStartGame " + level);
        return Script<ingame_buttons>("controller");
    }

    public static T Script<T>(string objectName) where T : Component
    {
        return Host.Find(objectName).GetComponent<T>();
    }
}

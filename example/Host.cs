// The host's commands: frames, input, saved values, messages from outside this project, spawning
// a defender, and `show`.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Host
{
    public static string Scene;

    /// <summary>
    /// Sets Scene before Scenes.Load runs, so `show` reports this name. Scenes.Load throws for a
    /// name it does not build, and that happens after it has already cleared the old scene.
    /// </summary>
    public static void Load(string name)
    {
        Scene = name;
        Scenes.Load(name);
        Engine.Log("scene " + name);
    }

    /// <summary>Runs frames; a LoadLevel request for a scene the host has loads it.</summary>
    public static void Run(float seconds)
    {
        // The frame count is seconds divided by the frame time, rounded to even. With 0.02 s
        // frames, "wait 1" runs 50 frames and "wait 0.01" runs none, because 0.5 rounds to 0. Zero
        // or negative times run no frames.
        for (int i = (int)Math.Round(seconds / Engine.frameTime); i > 0; i--) Frame();
    }

    public static void Frame()
    {
        Engine.Frame();
        // The requests are copied and cleared first, because Load calls Engine.Clear, which also
        // empties Application.requests. A name missing from Scenes.Answers is dropped. With
        // several requests, each one loads in turn, so the last one stays.
        List<string> asked = Application.requests.ToList();
        Application.requests.Clear();
        foreach (string name in asked)
        {
            string scene;
            if (Scenes.Answers.TryGetValue(name, out scene)) Load(scene);
        }
    }

    public static GameObject Find(string name)
    {
        // Objects that Destroy has already marked fail the bool test and are skipped, even before
        // the frame removes them from the scene.
        GameObject g = Engine.Objects.FirstOrDefault(o => o && o.name == name);
        if (!g) throw new ArgumentException("no object " + name);
        return g;
    }

    public static void Execute(string line)
    {
        // A null separator splits on any whitespace. A command with too few words throws
        // IndexOutOfRangeException, and Program prints that as an error line.
        string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        switch (w[0])
        {
            case "wait": Run(Number(w[1])); break;
            case "mouse": Input.mousePosition = new Vector3(Number(w[1]), Number(w[2]), 0f); break;
            // Press holds the button down for one frame. After that frame it is released, so the
            // second frame sees it come up.
            case "press": Engine.Press(w[1]); Frame(); Frame(); break;
            case "hold": Engine.Hold(w[1]); Frame(); break;
            case "release": Engine.Release(w[1]); Frame(); break;
            case "click":
                Input.mousePosition = new Vector3(Number(w[1]), Number(w[2]), 0f);
                // The three button names go down in the same frame, so a script reading any one of
                // them sees the click.
                Engine.Press(Engine.MouseButton); Engine.Press("Fire1"); Engine.Press("Mouse Esquerdo");
                Frame(); Frame();
                break;
            case "pref":
                // A value containing a dot is saved as a float and any other value as an int.
                // "1.0" gives a float and "1" an int, while "1e3" fails int.Parse.
                if (w[2].Contains(".")) PlayerPrefs.SetFloat(w[1], Number(w[2]));
                else PlayerPrefs.SetInt(w[1], int.Parse(w[2], CultureInfo.InvariantCulture));
                break;
            case "send":
                // A fourth word becomes the message argument, converted by Value.
                if (w.Length > 3) Find(w[1]).SendMessage(w[2], Value(w[3]));
                else Find(w[1]).SendMessage(w[2]);
                break;
            case "spawn":
                GameObject prefab;
                // Prefabs holds only what the current scene's Load and its placeholders made, so
                // the error lists the names `spawn` accepts right now.
                if (!Scenes.Prefabs.TryGetValue(w[1], out prefab)) throw new ArgumentException("no prefab " + w[1] + "; prefabs: " + string.Join(" ", Scenes.Prefabs.Keys));
                GameObject unit = (GameObject)UnityEngine.Object.Instantiate(prefab, new Vector3(Number(w[2]), Number(w[3]), Number(w[4])), Quaternion.identity);
                Engine.Log("spawned " + unit.name + " at " + unit.transform.position);
                break;
            case "show": Console.Write(Show()); break;
            default: throw new ArgumentException("unknown command " + w[0]);
        }
    }

    /// <summary>
    /// Parses with the invariant culture, so "1.5" works whatever the machine's locale is. Bad
    /// input throws FormatException.
    /// </summary>
    static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    /// <summary>
    /// Tried in order: int, then three comma parts as a Vector3, then float, then the string
    /// itself. "3" gives int 3, "1,2,3" gives a Vector3, "2.5" gives a float, and "1,2" stays the
    /// string "1,2".
    /// </summary>
    static object Value(string s)
    {
        int i;
        if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
        string[] xyz = s.Split(',');
        if (xyz.Length == 3) return new Vector3(Number(xyz[0]), Number(xyz[1]), Number(xyz[2]));
        float f;
        if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) return f;
        return s;
    }

    /// <summary>The objects with scripts or made while running, the placeholders shown, the
    /// last frame's GUI, each AudioSource and the saved values.</summary>
    public static string Show()
    {
        System.Text.StringBuilder o = new System.Text.StringBuilder();
        o.AppendLine("time " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + ", scene " + Scene + ", screen " + Screen.width + "x" + Screen.height + (Screen.fullScreen ? " fullscreen" : ""));
        List<string> shown = new List<string>();
        foreach (GameObject g in Engine.Objects.Where(g => g))
        {
            string[] scripts = Engine.Components(g).OfType<MonoBehaviour>().Select(c => c.GetType().Name).ToArray();
            bool seen = g.active && g.renderer.enabled;
            // An object with no script that is not a clone gets only its name, and only if it is
            // shown, on the placeholders line. Every other object gets its own line.
            if (scripts.Length == 0 && !g.name.EndsWith("(Clone)")) { if (seen) shown.Add(g.name); continue; }
            o.AppendLine("  " + g.name + " [" + g.tag + "] at " + g.transform.position + (seen ? " shown" : " hidden")
                + (g.active ? "" : " inactive") + (g.camera ? string.Format(CultureInfo.InvariantCulture, " rect ({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", g.camera.rect.x, g.camera.rect.y, g.camera.rect.width, g.camera.rect.height) : "") + (scripts.Length > 0 ? " : " + string.Join(", ", scripts) : ""));
        }
        o.AppendLine("  placeholders shown: " + (shown.Count > 0 ? string.Join(" ", shown) : "none"));
        o.AppendLine("gui (" + Engine.lastGui.Count + "):");
        foreach (string d in Engine.lastGui) o.AppendLine("  " + d);
        foreach (GameObject g in Engine.Objects.Where(g => g && g.audio != null))
        {
            AudioSource a = g.audio;
            o.AppendLine("audio " + g.name + ": clip " + (a.clip ? a.clip.name : "none") + (a.isPlaying ? " playing" : " stopped")
                + (a.loop ? " loop" : "") + " volume " + a.volume.ToString("0.##", CultureInfo.InvariantCulture)
                + (a.oneShots.Count > 0 ? ", one-shots: " + string.Join(" ", a.oneShots) : ""));
            // Clearing after printing means each `show` lists only the one-shots played since the
            // previous one.
            a.oneShots.Clear();
        }
        // PlayerPrefs.values is sorted by ordinal key, so the prefs come out in a fixed order.
        o.AppendLine("prefs: " + string.Join(", ", PlayerPrefs.values.Select(p => p.Key + "=" + Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
        return o.ToString();
    }
}

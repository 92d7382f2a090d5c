// The engine's scenes are not in this project: each scene here is only the objects that its
// scripts need, and every reference field left empty gets a blank placeholder named after it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Program accepts only these names as its scene argument, and Load builds exactly these four.
    /// </summary>
    public static readonly string[] Names = { "logos", "video", "menu", "level" };

    /// <summary>Scene names that LoadLevel may ask for and the scene that answers.</summary>
    public static readonly Dictionary<string, string> Answers = new Dictionary<string, string>
    {
        { "logos", "logos" }, { "video", "video" }, { "menu", "menu" }, { "level", "level" },
        { "NewLevel", "level" }, { "LevelMap2", "level" },
    };

    /// <summary>Instantiated fields and the scripts their prefab carries ("Type.field" before "field").</summary>
    static readonly Dictionary<string, Type[]> prefabScripts = new Dictionary<string, Type[]>
    {
        { "ArmoredOrc", new[] { typeof(moveArmorOrc) } }, { "ArmoredOrcElite", new[] { typeof(moveArmorOrc) } },
        { "orcSoldier", new[] { typeof(moveOrcSoldier) } }, { "orcSoldierElite", new[] { typeof(moveOrcSoldier) } },
        { "HeavyOrc", new[] { typeof(moveShieldOrc) } }, { "HeavyOrcElite", new[] { typeof(moveShieldOrc) } },
        { "Ogre", new[] { typeof(moveOgre) } }, { "OgreBlack", new[] { typeof(moveOgre) } },
        { "OrcArcher", new[] { typeof(moveArcher) } }, { "OrcArcherElite", new[] { typeof(moveArcher) } },
        { "Dragon", new[] { typeof(moveDragon) } }, { "DragonElite1", new[] { typeof(moveDragon) } }, { "DragonElite2", new[] { typeof(moveDragon) } },
        { "OrcDaVinci", new[] { typeof(moveDaVinci) } }, { "OrcDaVinciElite", new[] { typeof(moveDaVinci) } },
        { "Catapulta", new[] { typeof(catapulta) } },
        { "orc_archer_minigame", new[] { typeof(orc_move_minigame) } },
        { "orc_right1", new[] { typeof(orcs_move_minigame3) } }, { "orc_right2", new[] { typeof(orcs_move_minigame3) } },
        { "orc_left1", new[] { typeof(orcs_move_minigame3) } }, { "orc_left2", new[] { typeof(orcs_move_minigame3) } },
        { "orc_wack_mole", new Type[0] }, { "knight_wack_mole", new Type[0] },
        { "Bacamarte_Shooting.Shoot", new[] { typeof(bacamarte_shot) } },
        { "Bacamarte_ShootingDoubleBarrel.Shoot", new[] { typeof(bacamarte_shot) } },
        { "Bolas_Shooting.Shoot", new[] { typeof(bolas_shot) } },
        { "Bolas_ShootingPicos.Shoot", new[] { typeof(picos_shot) } },
        { "arqueiro_Shooting.Shoot", new[] { typeof(arqueiro_shot) } },
        { "arqueiro_ShootingHeavy.Shoot", new[] { typeof(arqueiro_shotHeavy) } },
        { "longbow_Shooting.Shoot", new[] { typeof(longbow_shot) } },
        { "catapulta.tiro_pedra", new[] { typeof(catapulta_rock) } },
        { "orc_move_minigame.seta_disparar", new[] { typeof(orc_arqueiro_shot) } },
        { "impact", new Type[0] }, { "Impact", new Type[0] }, { "MakeScore", new Type[0] },
        { "Explodiu", new Type[0] }, { "explode", new Type[0] }, { "nuvem", new Type[0] },
    };

    /// <summary>The defenders and tools that `spawn` puts down, by their script's name.</summary>
    static readonly Type[] defenders =
    {
        typeof(Bacamarte_Shooting), typeof(Bacamarte_ShootingDoubleBarrel), typeof(Bolas_Shooting), typeof(Bolas_ShootingPicos),
        typeof(arqueiro_Shooting), typeof(arqueiro_ShootingHeavy), typeof(longbow_Shooting), typeof(colisions),
        typeof(catapulta), typeof(Bomb), typeof(anvil), typeof(ScaleUp),
    };

    /// <summary>
    /// Keyed by the lookup key ("Type.field" or field name) or, for defenders, by the script's type
    /// name, which is the name `spawn` takes. It is emptied on each Load.
    /// </summary>
    public static readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();
    /// <summary>
    /// Keyed by type name plus field name, so two scripts with a same-named field of the same asset
    /// type share one instance.
    /// </summary>
    static readonly Dictionary<string, UnityEngine.Object> assets = new Dictionary<string, UnityEngine.Object>();

    /// <summary>
    /// Engine.Clear marks every old object as destroyed before the new scene is built. AddComponent
    /// already runs Awake on each script, so Awake sees reference fields still empty, since Fill
    /// only runs at the end.
    /// </summary>
    public static void Load(string name)
    {
        Engine.Clear();
        Prefabs.Clear();
        assets.Clear();
        if (name == "logos")
        {
            Camera("Main Camera").gameObject.AddComponent<cameraaspectratio_901>();
            new GameObject("logos").AddComponent<logos>();
        }
        else if (name == "video")
        {
            GameObject v = new GameObject("video");
            v.AddComponent<AudioSource>();
            v.AddComponent<video>();
        }
        else if (name == "menu")
        {
            new GameObject("knight").AddComponent<knight_menu>();
            new GameObject("orc").AddComponent<orcWalk>();
        }
        else if (name == "level")
        {
            // With a 768-pixel-high screen this gives 768 / (2 × 25) = 15.36 pixels per world unit
            // in Camera.WorldToScreenPoint.
            Camera("Main Camera").orthographicSize = 25f;
            GameObject controller = new GameObject("controller");
            // GameObject.FindWithTag("MainScene") finds this object.
            controller.tag = "MainScene";
            controller.AddComponent<AudioSource>();
            ingame_buttons gui = controller.AddComponent<ingame_buttons>();
            GameObject audio2 = new GameObject("audio2");
            audio2.AddComponent<AudioSource>();
            audio2.AddComponent<audioBackup>();
            // Set before Fill runs, so Fill leaves this field alone instead of giving it a
            // placeholder.
            gui.audio2 = audio2;
            // Each defender becomes a prefab named after its script type, for example "Bomb" for
            // typeof(Bomb).
            foreach (Type t in defenders) Prefab(t.Name, new[] { t });
        }
        else throw new ArgumentException("no scene " + name + "; scenes: " + string.Join(", ", Names));
        // Fill works on a snapshot of the scene, because placeholders made by new GameObject join
        // the scene during the loop. Those new objects are not filled themselves.
        Application.loadedLevelName = name;
        foreach (GameObject g in Engine.Objects.ToList()) Fill(g);
    }

    /// <summary>
    /// The MainCamera tag makes Camera.main find this camera. Its x and z set the screen centre in
    /// WorldToScreenPoint, and its y is the height that the returned z is measured from.
    /// </summary>
    static Camera Camera(string name)
    {
        GameObject g = new GameObject(name);
        g.tag = "MainCamera";
        g.transform.position = new Vector3(1f, 40f, 30f);
        return g.AddComponent<Camera>();
    }

    static GameObject Prefab(string name, Type[] scripts)
    {
        GameObject p;
        // The prefab is stored before Fill runs on it (below). So a script field that leads back
        // to the same key gets the same object instead of building prefabs without end.
        if (Prefabs.TryGetValue(name, out p)) return p;
        // The engine name is the part after the first dot: "catapulta.tiro_pedra" gives
        // "tiro_pedra". With no dot, IndexOf gives -1, so the whole name is used.
        p = Engine.Prefab(name.Substring(name.IndexOf('.') + 1));
        Prefabs[name] = p;
        if (scripts.Length > 0) p.AddComponent<AudioSource>();
        foreach (Type t in scripts) p.AddComponent(t);
        // Any script whose name starts with "move" makes the prefab an "Enemy", except when the
        // first script is moveDaVinci, which makes it a "Soldier".
        if (scripts.Any(t => t.Name.StartsWith("move"))) p.tag = scripts[0] == typeof(moveDaVinci) ? "Soldier" : "Enemy";
        // The damage an enemy takes before it dies, set on the prefab as the scene would: the full
        // damage the scripts test for (3600 for walkers, 800 for the flyer).
        foreach (moveArmorOrc m in Engine.Components(p).OfType<moveArmorOrc>()) m.theDamage = m.originalDamage = 3600;
        foreach (moveDaVinci m in Engine.Components(p).OfType<moveDaVinci>()) m.theDamage = m.originalDamage = 800;
        // A shot's HitDamage and a melee unit's CloseCombat, likewise scene data: 900, so four
        // blows kill a walker and one a flyer.
        foreach (MonoBehaviour m in Engine.Components(p).OfType<MonoBehaviour>())
            foreach (FieldInfo f in new[] { "HitDamage", "CloseCombat" }.Select(n => m.GetType().GetField(n)).Where(f => f != null))
                f.SetValue(m, 900);
        // Only prefabs with a collider take part in Engine's trigger checks once they are spawned.
        if (scripts.Any(t => t.Name.StartsWith("move") || t == typeof(anvil) || t == typeof(orcs_move_minigame3))) p.AddComponent<Collider>();
        if (scripts.Contains(typeof(anvil))) p.tag = "OrcEntity";
        Fill(p);
        return p;
    }

    /// <summary>Gives each empty reference field of the object's scripts a blank placeholder.</summary>
    static void Fill(GameObject owner)
    {
        // Only public instance fields are filled. A null GameObject[] field stays null, because
        // Placeholder returns null for array types. A non-null array gets one placeholder for each
        // empty slot, named field_0, field_1 and so on.
        foreach (MonoBehaviour script in Engine.Components(owner).OfType<MonoBehaviour>().ToList())
            foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object v = f.GetValue(script);
                if (v == null) f.SetValue(script, Placeholder(f.FieldType, f.Name, script, owner));
                else if (v is GameObject[])
                {
                    GameObject[] items = (GameObject[])v;
                    for (int i = 0; i < items.Length; i++)
                        if (items[i] == null) items[i] = (GameObject)Placeholder(typeof(GameObject), f.Name + "_" + i, script, owner);
                }
            }
    }

    /// <summary>
    /// A GameObject field is looked up first as "Type.field", then as the bare field name, in
    /// prefabScripts. For example, Bolas_Shooting's field Shoot gives the key
    /// "Bolas_Shooting.Shoot", a prefab carrying bolas_shot. If neither key matches, the
    /// placeholder is a child of a prefab owner, or otherwise a new scene object.
    /// </summary>
    static object Placeholder(Type type, string field, MonoBehaviour script, GameObject owner)
    {
        Type[] scripts;
        if (type == typeof(GameObject))
        {
            string key = script.GetType().Name + "." + field;
            if (prefabScripts.TryGetValue(key, out scripts)) return Prefab(key, scripts);
            if (prefabScripts.TryGetValue(field, out scripts)) return Prefab(field, scripts);
            return Engine.IsPrefab(owner) ? Engine.Child(owner, field) : new GameObject(field);
        }
        if (type == typeof(Transform))
            return ((GameObject)Placeholder(typeof(GameObject), field, script, owner)).transform;
        if (type == typeof(UnityEngine.Camera))
            return UnityEngine.Camera.main ?? Camera(field);
        // Non-component assets with a parameterless constructor, such as Texture, AudioClip or
        // Material, get one shared instance named after the field. Other component types and
        // non-Unity types stay null.
        if (typeof(UnityEngine.Object).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
        {
            UnityEngine.Object asset;
            if (!assets.TryGetValue(type.Name + field, out asset))
            {
                asset = (UnityEngine.Object)Activator.CreateInstance(type);
                asset.name = field;
                assets[type.Name + field] = asset;
            }
            return asset;
        }
        return null;
    }
}

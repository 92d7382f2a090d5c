// Stand-in for the Unity 4 engine (UnityEngine), which is not part of this project: only the
// members that src/ uses, plus the Engine class through which a host (example/, tests/) builds a
// scene and runs its frames. No renderer and no sound output: objects keep what they were told.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
        public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }
        public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 Lerp(Vector3 from, Vector3 to, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
        }
        public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.0#}, {1:0.0#}, {2:0.0#})", x, y, z); }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
        public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "RGBA({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", r, g, b, a); }
    }

    public struct Rect
    {
        float m_x, m_y, m_w, m_h;
        public Rect(float x, float y, float width, float height) { m_x = x; m_y = y; m_w = width; m_h = height; }
        public float x { get { return m_x; } set { m_x = value; } }
        public float y { get { return m_y; } set { m_y = value; } }
        public float width { get { return m_w; } set { m_w = value; } }
        public float height { get { return m_h; } set { m_h = value; } }
        public bool Contains(Vector2 p) { return p.x >= m_x && p.x < m_x + m_w && p.y >= m_y && p.y < m_y + m_h; }
        public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.#}, {1:0.#}, {2:0.#}, {3:0.#})", m_x, m_y, m_w, m_h); }
    }

    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    public class Object
    {
        string m_name = "";
        internal bool destroyed;
        public virtual string name { get { return m_name; } set { m_name = value; } }

        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        public override string ToString() { return name; }

        public static void Destroy(Object obj)
        {
            if (obj) Engine.destroyQueue.Add(obj);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Component comp = original as Component;
            GameObject source = comp != null ? comp.gameObject : original as GameObject;
            // An asset that is neither a GameObject nor a Component comes back as the same object
            // in this stub, whereas Unity returns a new copy of it.
            if (source == null) return original;
            GameObject clone = Engine.Clone(source, position, rotation);
            return comp != null ? clone.components[source.components.IndexOf(comp)] : clone;
        }

        internal Object ShallowCopy() { return (Object)MemberwiseClone(); }
    }

    public class Component : Object
    {
        internal GameObject m_go;
        public GameObject gameObject { get { return m_go; } }
        public Transform transform { get { return m_go.transform; } }
        public Renderer renderer { get { return m_go.renderer; } }
        public AudioSource audio { get { return m_go.audio; } }
        public Camera camera { get { return m_go.camera; } }
        public Animation animation { get { return m_go.animation; } }
        public Collider collider { get { return m_go.collider; } }
        public string tag { get { return m_go.tag; } set { m_go.tag = value; } }
        public override string name { get { return m_go.name; } set { m_go.name = value; } }
        public T GetComponent<T>() where T : Component { return m_go.GetComponent<T>(); }
        public Component GetComponent(Type type) { return m_go.GetComponent(type); }
        public void SendMessage(string methodName) { m_go.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { m_go.SendMessage(methodName, value); }
        public void SendMessage(string methodName, SendMessageOptions options) { m_go.SendMessage(methodName, options); }
        internal virtual void OnCloned() { }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal float resumeAt;
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add(new Engine.PendingInvoke { owner = this, method = methodName, due = Time.time + time });
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = this };
            co.stack.Push(routine);
            Engine.coroutines.Add(co);
            Engine.Step(co);
            return co;
        }

        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isPrefab;
        internal GameObject owner;
        bool m_active = true;
        /// <summary>
        /// Any string is accepted as a tag here, whereas Unity throws for a tag not defined in the
        /// project.
        /// </summary>
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        internal GameObject(string name, bool prefab)
        {
            this.name = name;
            isPrefab = prefab;
            if (!prefab) Engine.scene.Add(this);
            AddComponent(typeof(Transform));
            // Every object gets a Renderer here, so renderer is never null. A new GameObject in
            // Unity has only a Transform, and its renderer is null.
            AddComponent(typeof(Renderer));
        }

        public bool active { get { return m_active; } set { m_active = value; } }
        public Transform transform { get { return (Transform)components[0]; } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        /// <summary>
        /// Reading animation adds an Animation when there is none, whereas Unity returns null.
        /// </summary>
        public Animation animation { get { return GetComponent<Animation>() ?? (Animation)AddComponent(typeof(Animation)); } }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.m_go = this;
            components.Add(c);
            // Awake runs as soon as a script is added, even on an inactive object. Unity delays it
            // until the object becomes active.
            if (!isPrefab && c is MonoBehaviour) Engine.Call(c, "Awake");
            return c;
        }

        public static GameObject FindWithTag(string tag)
        {
            return Engine.Live().FirstOrDefault(g => g.tag == tag);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Engine.Live().Where(g => g.tag == tag).ToArray();
        }

        public void SendMessage(string methodName) { Engine.Send(this, methodName, false, null, true); }
        public void SendMessage(string methodName, object value) { Engine.Send(this, methodName, true, value, true); }
        public void SendMessage(string methodName, SendMessageOptions options)
        {
            Engine.Send(this, methodName, false, null, options == SendMessageOptions.RequireReceiver);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;
        public Vector3 localScale = Vector3.one;

        /// <summary>Kept as the Euler angles it stands for (degrees, Z then X then Y).</summary>
        public Quaternion rotation
        {
            get
            {
                double h = Math.PI / 360.0;
                double cx = Math.Cos(eulerAngles.x * h), sx = Math.Sin(eulerAngles.x * h);
                double cy = Math.Cos(eulerAngles.y * h), sy = Math.Sin(eulerAngles.y * h);
                double cz = Math.Cos(eulerAngles.z * h), sz = Math.Sin(eulerAngles.z * h);
                return new Quaternion((float)(cy * sx * cz + sy * cx * sz), (float)(sy * cx * cz - cy * sx * sz),
                    (float)(cy * cx * sz - sy * sx * cz), (float)(cy * cx * cz + sy * sx * sz));
            }
            set
            {
                double x = value.x, y = value.y, z = value.z, w = value.w;
                double d = 180.0 / Math.PI;
                double ex = Math.Asin(Math.Clamp(2 * (w * x - y * z), -1.0, 1.0));
                double ey = Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
                double ez = Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
                eulerAngles = new Vector3(Wrap((float)(ex * d)), Wrap((float)(ey * d)), Wrap((float)(ez * d)));
            }
        }

        public void Rotate(Vector3 eulers) { Rotate(eulers.x, eulers.y, eulers.z); }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles = new Vector3(Wrap(eulerAngles.x + xAngle), Wrap(eulerAngles.y + yAngle), Wrap(eulerAngles.z + zAngle));
        }

        static float Wrap(float a) { a %= 360f; return a < 0 ? a + 360f : a; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        public void SetFloat(string propertyName, float value) { floats[propertyName] = value; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material m_material;
        public Material material { get { return m_material ?? (m_material = new Material { name = m_go.name }); } set { m_material = value; } }
        internal override void OnCloned()
        {
            if (m_material != null) m_material = new Material { name = m_material.name, color = m_material.color, mainTexture = m_material.mainTexture };
        }
    }

    /// <summary>A box of the given size around its object's position; a host adds it where a
    /// script waits for OnTriggerEnter.</summary>
    public class Collider : Component
    {
        public Vector3 size = Vector3.one;
        /// <summary>
        /// isTrigger starts true here, whereas a Unity collider starts with it false.
        /// </summary>
        public bool isTrigger = true;
    }

    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class AudioClip : Object { }
    public class Font : Object { }

    public class MovieTexture : Texture
    {
        /// <summary>
        /// A movie lasts a fixed 3 seconds unless this field is changed, whereas Unity takes the
        /// length from the movie itself.
        /// </summary>
        public float duration = 3f;
        float m_started = -1f;
        AudioClip m_audio;
        public AudioClip audioClip { get { return m_audio ?? (m_audio = new AudioClip { name = name + " sound" }); } }
        public bool isPlaying { get { return m_started >= 0f && Time.time - m_started < duration; } }
        public void Play() { m_started = Time.time; }
        public void Stop() { m_started = -1f; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        float m_volume = 1f;
        public float volume { get { return m_volume; } set { m_volume = Math.Clamp(value, 0f, 1f); } }
        public bool isPlaying;
        /// <summary>Clip names passed to PlayOneShot, kept for the host to read.</summary>
        public List<string> oneShots = new List<string>();
        /// <summary>
        /// Play only sets the flag, and it stays true until Stop, even for a clip that does not
        /// loop. In Unity, isPlaying turns false when the clip ends.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip) { oneShots.Add(clip ? clip.name : "null"); }
        internal override void OnCloned() { oneShots = new List<string>(); }
    }

    public class Animation : Behaviour
    {
        public string playing;
        /// <summary>
        /// Play records the name and returns true for any name, whereas Unity returns false when
        /// there is no animation of that name.
        /// </summary>
        public bool Play(string animationName) { playing = animationName; return true; }
    }

    public class Camera : Behaviour
    {
        public Rect rect = new Rect(0f, 0f, 1f, 1f);
        /// <summary>Half the screen's height in world units, looking straight down on x and z.</summary>
        public float orthographicSize = 5f;

        public static Camera main
        {
            get { GameObject g = GameObject.FindWithTag("MainCamera"); return g ? g.camera : null; }
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            // Projects as an orthographic camera looking straight down, ignoring the camera's
            // rotation and rect. World x gives screen x, world z gives screen y, and z is the
            // camera's height above the point. Unity uses the camera's real projection.
            float unit = Screen.height / (2f * orthographicSize);
            Vector3 c = transform.position;
            return new Vector3(Screen.width / 2f + (p.x - c.x) * unit, Screen.height / 2f + (p.z - c.z) * unit, c.y - p.y);
        }
    }

    public class GUISkin : Object
    {
        public Font font;
    }

    public class GUIStyle
    {
        public string name;
        public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }
    }

    public static class GUI
    {
        public static Color color = Color.white;
        public static GUISkin skin = new GUISkin { name = "default skin" };

        public static void DrawTexture(Rect position, Texture image) { Engine.Draw("texture", position, image ? image.name : "null"); }

        /// <summary>
        /// scaleMode, alphaBlend and imageAspect are ignored here, whereas Unity applies them when
        /// drawing.
        /// </summary>
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
        {
            DrawTexture(position, image);
        }

        public static void Label(Rect position, string text) { Engine.Draw("label", position, text); }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Engine.Draw("button", position, text + (style != null ? " [" + style.name + "]" : ""));
            Vector3 m = Input.mousePosition;
            // Returns true in the frame the mouse button goes down inside the rect, whereas
            // Unity's GUI.Button returns true when the button is released over it.
            return Input.GetButtonDown(Engine.MouseButton) && position.Contains(new Vector2(m.x, Screen.height - m.y));
        }
    }

    public static class Input
    {
        internal static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
        public static Vector3 mousePosition;
        public static bool GetButton(string buttonName) { return held.Contains(buttonName); }
        public static bool GetButtonDown(string buttonName) { return down.Contains(buttonName); }
        public static bool GetButtonUp(string buttonName) { return up.Contains(buttonName); }
        public static bool GetKey(string name) { return held.Contains(name); }
    }

    public static class Screen
    {
        static int m_width = 1024, m_height = 768;
        public static int width { get { return m_width; } }
        public static int height { get { return m_height; } }
        public static bool showCursor = true;
        static bool m_fullScreen, m_nextFullScreen;
        /// <summary>As in the engine, a switch of mode (here or through SetResolution) takes
        /// effect when the frame ends.</summary>
        public static bool fullScreen { get { return m_fullScreen; } set { m_nextFullScreen = value; } }
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            m_width = width; m_height = height; m_nextFullScreen = fullscreen;
        }
        internal static void EndFrame() { m_fullScreen = m_nextFullScreen; }
    }

    public static class Time
    {
        public static float time;
        public static float deltaTime;
        public static float timeScale = 1f;
    }

    public static class Random
    {
        static System.Random rng = new System.Random();
        public static int seed { set { rng = new System.Random(value); } }
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
        public static int Range(int min, int max) { return max > min ? rng.Next(min, max) : min; }
    }

    public static class Application
    {
        public static string loadedLevelName = "";
        /// <summary>Scene names asked for since the host last looked.</summary>
        public static readonly List<string> requests = new List<string>();
        public static void LoadLevel(string name)
        {
            // Only records the name. The scene changes only if a host acts on the request, whereas
            // Unity loads the level itself.
            requests.Add(name);
            Engine.Log("LoadLevel " + name);
        }
    }

    public static class PlayerPrefs
    {
        public static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);
        public static int GetInt(string key) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : 0; }
        public static float GetFloat(string key) { object v; return values.TryGetValue(key, out v) ? Convert.ToSingle(v) : 0f; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void DeleteAll() { values.Clear(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Log("Debug.Log: " + message); }
    }

    /// <summary>
    /// The engine's part, for a host: the live scene, the frame loop (Start, Update, Invoke,
    /// coroutines, triggers, OnGUI, then Destroy at the end of the frame), prefabs, input and
    /// what the last frame drew.
    /// </summary>
    public static class Engine
    {
        public const string MouseButton = "mouse 0";
        public static float frameTime = 0.02f;
        public static Action<string> Log = Console.WriteLine;
        public static readonly List<string> lastGui = new List<string>();

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<PendingInvoke> invokes = new List<PendingInvoke>();
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static readonly List<string> releaseNext = new List<string>();
        static readonly List<string> gui = new List<string>();
        static readonly HashSet<(GameObject, string)> unreceived = new HashSet<(GameObject, string)>();

        internal class PendingInvoke { public MonoBehaviour owner; public string method; public float due; }

        /// <summary>The objects of the scene, alive or not yet removed.</summary>
        public static IReadOnlyList<GameObject> Objects { get { return scene; } }

        internal static IEnumerable<GameObject> Live() { return scene.Where(g => g && g.active).ToList(); }

        public static GameObject Prefab(string name, params Type[] scripts)
        {
            GameObject g = new GameObject(name, true);
            foreach (Type t in scripts) g.AddComponent(t);
            return g;
        }

        /// <summary>A part of another object (an arm, a model): cloned and destroyed with it.</summary>
        public static GameObject Child(GameObject parent, string name)
        {
            GameObject g = new GameObject(name, parent.isPrefab);
            if (!parent.isPrefab) scene.Add(g);
            g.owner = parent;
            return g;
        }

        public static IEnumerable<Component> Components(GameObject g) { return g.components; }
        public static bool IsPrefab(GameObject g) { return g.isPrefab; }

        /// <summary>Empties the scene and the engine's queues, as loading a new scene does.</summary>
        public static void Clear()
        {
            foreach (GameObject g in scene) { g.destroyed = true; foreach (Component c in g.components) c.destroyed = true; }
            scene.Clear(); destroyQueue.Clear(); coroutines.Clear(); invokes.Clear(); touching.Clear();
            Input.held.Clear(); Input.down.Clear(); Input.up.Clear(); releaseNext.Clear();
            gui.Clear(); lastGui.Clear(); Application.requests.Clear(); unreceived.Clear();
        }

        /// <summary>A button or key goes down now and comes up after the next frame.</summary>
        public static void Press(string name) { Hold(name); releaseNext.Add(name); }
        public static void Hold(string name) { if (Input.held.Add(name)) Input.down.Add(name); }
        public static void Release(string name) { if (Input.held.Remove(name)) Input.up.Add(name); }

        public static void Frame()
        {
            Time.deltaTime = frameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour b in Behaviours())
                if (!b.started) { b.started = true; Call(b, "Start"); }
            foreach (MonoBehaviour b in Behaviours())
                if (b.started) Call(b, "Update");
            foreach (PendingInvoke inv in invokes.Where(i => i.due <= Time.time).ToList())
            {
                invokes.Remove(inv);
                if (!inv.owner) continue;
                if (Method(inv.owner.GetType(), inv.method, 0) == null)
                    Log("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
                else Call(inv.owner, inv.method);
            }
            foreach (Coroutine co in coroutines.ToList())
                if (co.resumeAt <= Time.time) Step(co);
            coroutines.RemoveAll(c => c.done);
            Triggers();
            gui.Clear();
            foreach (MonoBehaviour b in Behaviours())
                if (b.started) { GUI.color = Color.white; Call(b, "OnGUI"); }
            lastGui.Clear(); lastGui.AddRange(gui);
            foreach (Object o in destroyQueue.ToList())
            {
                o.destroyed = true;
                GameObject g = o as GameObject;
                if (g != null)
                {
                    scene.Remove(g);
                    foreach (Component c in g.components) c.destroyed = true;
                    foreach (GameObject part in scene.Where(p => p.owner == g).ToList()) { part.destroyed = true; scene.Remove(part); }
                }
                else { Component c = (Component)o; c.gameObject.components.Remove(c); }
            }
            destroyQueue.Clear();
            Screen.EndFrame();
            Input.down.Clear(); Input.up.Clear();
            foreach (string n in releaseNext.ToList()) { releaseNext.Remove(n); Release(n); }
        }

        static List<MonoBehaviour> Behaviours()
        {
            return Live().SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled && b).ToList();
        }

        internal static void Draw(string kind, Rect r, string what)
        {
            gui.Add(kind + " " + r + " " + what + (GUI.color.a < 1f || GUI.color.r < 1f ? " " + GUI.color : ""));
        }

        internal static GameObject Clone(GameObject source, Vector3 position, Quaternion rotation)
        {
            GameObject g = new GameObject(source.name + "(Clone)", true);
            g.components.Clear();
            g.tag = source.tag;
            g.active = source.active;
            foreach (Component c in source.components)
            {
                Component copy = (Component)c.ShallowCopy();
                copy.m_go = g;
                copy.destroyed = false;
                if (copy is MonoBehaviour) ((MonoBehaviour)copy).started = false;
                copy.OnCloned();
                g.components.Add(copy);
            }
            g.transform.position = position;
            g.transform.rotation = rotation;
            foreach (Component copy in g.components)
                for (Type t = copy.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object v = f.GetValue(copy);
                        if (v is Array && !f.IsInitOnly) v = ((Array)v).Clone();
                        if (ReferenceEquals(v, source)) v = g;
                        else if (v is GameObject && ((GameObject)v).owner == source) v = Part(g, (GameObject)v, source);
                        else if (v is Component && ((Component)v).m_go == source) v = g.components[source.components.IndexOf((Component)v)];
                        else if (v is Component && ((Component)v).m_go.owner == source)
                            v = Part(g, ((Component)v).m_go, source).components[((Component)v).m_go.components.IndexOf((Component)v)];
                        if (!f.IsInitOnly) f.SetValue(copy, v);
                    }
            g.isPrefab = false;
            scene.Add(g);
            if (g.active) foreach (Component c in g.components.ToList()) if (c is MonoBehaviour) Call(c, "Awake");
            return g;
        }

        static Dictionary<GameObject, GameObject> parts = new Dictionary<GameObject, GameObject>();

        static GameObject Part(GameObject clone, GameObject part, GameObject source)
        {
            GameObject copy;
            if (parts.TryGetValue(part, out copy) && copy.owner == clone) return copy;
            copy = Clone(part, part.transform.position - source.transform.position + clone.transform.position, part.transform.rotation);
            copy.owner = clone;
            copy.name = part.name;
            parts[part] = copy;
            return copy;
        }

        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>A script's method by name and number of parameters, looked up once a type.</summary>
        internal static MethodInfo Method(Type type, string name, int args)
        {
            MethodInfo found;
            if (methods.TryGetValue((type, name, args), out found)) return found;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args);
            return methods[(type, name, args)] = found;
        }

        /// <summary>Runs an engine callback; an exception is printed and the frame goes on.</summary>
        internal static object Call(Component target, string name, params object[] args)
        {
            MethodInfo m = Method(target.GetType(), name, args.Length);
            if (m == null) return null;
            return Invoke(target, m, args);
        }

        static object Invoke(Component target, MethodInfo m, object[] args)
        {
            try
            {
                object result = m.Invoke(target, args);
                if (result is IEnumerator) ((MonoBehaviour)target).StartCoroutine((IEnumerator)result);
                return result;
            }
            catch (TargetInvocationException e)
            {
                Exception inner = e.InnerException;
                Log(inner.GetType().Name + ": " + inner.Message + " (in " + target.GetType().Name + "." + m.Name + ")");
                return null;
            }
        }

        internal static void Send(GameObject g, string name, bool hasValue, object value, bool require)
        {
            if (!g || !g.active) return;
            bool received = false;
            foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList())
            {
                MethodInfo m = Method(b.GetType(), name, 1);
                MethodInfo none = Method(b.GetType(), name, 0);
                if (m == null && none == null) continue;
                received = true;
                if (m != null && hasValue) Invoke(b, m, new[] { Convert(value, m.GetParameters()[0].ParameterType) });
                else if (none != null) Invoke(b, none, new object[0]);
                else Log("Failed to call function " + name + " of class " + b.GetType().Name + ": it requires 1 parameter");
            }
            // Printed once an object and name, as the console collapses repeated lines.
            if (!received && require && unreceived.Add((g, name))) Log("SendMessage " + name + " has no receiver!");
        }

        internal static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static void Step(Coroutine co)
        {
            if (!co.owner) { co.done = true; return; }
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    Log(e.GetType().Name + ": " + e.Message + " (in coroutine of " + co.owner.GetType().Name + ")");
                    co.done = true;
                    return;
                }
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator) { co.stack.Push((IEnumerator)y); continue; }
                // Any yield other than WaitForSeconds resumes at the current time. So a coroutine
                // started in this frame's Start or Update steps again later in the same frame, in
                // the coroutine pass. In Unity, yield null resumes in the next frame.
                co.resumeAt = y is WaitForSeconds ? Time.time + ((WaitForSeconds)y).seconds : Time.time;
                if (!coroutines.Contains(co)) coroutines.Add(co);
                return;
            }
            co.done = true;
        }

        static void Triggers()
        {
            // Any two overlapping colliders get OnTriggerEnter here, with no Rigidbody needed,
            // whereas Unity requires a Rigidbody on one of them. This stub has no OnTriggerStay or
            // OnTriggerExit. The boxes are axis-aligned and ignore rotation and localScale.
            List<Collider> all = Live().Select(g => g.collider).Where(c => c != null).ToList();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    bool now = Overlap(a, b);
                    if (now && touching.Add((a, b)))
                    {
                        foreach (MonoBehaviour s in a.gameObject.components.OfType<MonoBehaviour>().ToList()) Call(s, "OnTriggerEnter", b);
                        foreach (MonoBehaviour s in b.gameObject.components.OfType<MonoBehaviour>().ToList()) Call(s, "OnTriggerEnter", a);
                    }
                    else if (!now) touching.Remove((a, b));
                }
        }

        static bool Overlap(Collider a, Collider b)
        {
            Vector3 p = a.transform.position, q = b.transform.position;
            return Math.Abs(p.x - q.x) * 2 < a.size.x + b.size.x && Math.Abs(p.y - q.y) * 2 < a.size.y + b.size.y
                && Math.Abs(p.z - q.z) * 2 < a.size.z + b.size.z;
        }
    }
}

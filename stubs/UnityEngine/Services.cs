// Stand-in for the Unity engine: time, input set by the host, prefs, application services, logging and the phone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
        public int tapCount;
    }

    public enum KeyCode { None, Space, Escape, Alpha1, Alpha2, Alpha3, A, D, E, Q, S, W }

    /// <summary>The frame's input. The host sets it before each frame; it is cleared after the frame.</summary>
    public static class Input
    {
        static Touch[] frameTouches = new Touch[0];
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static bool fireDown, fireHeld, fireUp;
        public static Vector3 mousePosition { get; private set; }

        public static Touch[] touches { get { return (Touch[])frameTouches.Clone(); } }
        public static int touchCount { get { return frameTouches.Length; } }
        public static Touch GetTouch(int index) { return frameTouches[index]; }

        /// <summary>
        /// Only "Fire1" is known; other names give false, where Unity throws for a button that is
        /// not set up.
        /// </summary>
        public static bool GetButtonDown(string name) { return name == "Fire1" && fireDown; }
        public static bool GetButton(string name) { return name == "Fire1" && (fireHeld || fireDown); }
        public static bool GetButtonUp(string name) { return name == "Fire1" && fireUp; }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        /// <summary>
        /// An unknown name maps to KeyCode.None and gives false, where Unity throws.
        /// </summary>
        public static bool GetKeyDown(string name) { return keysDown.Contains(ToKey(name)); }

        static KeyCode ToKey(string name)
        {
            KeyCode k;
            if (name.Length == 1 && char.IsDigit(name[0])) name = "Alpha" + name;
            return Enum.TryParse(name, true, out k) ? k : KeyCode.None;
        }

        internal static bool pressBegan { get { return fireDown || frameTouches.Any(t => t.phase == TouchPhase.Began); } }

        // The host's side.
        public static void SetTouches(params Touch[] t) { frameTouches = t; }
        public static void SetMouse(Vector3 position) { mousePosition = position; }
        public static void SetButton(bool down, bool held, bool up) { fireDown = down; fireHeld = held; fireUp = up; }
        public static void PressKey(string name) { keysDown.Add(ToKey(name)); }

        internal static void EndFrame()
        {
            frameTouches = new Touch[0];
            keysDown.Clear();
            fireDown = fireUp = false;
        }

        internal static void Clear()
        {
            EndFrame();
            fireHeld = false;
            mousePosition = Vector3.zero;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { EngineHost.Log(message == null ? "Null" : message.ToString()); }
    }

    /// <summary>Kept in memory for the run; a fresh run starts with none.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key, int defaultValue = 0) { object v; return values.TryGetValue(key, out v) && v is int i ? i : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static string GetString(string key, string defaultValue = "") { object v; return values.TryGetValue(key, out v) && v is string s ? s : defaultValue; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static void Save() { }
        public static void DeleteAll() { values.Clear(); }
    }

    public static class Screen
    {
        /// <summary>
        /// These are fixed sizes, not read from any display.
        /// </summary>
        public static int width = 1080;
        public static int height = 1920;
    }

    public static class Application
    {
        static readonly List<string> captures = new List<string>();
        // A blank 1x1 PNG: the placeholder for a screenshot, since nothing is rendered.
        static readonly byte[] blankPng = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==");

        public static bool isEditor { get { return false; } }
        public static int loadedLevel { get; internal set; }

        public static string persistentDataPath
        {
            get
            {
                // This is a fixed folder under the system temp directory, created on each read.
                var dir = Path.Combine(Path.GetTempPath(), "anatomy-app-data");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public static void LoadLevel(int index) { EngineHost.LoadLevel(index); }
        /// <summary>
        /// Nothing opens; the URL is only logged.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("[url] " + url); }
        public static void Quit() { EngineHost.Quit(); }

        /// <summary>Written at the end of the frame, as Unity does.</summary>
        public static void CaptureScreenshot(string filename) { captures.Add(filename); }

        internal static void EndOfFrame()
        {
            foreach (var f in captures) File.WriteAllBytes(Path.Combine(persistentDataPath, f), blankPng);
            captures.Clear();
        }
    }

    /// <summary>A plain stand-in of the phone's Java side: the activity, its package manager and the installed packages.</summary>
    public class AndroidJavaObject
    {
        /// <summary>Installed packages' names; empty unless a caller adds one.</summary>
        public static readonly List<string> InstalledPackages = new List<string>();
        readonly string className;
        readonly object value;

        public AndroidJavaObject(string className, object value = null) { this.className = className; this.value = value; }

        /// <summary>
        /// Only four method names are answered; any other throws here, unlike the real bridge,
        /// which calls any Java method.
        /// </summary>
        public T Call<T>(string method, params object[] args)
        {
            object result = null;
            if (method == "getPackageManager") result = new AndroidJavaObject("android.content.pm.PackageManager");
            else if (method == "getInstalledPackages")
                result = new AndroidJavaObject("java.util.List", InstalledPackages.Select(p => new AndroidJavaObject("android.content.pm.PackageInfo", p)).ToList());
            else if (method == "size") result = ((List<AndroidJavaObject>)value).Count;
            else if (method == "get") result = ((List<AndroidJavaObject>)value)[(int)args[0]];
            if (result == null) throw new InvalidOperationException(className + " has no method " + method);
            return (T)result;
        }

        public T Get<T>(string field)
        {
            if (field == "packageName") return (T)value;
            throw new InvalidOperationException(className + " has no field " + field);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
        /// <summary>
        /// The field name is ignored: any static field gives a new activity object.
        /// </summary>
        public T GetStatic<T>(string field) { return (T)(object)new AndroidJavaObject("android.app.Activity"); }
    }
}

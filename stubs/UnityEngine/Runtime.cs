// Stand-in for the Unity engine (UnityEngine): time, input, player prefs, application, debug, resources, screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float timeScale = 1f;
    }

    public enum KeyCode
    {
        None, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Space, LeftArrow, RightArrow, UpArrow, DownArrow, Escape, Return,
        Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, KeypadPlus,
        Mouse0, Mouse1
    }

    // Keys, buttons and axes as the host sets them. A pressed key lasts one frame.
    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>(), tapped = new HashSet<KeyCode>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static Vector3 mousePosition;

        internal static void Press(KeyCode k) { held.Add(k); down.Add(k); tapped.Add(k); }
        internal static void Hold(KeyCode k) { held.Add(k); down.Add(k); }
        internal static void Release(KeyCode k) { held.Remove(k); up.Add(k); }
        internal static void EndFrame()
        {
            down.Clear();
            up.Clear();
            foreach (var k in tapped) { held.Remove(k); up.Add(k); }
            tapped.Clear();
        }

        public static bool GetKey(KeyCode k) => held.Contains(k);
        public static bool GetKeyDown(KeyCode k) => down.Contains(k);
        public static bool GetKeyUp(KeyCode k) => up.Contains(k);

        // Unity's default input settings.
        static KeyCode[] Button(string name) => name == "Jump" ? new[] { KeyCode.Space } : name == "Fire1" ? new[] { KeyCode.Mouse0 } : new KeyCode[0];
        public static bool GetButtonDown(string name) => Button(name).Any(GetKeyDown);

        /// <summary>
        /// Horizontal is raw -1, 0 or 1 with no smoothing, and Vertical gives 0 unless set, unlike
        /// Unity's defaults, which smooth both and map W/S and the up and down arrows.
        /// </summary>
        public static float GetAxis(string name)
        {
            if (axes.TryGetValue(name, out float v)) return v;
            float r = 0f;
            if (name == "Horizontal") r = (GetKey(KeyCode.D) || GetKey(KeyCode.RightArrow) ? 1f : 0f) - (GetKey(KeyCode.A) || GetKey(KeyCode.LeftArrow) ? 1f : 0f);
            return r;
        }
    }

    // Values in memory; Save writes them to the file the host names.
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal static string file;

        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static float GetFloat(string key) => GetFloat(key, 0f);
        public static float GetFloat(string key, float defaultValue) => values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string defaultValue) => values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value;
        public static void DeleteAll() => values.Clear();

        public static void Save()
        {
            if (file == null) return;
            File.WriteAllLines(file, values.Select(p =>
                (p.Value is int ? "i" : p.Value is float ? "f" : "s") + "\t" + p.Key + "\t" +
                (p.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : p.Value?.ToString().Replace("\n", "\\n"))));
        }

        internal static void Load(string path)
        {
            file = path;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                var p = line.Split('\t');
                if (p.Length < 3) continue;
                if (p[0] == "i") values[p[1]] = int.Parse(p[2], CultureInfo.InvariantCulture);
                else if (p[0] == "f") values[p[1]] = float.Parse(p[2], CultureInfo.InvariantCulture);
                else values[p[1]] = p[2].Replace("\\n", "\n");
            }
        }
    }

    public enum RuntimePlatform { Android, IPhonePlayer, OSXPlayer, WindowsPlayer }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
    public enum SystemLanguage { English, Turkish, Russian, Portuguese, German, French, Spanish, Unknown }

    public class AsyncOperation : YieldInstruction
    {
        internal string scene;
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }

    public static class Application
    {
        /// <summary>
        /// Always Android here, unlike Unity, which reports the platform it runs on.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        public static SystemLanguage systemLanguage = SystemLanguage.English;
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static int loadedLevel => EngineLoop.IndexOf(EngineLoop.loadedScene);

        public static void LoadLevel(string name) => EngineLoop.RequestLoad(name);
        public static void LoadLevel(int index) => EngineLoop.RequestLoad(EngineLoop.buildScenes[index]);
        public static AsyncOperation LoadLevelAsync(int index)
        {
            var op = new AsyncOperation { scene = EngineLoop.buildScenes[index] };
            EngineLoop.asyncLoads.Add(op);
            return op;
        }
        /// <summary>
        /// Only prints the URL, unlike Unity, which opens it.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message)
        {
            EngineLoop.errors.Add(message?.ToString());
            Console.WriteLine("Error: " + message);
        }
        public static void LogException(Exception ex)
        {
            EngineLoop.errors.Add(ex.ToString());
            Console.WriteLine("Exception: " + ex.GetType().Name + ": " + ex.Message + "\n" + ex.StackTrace);
        }
        /// <summary>
        /// Empty body: nothing is drawn, unlike Unity's Scene-view line.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        public static Object Load(string path) => assets.TryGetValue(path, out var o) ? o : null;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720 here, unlike Unity, which reports the real screen.
        /// </summary>
        public static int width => 1280;
        public static int height => 720;
    }
}

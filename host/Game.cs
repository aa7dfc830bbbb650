/*
 * Runs the game from code. Start clears static object references by reflection, resets time,
 * random seed, network, language, input and saved prefs, and loads the first built scene. Later
 * calls advance frames, find objects by path, send input and read state back. Command turns one
 * typed line into those calls and returns the text to print, and Show and Prefs render the scene
 * tree and saved values as text. Start must run first, since it registers the scenes that the
 * other calls load.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Host
{
    // Plays the engine's part: starts the game, runs frames, and carries out typed commands.
    public static class Game
    {
        /// <summary>
        /// Wait turns seconds into frames at this rate, 60 to a second.
        /// </summary>
        public const float FrameTime = 1f / 60f;

        // A fresh start of the game, as a player's launch: nothing of a previous run stays in memory.
        public static void Start(string prefsFile = null, int? seed = null, bool offline = false, string language = "English")
        {
            // Every static field in the game's assembly that is neither const nor readonly and
            // holds an interface or a UnityEngine.Object is set to null; static ints, bools and
            // strings keep their values.
            foreach (var t in typeof(MenuManager).Assembly.GetTypes())
                foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!f.IsLiteral && !f.IsInitOnly && (f.FieldType.IsInterface || typeof(Object).IsAssignableFrom(f.FieldType)))
                        f.SetValue(null, null);
            // Writable static properties of UnityEngine.Object type are cleared as well;
            // interface-typed properties are not.
            foreach (var p in typeof(MenuManager).Assembly.GetTypes().SelectMany(t => t.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
                if (p.CanWrite && typeof(Object).IsAssignableFrom(p.PropertyType)) p.SetValue(null, null);
            UnityEngine.Purchasing.UnityPurchasing.pays = false;
            Time.timeScale = 1f;
            Time.time = 0f;
            // A given seed makes the random sequence repeat between runs; without one, the tick
            // count seeds it.
            UnityEngine.Random.InitState(seed ?? Environment.TickCount);
            Application.internetReachability = offline ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
            // The name is matched ignoring case, so "turkish" works; a name that is no
            // SystemLanguage member throws.
            Application.systemLanguage = Enum.Parse<SystemLanguage>(language, true);
            Input.axes.Clear();
            Input.mousePosition = Vector3.zero;
            EngineLoop.errors.Clear();
            // Without a file, the run starts with no saved values.
            if (prefsFile != null) PlayerPrefs.Load(prefsFile);
            else { PlayerPrefs.values.Clear(); PlayerPrefs.file = null; }
            Scenes.Register();
            // Start itself runs no frame, so the first scene's first frame waits for the next
            // Frame or command.
            Load(Scenes.Build[0]);
        }

        public static string Scene => EngineLoop.loadedScene;
        public static IReadOnlyList<string> Errors => EngineLoop.errors;

        public static void Load(string scene) => EngineLoop.LoadScene(scene);

        // A scene the game switches to runs its first frame at once, as `load` does.
        public static void Frame()
        {
            // If the frame loaded a scene, the load counter changes and one more frame runs at
            // once; a further load during that extra frame gets no third frame.
            int loads = EngineLoop.loads;
            EngineLoop.Frame();
            if (EngineLoop.loads != loads) EngineLoop.Frame();
        }

        public static void Wait(float seconds)
        {
            // The frame count is seconds × 60 rounded up, less a thousandth of a frame so float
            // error can't add one: 0.5 s gives 30 frames and 0.51 s gives 31. At least one frame
            // runs, even for zero or negative seconds.
            int frames = (int)Math.Ceiling(seconds / FrameTime - 1e-3);
            for (int i = 0; i < Math.Max(1, frames); i++) Frame();
        }

        // An object of the loaded scene by its path (MenuManager/level_MN) or, failing that, by its name.
        public static GameObject Find(string path)
        {
            // Destroyed objects are skipped. The three tries go from the exact full path, to a
            // path ending in "/" plus the argument, to a bare name; each takes the first match in
            // scene order, and the result is null if none matches.
            var all = EngineLoop.sceneObjects.Where(g => !g.destroyed).ToList();
            return all.FirstOrDefault(g => g.transform.Path() == path)
                ?? all.FirstOrDefault(g => g.transform.Path().EndsWith("/" + path))
                ?? all.FirstOrDefault(g => g.name == path);
        }

        public static T Get<T>(string path) where T : Component
        {
            // Unlike Find, a missing object or component throws ArgumentException naming the path.
            var g = Find(path) ?? throw new ArgumentException("no object " + path);
            return g.GetComponent<T>() ?? throw new ArgumentException(path + " has no " + typeof(T).Name);
        }

        public static string Text(string path) => Get<Text>(path).text;
        public static bool Active(string path) => Find(path)?.activeInHierarchy ?? false;

        // A button click or an animation event: the message goes to the object's scripts, then a frame runs.
        public static void Click(string path, string method, string arg = null)
        {
            var g = Find(path) ?? throw new ArgumentException("no object " + path);
            g.SendMessage(method, arg);
            Frame();
        }

        public static void Key(KeyCode k) { Input.Press(k); Frame(); }
        /// <summary>
        /// Hold and Release only change input state; they show up in the next frame that another
        /// call runs.
        /// </summary>
        public static void Hold(KeyCode k) => Input.Hold(k);
        public static void Release(KeyCode k) => Input.Release(k);

        public static string Show(string path = null)
        {
            var lines = new List<string>();
            var roots = path == null ? EngineLoop.sceneObjects.Where(g => !g.destroyed && g.transform.parent == null).ToList()
                                     : new List<GameObject> { Find(path) ?? throw new ArgumentException("no object " + path) };
            void Walk(GameObject g)
            {
                // Returning here leaves out the inactive object and its whole subtree.
                if (!g.activeInHierarchy) return;
                string line = g.transform.Path();
                var t = g.transform;
                // Each attribute is added only when it differs from its default, so a plain object
                // prints as just its path.
                if (t.localPosition != Vector3.zero) line += " pos=" + V(t.localPosition);
                if (t.localScale != Vector3.one) line += " scale=" + V(t.localScale);
                if (t.localRotation.eulerAngles != Vector3.zero) line += " rot=" + V(t.localRotation.eulerAngles);
                var text = g.GetComponent<Text>();
                if (text != null) line += " text=\"" + text.text + "\"" + (text.enabled ? "" : " (hidden)");
                var slider = g.GetComponent<Slider>();
                if (slider != null) line += " slider=" + F(slider.value) + "/" + F(slider.maxValue);
                var image = g.GetComponent<Image>();
                if (image != null && image.fillAmount != 1f) line += " fill=" + F(image.fillAmount);
                if (image != null && (image.color.r != 1f || image.color.g != 1f || image.color.b != 1f || image.color.a != 1f))
                    line += " color=(" + F(image.color.r) + ", " + F(image.color.g) + ", " + F(image.color.b) + ", " + F(image.color.a) + ")";
                if (image != null && image.sprite != null) line += " sprite=" + image.sprite.name;
                var audio = g.GetComponent<AudioSource>();
                if (audio != null && audio.volume != 1f) line += " volume=" + F(audio.volume);
                var collider = g.GetComponent<Collider2D>();
                if (collider != null && !collider.enabled) line += " collider=off";
                var light = g.GetComponent<Light>();
                if (light != null && light.intensity != 1f) line += " intensity=" + F(light.intensity);
                var anim = g.GetComponent<Animator>();
                if (anim != null && anim.parameters.Count > 0)
                    line += " animator{" + string.Join(", ", anim.parameters.OrderBy(p => p.Key).Select(p => p.Key + "=" + Format(p.Value))) + "}";
                lines.Add(line);
                foreach (Transform c in g.transform) Walk(c.gameObject);
            }
            foreach (var r in roots) Walk(r);
            return string.Join("\n", lines);
        }

        /// <summary>
        /// Prints at most three decimals with the invariant culture: 2f prints "2", 0.12345f prints
        /// "0.123".
        /// </summary>
        static string F(float f) => f.ToString("0.###", CultureInfo.InvariantCulture);
        static string V(Vector3 v) => "(" + F(v.x) + ", " + F(v.y) + ", " + F(v.z) + ")";

        public static string Prefs(string key = null, string value = null)
        {
            if (key == null)
                return string.Join("\n", PlayerPrefs.values.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + " = " + Format(p.Value)));
            if (value != null)
            {
                // A value is stored as an int unless the key already holds a float, then as a
                // float if it parses as one, else as a string. So "3" on a new key is int 3, "3"
                // on a float key is 3.0, "0.5" is a float and "abc" a string.
                bool isFloat = PlayerPrefs.values.TryGetValue(key, out var old) && old is float;
                if (!isFloat && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) PlayerPrefs.SetInt(key, i);
                else if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) PlayerPrefs.SetFloat(key, f);
                else PlayerPrefs.SetString(key, value);
            }
            return key + " = " + (PlayerPrefs.values.TryGetValue(key, out var v) ? Format(v) : "(unset)");
        }

        static string Format(object v) => v is float f ? F(f) : v is string s ? "\"" + s + "\"" : v.ToString();

        static KeyCode ParseKey(string k) => Enum.Parse<KeyCode>(k, true);

        // One typed command; returns what it prints, or null for "quit".
        public static string Command(string line)
        {
            // Splitting drops empty words, so extra spaces don't matter; blank lines and lines
            // starting with # print nothing.
            var w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0 || w[0].StartsWith("#")) return "";
            // A command missing a word throws when it is indexed; Program prints the exception's
            // message as an error line.
            switch (w[0])
            {
                case "load":
                    // A number picks the scene by build index and anything else is taken as a
                    // scene name; a frame then runs so the scene starts.
                    Load(int.TryParse(w[1], out int n) ? Scenes.Build[n] : w[1]);
                    Frame();
                    return "loaded " + Scene;
                // Words after the method name are joined back into one argument.
                case "click": Click(w[1], w[2], w.Length > 3 ? string.Join(" ", w.Skip(3)) : null); return "";
                case "on": Find(w[1]).SetActive(true); Frame(); return "";
                case "off": Find(w[1]).SetActive(false); Frame(); return "";
                // key presses and runs a frame; hold, release, mouse and axis only set input and
                // run none.
                case "key": Key(ParseKey(w[1])); return "";
                case "hold": Hold(ParseKey(w[1])); return "";
                case "release": Release(ParseKey(w[1])); return "";
                case "type": Get<InputField>(w[1]).text = string.Join(" ", w.Skip(2)); Frame(); return "";
                case "slide": Get<Slider>(w[1]).value = float.Parse(w[2], CultureInfo.InvariantCulture); Frame(); return "";
                case "mouse": Input.mousePosition = new Vector3(float.Parse(w[1], CultureInfo.InvariantCulture), float.Parse(w[2], CultureInfo.InvariantCulture), 0); return "";
                case "axis": Input.axes[w[1]] = float.Parse(w[2], CultureInfo.InvariantCulture); return "";
                case "wait": Wait(float.Parse(w[1], CultureInfo.InvariantCulture)); return "";
                case "show": return Show(w.Length > 1 ? string.Join(" ", w.Skip(1)) : null);
                case "prefs": return Prefs(w.Length > 1 ? w[1] : null, w.Length > 2 ? string.Join(" ", w.Skip(2)) : null);
                // Prefs are saved before null tells the caller to stop.
                case "quit": PlayerPrefs.Save(); return null;
                default: return "unknown command: " + w[0];
            }
        }
    }
}

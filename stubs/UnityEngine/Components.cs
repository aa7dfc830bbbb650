// Stand-in for the Unity engine (UnityEngine): animator (a parameter store), audio that plays nothing,
// rendering and IMGUI that keep values and draw nothing, the camera, assets.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        internal Dictionary<string, object> parameters = new Dictionary<string, object>();
        internal override void AfterClone() { parameters = new Dictionary<string, object>(parameters); }

        T Get<T>(string name) => parameters.TryGetValue(name, out var v) && v is T t ? t : default;
        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => Get<bool>(name);
        public void SetFloat(string name, float value) => parameters[name] = value;
        public float GetFloat(string name) => Get<float>(name);
        public void SetInteger(string name, int value) => parameters[name] = value;
        public int GetInteger(string name) => Get<int>(name);
        /// <summary>
        /// A trigger is stored as a plain true that nothing clears, so GetBool reads it back as
        /// true; Unity resets a trigger once a transition consumes it.
        /// </summary>
        public void SetTrigger(string name) => parameters[name] = true;
    }

    public class AudioClip : Object { }

    // Remembers what it was told to play; plays no sound.
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        internal AudioClip lastPlayed;
        /// <summary>
        /// Always false here, unlike Unity, where it stays true while the source's clip is playing.
        /// </summary>
        public bool isPlaying => false;
        public void Play() => lastPlayed = clip;
        public void PlayOneShot(AudioClip c) => lastPlayed = c;
    }

    public class Sprite : Object { }
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class Material : Object { }
    public class Mesh : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = Color.white;
        public bool flipX;
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
    }

    public class ParticleSystem : Component
    {
        internal bool playing;
        public void Play() => playing = true;
    }

    // Orthographic, size 5, on a 1280x720 screen.
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
        public float nearClipPlane = 0.3f;
        public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();

        float Unit => 2f * orthographicSize / Screen.height;
        /// <summary>
        /// The mapping uses only the camera's position and orthographicSize, so it ignores the
        /// camera's rotation and projection mode; Unity applies the camera's full view and
        /// projection, and the two agree only for an unrotated orthographic camera.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) / Unit + Screen.width / 2f, (p.y - c.y) / Unit + Screen.height / 2f, p.z - c.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 s)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (s.x - Screen.width / 2f) * Unit, c.y + (s.y - Screen.height / 2f) * Unit, c.z + s.z);
        }
        public Ray ScreenPointToRay(Vector3 s) => new Ray(ScreenToWorldPoint(new Vector3(s.x, s.y, nearClipPlane)), transform.forward);
    }

    public class GUIStyleState { public Color textColor = Color.black; }
    public class GUIStyle { public int fontSize; public GUIStyleState normal = new GUIStyleState(); }
    public class GUISkin : ScriptableObject { public GUIStyle label = new GUIStyle(); }

    // Immediate-mode GUI: keeps what it is given, draws nothing.
    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        public static int depth;
        public static Color color = Color.white;
        public static void DrawTexture(Rect position, Texture image) { }
    }

    // Keeps the last area and label it is given, draws nothing.
    public static class GUILayout
    {
        public static Rect area;
        public static string label;
        public static void BeginArea(Rect r) { area = r; }
        public static void EndArea() { }
        public static void BeginHorizontal() { }
        public static void EndHorizontal() { }
        public static void Label(string text) { label = text; }
    }
}

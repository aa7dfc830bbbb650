// Stand-in for Unity's UI package (UnityEngine.UI): components that keep their values and draw nothing.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class Selectable : Behaviour { }

    public class Button : Selectable { }

    public class InputField : Selectable
    {
        public string text = "";
    }

    // Its value stays between minValue and maxValue, as in Unity.
    public class Slider : Selectable
    {
        float min, max = 1f, val;
        public float maxValue { get => max; set { max = value; val = Mathf.Clamp(val, min, max); } }
        public float value { get => val; set => val = Mathf.Clamp(value, min, max); }
    }

    public class ScrollRect : Behaviour
    {
        public Vector2 normalizedPosition;
    }
}

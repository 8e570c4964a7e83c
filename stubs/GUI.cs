// Stands in for Unity's immediate-mode GUI: what OnGUI draws is recorded for the player's `gui`;
// a button answers true once after the player's `button TEXT`, a slider or scrollbar returns the value
// that the player's `slider`/`scrollbar` set.
namespace UnityEngine
{
    public class GUIStyle
    {
        public Font font { get; set; }
    }

    public class GUISkin
    {
        public GUIStyle box { get; } = new GUIStyle();
        public GUIStyle button { get; } = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin { get; internal set; } = new GUISkin();
        public static bool changed { get; set; }

        public static void Label(Rect position, string text) => Host.Drawn($"label {position} \"{text}\"");
        public static void Box(Rect position, string text) => Host.Drawn($"box {position} \"{text}\"");
        public static void DrawTexture(Rect position, Texture image) => Host.Drawn($"texture {position} {image?.name}");

        public static bool Button(Rect position, string text)
        {
            Host.Drawn($"button {position} \"{text}\"");
            if (Host.ClickedButton != text) return false;
            Host.ClickedButton = null;
            return true;
        }

        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue) =>
            Host.Dragged($"scrollbar {position}", ref Host.ScrollbarValue, value);

        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) =>
            Host.Dragged($"slider {position}", ref Host.SliderValue, value);
    }
}

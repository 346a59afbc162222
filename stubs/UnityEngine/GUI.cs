// Stand-in for UnityEngine (engine not rebuilt): immediate-mode GUI, GL, Graphics and Gizmos calls keep styles and values but draw nothing
// (a GUI label's new text is printed).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
    public enum EventType
    {
        MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8,
        DragUpdated = 9, DragPerform = 10, DragExited = 15, Ignore = 11, Used = 12, ValidateCommand = 13, ExecuteCommand = 14, ContextClick = 16
    }

    public class Font : Object
    {
        public Font() { }
        public void RequestCharactersInTexture(string characters, int size = 0, FontStyle style = FontStyle.Normal) { }
    }

    public class GUIStyleState
    {
        public Color textColor { get; set; } = Color.black;
    }

    public class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyleState normal { get; } = new GUIStyleState();
        public int fontSize { get; set; }
    }

    public class GUISkin : ScriptableObject
    {
        public GUIStyle label { get; set; } = new GUIStyle();
    }

    public class Event
    {
        // The stand-in has no event queue: code reading Event.current in OnGUI sees a Repaint unless the host sets another event.
        public static Event current { get; set; } = new Event { type = EventType.Repaint };
        public EventType type { get; set; }
    }

    public static class GUI
    {
        public static GUISkin skin { get; set; } = new GUISkin();
        // Nothing is drawn: a label is printed when its text differs from the last one drawn at its place.
        static readonly Dictionary<Rect, string> s_labels = new Dictionary<Rect, string>();
        public static void Label(Rect position, string text)
        {
            string shown;
            s_labels.TryGetValue(position, out shown);
            if ((shown ?? "") == (text ?? "")) return;
            s_labels[position] = text;
            System.Console.WriteLine("GUI.Label " + position + ": " + text);
        }
        public static void Label(Rect position, string text, GUIStyle style) { Label(position, text); }
    }

    public static class GL
    {
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor, float depth = 1f) { }
    }

    public static class Graphics
    {
        // Blit with no material copies nothing (there are no pixels); it makes dest the active target like the engine.
        public static void Blit(Texture source, RenderTexture dest) { RenderTexture.active = dest; }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1) { RenderTexture.active = dest; }
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color, Material mat = null) { }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }
}

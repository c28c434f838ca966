// Stand-in of the Unity engine: IMGUI controls that are hit by the frame's click, uGUI components that
// keep their values, and blank art.

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Sprite : Object
    {
    }

    public class GUIStyleState
    {
        public Texture2D background;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
    }

    public static class GUI
    {
        public static Matrix4x4 matrix = Matrix4x4.identity;

        public static void Box(Rect position, string text, GUIStyle style)
        {
            Player.Controls.Add(("Box", position, style));
        }

        /// <summary>
        /// True in the frame of a click inside the rect: the click, with y measured from the top, is
        /// mapped through the inverse of the matrix, as IMGUI does.
        /// </summary>
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Player.Controls.Add(("Button", position, style));
            Vector3 click = new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0f);
            return Input.mouseDown && position.Contains(matrix.Inverse(click));
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}

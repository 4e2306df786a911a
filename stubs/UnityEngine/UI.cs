// Stand-in for the Unity engine: the two UI components that the scripts use.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class Text : Component
    {
        public string text { get; set; }
    }
}

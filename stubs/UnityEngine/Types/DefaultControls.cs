// Stand-in for UnityEngine.UI.DefaultControls (Unity is not served here).
namespace UnityEngine.UI
{
    /// <summary>
    /// Only the sprite set exists here; Unity's Create methods for controls are absent.
    /// </summary>
    public static class DefaultControls
    {
        public struct Resources
        {
            public Sprite standard;
            public Sprite background;
            public Sprite inputField;
            public Sprite knob;
            public Sprite checkmark;
            public Sprite dropdown;
            public Sprite mask;
        }
    }
}

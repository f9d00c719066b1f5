// Stand-in for UnityEngine.UIVertex (Unity is not served here).
namespace UnityEngine
{
    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector2 uv0;
        public Vector2 uv1;
        public Vector2 uv2;
        public Vector2 uv3;

        /// <summary>
        /// Default vertex: at the origin, facing -z, tangent (1, 0, 0, -1), opaque white, all
        /// UVs zero. It is a plain field, so assigning it changes the default for every reader.
        /// </summary>
        public static UIVertex simpleVert = new UIVertex
        {
            position = new Vector3(0f, 0f, 0f),
            normal = new Vector3(0f, 0f, -1f),
            tangent = new Vector4 { x = 1f, y = 0f, z = 0f, w = -1f },
            color = new Color32 { r = 255, g = 255, b = 255, a = 255 },
        };
    }
}

// Stand-in for UnityEngine.Material (Unity is not served here).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Holds its settings in memory; nothing is rendered. The material has two shader
    /// properties: "_Color", set through <see cref="color"/>, and "_MainTex", set through
    /// <see cref="mainTexture"/>, <see cref="mainTextureOffset"/> and <see cref="mainTextureScale"/>.
    /// </summary>
    public class Material : Object
    {
        private const string ColorProperty = "_Color";
        private const string MainTexProperty = "_MainTex";
        private static readonly int ColorPropertyId = Shader.PropertyToID(ColorProperty);
        private static readonly int MainTexPropertyId = Shader.PropertyToID(MainTexProperty);

        private readonly HashSet<string> keywords = new HashSet<string>();

        public Material()
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Shader shader { get; set; }

        /// <summary>Starts as opaque white.</summary>
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);

        public Texture mainTexture { get; set; }

        public Vector2 mainTextureOffset { get; set; }

        /// <summary>Starts as (1, 1), an unscaled texture.</summary>
        public Vector2 mainTextureScale { get; set; } = new Vector2(1f, 1f);

        /// <summary>Starts at 2000, the queue of ordinary opaque geometry.</summary>
        public int renderQueue { get; set; } = 2000;

        public MaterialGlobalIlluminationFlags globalIlluminationFlags { get; set; }

        public bool doubleSidedGI { get; set; }

        /// <summary>True for the ids that <see cref="Shader.PropertyToID"/> gives "_Color" and "_MainTex".</summary>
        public bool HasProperty(int nameID)
        {
            return nameID == ColorPropertyId || nameID == MainTexPropertyId;
        }

        /// <summary>True for "_Color" and "_MainTex" (case-sensitive).</summary>
        public bool HasProperty(string name)
        {
            return name == ColorProperty || name == MainTexProperty;
        }

        public void EnableKeyword(string keyword)
        {
            keywords.Add(keyword);
        }

        public void DisableKeyword(string keyword)
        {
            keywords.Remove(keyword);
        }

        public bool IsKeywordEnabled(string keyword)
        {
            return keywords.Contains(keyword);
        }
    }
}

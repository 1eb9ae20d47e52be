// Part of the stand-in for Managed DirectX's Direct3D (see XFile): one mesh of a .x file with
// its materials and their loaded textures.
using System.Drawing;

namespace Renderer
{
    public class XMesh
    {
        /// <summary>x, y, z per vertex.</summary>
        public float[] Position;
        /// <summary>u, v per vertex; all zero when the mesh has no MeshTextureCoords.</summary>
        public float[] TexCoord;
        /// <summary>Three vertex indices per triangle.</summary>
        public int[] Triangle;
        /// <summary>Material index per triangle.</summary>
        public int[] TriangleMaterial;
        /// <summary>Diffuse colour per material.</summary>
        public Color[] MaterialColor;
        /// <summary>Texture per material, null when it has none or its file is missing.</summary>
        public Bitmap[] MaterialTexture;
    }
}

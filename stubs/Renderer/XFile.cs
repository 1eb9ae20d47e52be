// Stand-in for Managed DirectX's Direct3D loaders (Mesh.FromFile, TextureLoader.FromFile) behind
// Viewer3D: reads the meshes of a DirectX .x file in text form ("xof 0302txt 0032") and the
// textures they name. It knows Mesh (faces of any corner count become triangle fans),
// MeshTextureCoords and MeshMaterialList with inline Material blocks and their
// TextureFilename; other templates and references to named materials are skipped.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace Renderer
{
    public class XFile
    {
        public List<XMesh> Meshes = new List<XMesh>();

        private List<string> m_Tokens = new List<string>();
        private int m_Pos;
        private string m_Folder;
        private string m_SavedFolder;
        private Dictionary<string, Bitmap> m_Textures = new Dictionary<string, Bitmap>();

        /// <summary>
        /// Reads fileName; textures are read relative to its folder, into memory, so that the
        /// files stay free to be rewritten.
        /// </summary>
        public XFile(string fileName)
        {
            m_Folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            m_SavedFolder = fileName.Substring(0, fileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            Tokenize(File.ReadAllText(fileName));
            while (m_Pos < m_Tokens.Count)
                if (m_Tokens[m_Pos++] == "Mesh") Meshes.Add(ReadMesh());
        }

        /// <summary>
        /// Splits the text into words, quoted strings (kept with their quotes), "{" and "}";
        /// ";", "," and blanks separate, "//" and "#" start a comment.
        /// </summary>
        private void Tokenize(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (c == '"')
                {
                    int end = text.IndexOf('"', i + 1);
                    m_Tokens.Add(text.Substring(i, end - i + 1));
                    i = end + 1;
                }
                else if (c == '#' || (c == '/' && i + 1 < text.Length && text[i + 1] == '/'))
                {
                    while (i < text.Length && text[i] != '\n') i++;
                }
                else if (c == '{' || c == '}')
                {
                    m_Tokens.Add(c.ToString());
                    i++;
                }
                else if (char.IsWhiteSpace(c) || c == ';' || c == ',')
                {
                    i++;
                }
                else
                {
                    int start = i;
                    while (i < text.Length && " \t\r\n;,{}\"".IndexOf(text[i]) < 0) i++;
                    m_Tokens.Add(text.Substring(start, i - start));
                }
            }
        }

        private float Float()
        {
            return float.Parse(m_Tokens[m_Pos++], CultureInfo.InvariantCulture);
        }

        private int Int()
        {
            return int.Parse(m_Tokens[m_Pos++], CultureInfo.InvariantCulture);
        }

        private float[] Floats(int n)
        {
            float[] values = new float[n];
            for (int i = 0; i < n; i++) values[i] = Float();
            return values;
        }

        /// <summary>
        /// Passes the optional name and the "{" of a block.
        /// </summary>
        private void OpenBlock()
        {
            if (m_Tokens[m_Pos] != "{") m_Pos++;
            m_Pos++;
        }

        /// <summary>
        /// Moves past the "}" that closes the current block and returns the first quoted string
        /// met on the way (without quotes), or null.
        /// </summary>
        private string CloseBlock()
        {
            string quoted = null;
            int depth = 1;
            while (depth > 0)
            {
                string t = m_Tokens[m_Pos++];
                if (t == "{") depth++;
                else if (t == "}") depth--;
                else if (quoted == null && t.StartsWith("\"")) quoted = t.Substring(1, t.Length - 2);
            }
            return quoted;
        }

        private XMesh ReadMesh()
        {
            XMesh mesh = new XMesh();
            OpenBlock();
            int nVertex = Int();
            mesh.Position = Floats(nVertex * 3);
            mesh.TexCoord = new float[nVertex * 2];
            List<int> triangles = new List<int>();
            List<int> faceOfTriangle = new List<int>();
            int nFaces = Int();
            for (int f = 0; f < nFaces; f++)
            {
                int corners = Int();
                int first = Int();
                int previous = Int();
                for (int k = 2; k < corners; k++)
                {
                    int current = Int();
                    triangles.AddRange(new int[] { first, previous, current });
                    faceOfTriangle.Add(f);
                    previous = current;
                }
            }
            mesh.Triangle = triangles.ToArray();
            int[] faceMaterial = new int[] { 0 };
            mesh.MaterialColor = new Color[] { Color.White };
            mesh.MaterialTexture = new Bitmap[] { null };
            while (m_Tokens[m_Pos] != "}")
            {
                string t = m_Tokens[m_Pos++];
                if (t == "MeshTextureCoords")
                {
                    OpenBlock();
                    mesh.TexCoord = Floats(Int() * 2);
                    CloseBlock();
                }
                else if (t == "MeshMaterialList")
                {
                    OpenBlock();
                    int nMaterials = Int();
                    faceMaterial = new int[Int()];
                    for (int i = 0; i < faceMaterial.Length; i++) faceMaterial[i] = Int();
                    mesh.MaterialColor = new Color[nMaterials];
                    mesh.MaterialTexture = new Bitmap[nMaterials];
                    for (int i = 0; i < nMaterials; i++)
                    {
                        m_Pos++;
                        OpenBlock();
                        float[] rgba = Floats(4);
                        mesh.MaterialColor[i] = Color.FromArgb((int)(rgba[3] * 255), (int)(rgba[0] * 255), (int)(rgba[1] * 255), (int)(rgba[2] * 255));
                        mesh.MaterialTexture[i] = Texture(CloseBlock());
                    }
                    CloseBlock();
                }
                else if (t == "{")
                {
                    CloseBlock();
                }
            }
            m_Pos++;
            // A material list shorter than the faces repeats its last index.
            mesh.TriangleMaterial = new int[faceOfTriangle.Count];
            for (int i = 0; i < faceOfTriangle.Count; i++)
                mesh.TriangleMaterial[i] = faceMaterial[Math.Min(faceOfTriangle[i], faceMaterial.Length - 1)];
            return mesh;
        }

        /// <summary>
        /// The texture file name relative to the .x file, read once per file; null when there
        /// is no name or no such file. Under Mono, libgdiplus takes no MONO_IOMAP: an image that
        /// a program saves to folder + "\" + name (the folder as the .x file's name gives it) is
        /// written under that literal path, in the folder before its last "/", named all that
        /// follows, backslashes included; Mono's own file calls cannot reach it. Such a file is
        /// the one the program saved last, so it is first moved to where the program meant it.
        /// </summary>
        private Bitmap Texture(string name)
        {
            if (name == null) return null;
            string path = Path.Combine(m_Folder, name);
            if (!m_Textures.ContainsKey(path))
            {
                if (Path.DirectorySeparatorChar == '/') rename(m_SavedFolder + name, path);
                m_Textures[path] = Load(path);
            }
            return m_Textures[path];
        }

        [DllImport("libc")]
        private static extern int rename(string oldPath, string newPath);

        private static Bitmap Load(string fileName)
        {
            try
            {
                using (Bitmap file = new Bitmap(fileName)) return new Bitmap(file);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}

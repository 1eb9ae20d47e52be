// Part of the stand-in for the FIFA 09 install: the head models of the sample game and the head
// templates of FaceDesignMaster09, written through Head3D.SaveSpecificModel. The heads are plain
// parametric shapes: an ellipsoid face with a nose, two ball eyes, two hair caps.
using System;
using FifaLibrary09;

namespace SampleGame
{
    public static class SampleHeads
    {
        private const int c_FaceColumns = 75;
        private const double c_FaceRingStep = Math.PI * 0.8 / 35;

        /// <summary>
        /// Generic head model of a head type code: face (part 1 with 2775 vertices) and eyes.
        /// </summary>
        public static void WriteGenericHead(string path, int headTypeCode)
        {
            Build(true, 0.9f + 0.1f * (headTypeCode % 4), 0).SaveSpecificModel(path);
        }

        /// <summary>
        /// Generic hair model of a hair type code: only the hair parts 4 and 5.
        /// </summary>
        public static void WriteGenericHair(string path, int hairTypeCode)
        {
            Head3D hair = Build(false, 1, 0.35f + 0.1f * (hairTypeCode % 4));
            hair.m_Face3DPart1 = null;
            hair.m_Eye3DPart2 = null;
            hair.m_Eye3DPart3 = null;
            hair.SaveSpecificModel(path);
        }

        /// <summary>
        /// Specific head model of a player: all five parts, part 1 in the specific layout.
        /// </summary>
        public static void WriteSpecificHead(string path, int playerId)
        {
            Build(false, 0.85f + 0.05f * (playerId % 5), 0.4f).SaveSpecificModel(path);
        }

        /// <summary>
        /// The templates m228__Base_1.o .. m228__Base_3.o that FaceDesignMaster09 loads from its
        /// launch folder: specific heads of three widths with short hair.
        /// </summary>
        public static void WriteTemplates(string folder)
        {
            for (int n = 1; n <= 3; n++)
                Build(false, 0.85f + 0.1f * n, 0.45f).SaveSpecificModel(System.IO.Path.Combine(folder, "m228__Base_" + n + ".o"));
        }

        /// <summary>
        /// A head whose face is width times as wide as the standard one. A generic face has one
        /// more ring of vertices (the neck ring) after the 36 rings of the specific layout. The
        /// hair reaches hairLength * pi down from the top; 0 means no hair.
        /// </summary>
        public static Head3D Build(bool generic, float width, float hairLength)
        {
            Head3D head = new Head3D();
            head.m_Face3DPart1 = Ellipsoid(generic ? 37 : 36, c_FaceColumns, c_FaceRingStep, 8 * width, 11, 9, 0, 0, 0, true, false);
            head.m_Eye3DPart2 = Ellipsoid(8, 12, Math.PI / 7, 1.1f, 1.1f, 1.1f, -2.7f * width, 1.7f, 7.6f, false, false);
            head.m_Eye3DPart3 = Ellipsoid(8, 12, Math.PI / 7, 1.1f, 1.1f, 1.1f, 2.7f * width, 1.7f, 7.6f, false, false);
            if (hairLength > 0)
            {
                head.m_Hair3DPart4 = Ellipsoid(24, 48, Math.PI * hairLength / 23, 8.7f * width, 11.8f, 9.7f, 0, 0, -0.3f, false, true);
                head.m_Hair3DPart5 = Ellipsoid(24, 48, Math.PI * hairLength * 0.9 / 23, 9.3f * width, 12.6f, 10.3f, 0, 0, -0.5f, false, true);
            }
            return head;
        }

        /// <summary>
        /// A grid of rings from the top (polar angle 0) down by ringStep, each of columns vertices
        /// around (the first and last at the -x side, for the texture seam); the front faces +z.
        /// The textures are laid out as FaceDesignMaster09's 09 grid and base points have them:
        /// u runs once around from the -x side over the back, with the front at u = 0.75 (x 384
        /// of a 512-pixel texture, the eyes near x 357 and 409) and -x on the right, as a viewer
        /// at +z sees it; v is the polar angle / 1.375 pi, which puts the eyes on row 84 of 256
        /// and the nose on row 102. A nose is a bump at the front; hair reaches half as far down
        /// at the front as at the back.
        /// </summary>
        private static Head3DPart Ellipsoid(int rings, int columns, double ringStep, float rx, float ry, float rz,
            float cx, float cy, float cz, bool nose, bool hair)
        {
            float[] position = new float[rings * columns * 3];
            float[] texCoord = new float[rings * columns * 2];
            int[] triangle = new int[(rings - 1) * (columns - 1) * 6];
            for (int j = 0; j < rings; j++)
                for (int c = 0; c < columns; c++)
                {
                    int v = j * columns + c;
                    double phi = 1.5 * Math.PI - 2 * Math.PI * c / (columns - 1);
                    double theta = j * ringStep * (hair ? 1 - 0.5 * Math.Pow(Math.Cos(phi / 2), 2) : 1);
                    double r = nose ? 1 + 0.12 * Math.Exp(-(phi * phi + Math.Pow(theta - 0.55 * Math.PI, 2)) / 0.02) : 1;
                    position[v * 3] = cx + (float)(r * rx * Math.Sin(theta) * Math.Sin(phi));
                    position[v * 3 + 1] = cy + (float)(r * ry * Math.Cos(theta));
                    position[v * 3 + 2] = cz + (float)(r * rz * Math.Sin(theta) * Math.Cos(phi));
                    texCoord[v * 2] = (float)c / (columns - 1);
                    texCoord[v * 2 + 1] = (float)(theta / (1.375 * Math.PI));
                    if (j == rings - 1 || c == columns - 1) continue;
                    int t = (j * (columns - 1) + c) * 6;
                    int[] quad = { v, v + 1, v + columns, v + 1, v + columns + 1, v + columns };
                    Array.Copy(quad, 0, triangle, t, 6);
                }
            return new Head3DPart(position, texCoord, triangle);
        }
    }
}

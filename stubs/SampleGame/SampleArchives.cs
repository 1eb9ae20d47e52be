// Part of the stand-in for the FIFA 09 install: the data archives of the sample game.
// data/zdata_00.big holds the generic textures (skins, facial hair and sideburns masks, hair,
// eyes) and head models of every head and hair code, the shoes, the team logos and the own
// files of player 1, who has a specific head; data/zdata_01.big is the last archive, where
// imports go. The pictures are plain gradients and shapes.
using System;
using System.Drawing;
using System.IO;
using FifaLibrary09;

namespace SampleGame
{
    public static class SampleArchives
    {
        public static void Write(string root)
        {
            string dataDir = Path.Combine(root, "data");
            Directory.CreateDirectory(dataDir);
            FifaBigFile zdata = new FifaBigFile(Path.Combine(dataDir, "zdata_00.big"));
            for (int skin = 0; skin < 3; skin++)
                Add(zdata, "skin_" + skin + ".fsh", Fsh(Gradient(512, 256, 200 - 30 * skin, 255, false)));
            for (int type = 1; type < 10; type++)
                Add(zdata, "facialhair_" + type + ".tga", Tga(Mask(512, 256, 100 + 5 * type, 230)));
            for (int code = 1; code < 4; code++)
                Add(zdata, "sideburns_" + code + ".tga", Tga(Sideburns(512, 256, 30 * code)));
            for (int code = 0; code < GenericHead.c_LowHair.Length; code++)
            {
                Add(zdata, "hair_" + code + ".tga", Tga(Gradient(128, 128, 120 + code, 255, true)));
                Add(zdata, "hairmask_" + code + ".tga", Tga(Gradient(128, 128, 255 - code, 128, true)));
            }
            Color[] eyes = { Color.Navy, Color.LightBlue, Color.SaddleBrown, Color.Peru, Color.DarkGreen, Color.Gray, Color.LightGreen };
            for (int id = 1; id <= eyes.Length; id++)
                Add(zdata, "eyes_" + id + ".fsh", Fsh(Plain(64, 64, eyes[id - 1])));
            for (int type = 0; type < 3; type++)
                for (int color = 0; color < 3; color++)
                    Add(zdata, "shoes_" + type + "_" + color + ".fsh", Fsh(Plain(128, 64, Color.FromArgb(60 * color, 80 * type, 120))));
            Add(zdata, "logo_1.fsh", Fsh(Plain(64, 64, Color.Red)));
            Add(zdata, "logo_2.fsh", Fsh(Plain(64, 64, Color.Blue)));
            Add(zdata, "face_1.fsh", Fsh(Gradient(512, 256, 150, 230, false)));
            Add(zdata, "haircolor_1.tga", Tga(Gradient(128, 128, 60, 90, true)));
            Add(zdata, "hairalfa_1.tga", Tga(Gradient(128, 128, 255, 200, true)));
            Add(zdata, "photo_1.fsh", Fsh(Plain(128, 128, Color.Tan)));
            string model = Path.Combine(dataDir, "model.o");
            int[][] headSets = { GenericHead.c_CaucasicModels, GenericHead.c_LatinModels, GenericHead.c_AfricanModels, GenericHead.c_AsiaticModels };
            foreach (int[] set in headSets)
            {
                foreach (int code in set)
                {
                    SampleHeads.WriteGenericHead(model, code);
                    Add(zdata, "head_" + code + ".o", File.ReadAllBytes(model));
                }
            }
            for (int code = 0; code < GenericHead.c_LowHair.Length; code++)
            {
                SampleHeads.WriteGenericHair(model, code);
                Add(zdata, "hair_" + code + ".o", File.ReadAllBytes(model));
            }
            SampleHeads.WriteSpecificHead(model, 1);
            Add(zdata, "m228__1.o", File.ReadAllBytes(model));
            File.Delete(model);
            zdata.Save();
            new FifaBigFile(Path.Combine(dataDir, "zdata_01.big")).Save();
        }

        private static void Add(FifaBigFile big, string name, byte[] data)
        {
            FifaFile file = new FifaFile(name, data);
            file.Archive = big;
            big.Files.Add(file);
        }

        private static byte[] Fsh(Bitmap bitmap)
        {
            MemoryStream stream = new MemoryStream();
            new Fsh(bitmap).Save(stream);
            return stream.ToArray();
        }

        private static byte[] Tga(Bitmap bitmap)
        {
            MemoryStream stream = new MemoryStream();
            new Tga(bitmap).Save(stream);
            return stream.ToArray();
        }

        private static Bitmap Plain(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
            return bitmap;
        }

        /// <summary>
        /// Grey levels from top to bottom; with alfa, the alpha goes from 255 to the second level
        /// and the grey stays at the first.
        /// </summary>
        private static Bitmap Gradient(int width, int height, int from, int to, bool alfa)
        {
            Bitmap bitmap = new Bitmap(width, height);
            for (int y = 0; y < height; y++)
            {
                int level = from + (to - from) * y / height;
                Color color = alfa ? Color.FromArgb(255 - (255 - to) * y / height, from, from, from) : Color.FromArgb(level, level, level);
                for (int x = 0; x < width; x++) bitmap.SetPixel(x, y, color);
            }
            return bitmap;
        }

        /// <summary>
        /// A facial hair mask: opaque below row top over the face (the heads' front is at three
        /// quarters of the texture's width), clear elsewhere.
        /// </summary>
        private static Bitmap Mask(int width, int height, int top, int alfa)
        {
            Bitmap bitmap = new Bitmap(width, height);
            for (int y = top; y < height; y++)
                for (int x = width * 5 / 8; x < width * 7 / 8; x++) bitmap.SetPixel(x, y, Color.FromArgb(alfa, 0, 0, 0));
            return bitmap;
        }

        /// <summary>
        /// A sideburns mask: two opaque strips of that length at the sides of the face, below
        /// the hair line.
        /// </summary>
        private static Bitmap Sideburns(int width, int height, int length)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.Black, width * 9 / 16 - 8, height / 4, 16, length);
                g.FillRectangle(Brushes.Black, width * 15 / 16 - 8, height / 4, 16, length);
            }
            return bitmap;
        }
    }
}

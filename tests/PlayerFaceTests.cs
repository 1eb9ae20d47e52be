/*
 * Checks how a player's face, hair, photo, shoe and 3D head data are picked from the player's
 * numeric codes, and how a player's own textures and models replace the generic ones, survive a
 * save and fall back when deleted. Each test makes a fresh sample game with SampleGameFolder and
 * loads it with SampleGameFolder.Open. It then changes players in memory. Where persistence
 * matters, it saves with FifaEnvironment.SaveFifaDb and calls Open again, so the asserts read what
 * was written to disk rather than the objects still in memory.
 */
using System.Drawing;
using System.IO;
using FifaLibrary09;
using Xunit;

namespace Tests
{
    public class PlayerFaceTests
    {
        /// <summary>
        /// Returns a 64 by 32 bitmap filled with one colour, so any pixel such as (1, 1) can be
        /// compared with that colour after a save and reload; the Graphics is disposed before
        /// returning, while the bitmap belongs to the caller.
        /// </summary>
        private static Bitmap Plain(Color color)
        {
            Bitmap bitmap = new Bitmap(64, 32);
            using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
            return bitmap;
        }

        [Fact]
        public void GenericTexturesFollowTheCodes()
        {
            using (new SampleGameFolder())
            {
                SampleGameFolder.Open();
                // Player 3 has no head model of his own, so his face texture comes from the
                // generic file skin_0.fsh.
                Player hans = (Player)FifaEnvironment.Players.SearchId(3);
                Assert.False(hans.HasSpecificHeadModel);
                Assert.Equal("skin_0.fsh", hans.FaceTextureFileName());
                Color before = hans.GetFaceTexture().GetPixel(10, 10);
                // The face texture is kept once built: changing the tone code alone returns the
                // same pixel, and only after CleanFaceTexture is the texture rebuilt from the new
                // code.
                hans.m_facetonecode = 10;
                Assert.Equal(before, hans.GetFaceTexture().GetPixel(10, 10));
                hans.CleanFaceTexture();
                Assert.NotEqual(before, hans.GetFaceTexture().GetPixel(10, 10));
                // his facial hair is drawn low on the face
                Color beard = hans.GetFaceTexture().GetPixel(384, 200);
                // Facial hair code 0 and a clean change the pixel at (384, 200), which lies in the
                // area the comment above names.
                hans.m_facialhairtypecode = 0;
                hans.CleanFaceTexture();
                Assert.NotEqual(beard, hans.GetFaceTexture().GetPixel(384, 200));
                Color hair = hans.GetHairColorTexture().GetPixel(5, 5);
                // The hair colour texture is kept apart from the face texture and needs
                // CleanHairTexture of its own.
                hans.m_haircolorcode = 7;
                hans.CleanHairTexture();
                Assert.NotEqual(hair, hans.GetHairColorTexture().GetPixel(5, 5));
                Assert.NotNull(hans.GetHairPart5Texture());
                Assert.NotNull(Player.GetEyesTexture(hans.m_eyecolorid));
                // A player without a photo of his own still gets one, 128 pixels wide, and
                // m_HasSpecificPhoto stays false.
                Assert.Equal(128, hans.GetPhoto().Width);
                Assert.False(hans.m_HasSpecificPhoto);
                Assert.NotNull(Shoes.GetShoes(0, 0));
                // A shoe pair the sample game lacks yields null rather than an exception.
                Assert.Null(Shoes.GetShoes(9, 9));
                Assert.NotNull(((Team)FifaEnvironment.Teams.SearchId(1)).GetGameLogo());
            }
        }

        [Fact]
        public void PhotoSideburnsShoesAndHeadCodeFollowTheCodes()
        {
            using (new SampleGameFolder())
            {
                SampleGameFolder.Open();
                Player hans = (Player)FifaEnvironment.Players.SearchId(3);
                Color hair = hans.GetPhoto().GetPixel(64, 5);
                Color face = hans.GetFaceTexture().GetPixel(288, 100);
                hans.m_haircolorcode = 7;
                hans.m_sideburnscode = 3;
                // Unlike the tone code in the first test, the new hair colour and sideburns codes
                // are expected to show without any clean call.
                Assert.NotEqual(hair, hans.GetPhoto().GetPixel(64, 5));
                Assert.NotEqual(face, hans.GetFaceTexture().GetPixel(288, 100));
                hans.m_shoetypecode = 2;
                // Assigning the shoe type code is expected to update m_Shoes to the shoe with that
                // id.
                Assert.Equal(2, hans.m_Shoes.Id);
                hans.m_headtypecode = 5003;
                FifaEnvironment.SaveFifaDb();

                // Opening again re-reads the saved database, so the next assert checks code 5003
                // on disk.
                SampleGameFolder.Open();
                Assert.Equal(5003, ((Player)FifaEnvironment.Players.SearchId(3)).m_headtypecode);
            }
        }

        [Fact]
        public void OwnTexturesAreImportedDeletedAndKept()
        {
            using (new SampleGameFolder())
            {
                SampleGameFolder.Open();
                Player mario = (Player)FifaEnvironment.Players.SearchId(1);
                // Player 1 has his own head model, so his face texture is the player file
                // face_1.fsh.
                Assert.True(mario.HasSpecificHeadModel);
                Assert.Equal("face_1.fsh", mario.FaceTextureFileName());
                Assert.True(mario.SetFaceTexture(Plain(Color.Green)));
                Assert.True(mario.SetHairColorTexture(new Tga(Plain(Color.Red))));
                Assert.True(mario.SetPhoto(new Fsh(Plain(Color.Blue))));
                Assert.True(mario.DeleteHairAlfaTexture());
                FifaEnvironment.SaveFifaDb();

                SampleGameFolder.Open();
                mario = (Player)FifaEnvironment.Players.SearchId(1);
                // Colours are compared through ToArgb because Color.Green is a named colour and
                // GetPixel returns an unnamed one; Color equality also compares names, so the
                // structs themselves would differ.
                Assert.Equal(Color.Green.ToArgb(), mario.GetFaceTexture().GetPixel(1, 1).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), mario.GetHairColorTexture().GetPixel(1, 1).ToArgb());
                // After the hair mask is deleted and the game reopened, the mask name still
                // carries the player's id.
                Assert.Equal("hairmask_1.tga", mario.HairAlfaTextureFileName());
                Assert.Equal(Color.Blue.ToArgb(), mario.GetPhoto().GetPixel(1, 1).ToArgb());
                Assert.True(mario.m_HasSpecificPhoto);
                Assert.True(mario.DeleteFaceTexture());
                // Once the player's own face texture is deleted, the name falls back to the
                // generic skin_0.fsh even though his head model stays his own.
                Assert.Equal("skin_0.fsh", mario.FaceTextureFileName());
            }
        }

        [Fact]
        public void HeadsAreBuiltImportedAndRemoved()
        {
            using (SampleGameFolder game = new SampleGameFolder())
            {
                SampleGameFolder.Open();
                string xFile = Path.Combine(FifaEnvironment.TempFolder, "Player.x");
                Player john = (Player)FifaEnvironment.Players.SearchId(2);
                // CreateHead3D writes the .x file and Player_face.png into TempFolder and puts the
                // head into the static Player.s_Head3D, which each call replaces. That is why each
                // vertex count is read right after its own call.
                Assert.True(john.CreateHead3D(xFile));
                // 2775 is the face vertex count of player 2's generic head; player 1's own model
                // has a different count.
                Assert.Equal(2775, Player.s_Head3D.m_Face3DPart1.NVertex);
                Assert.NotNull(Player.s_Head3D.m_Hair3DPart4);
                Assert.True(File.Exists(Path.Combine(FifaEnvironment.TempFolder, "Player_face.png")));
                Player mario = (Player)FifaEnvironment.Players.SearchId(1);
                Assert.True(mario.CreateHead3D(xFile));
                Assert.NotEqual(2775, Player.s_Head3D.m_Face3DPart1.NVertex);

                string model = Path.Combine(game.Root, "model.o");
                // The head just built from player 1's model is saved under the game root and given
                // to player 2 as his own model.
                Player.s_Head3D.SaveSpecificModel(model);
                john.SetHeadModel(model);
                // Both the list and the player are told of the new id 30; after the reload the
                // player is found at 30 with his own model, so the model follows the id.
                FifaEnvironment.Players.ChangeId(john, 30);
                john.ChangeId();
                FifaEnvironment.SaveFifaDb();

                SampleGameFolder.Open();
                john = (Player)FifaEnvironment.Players.SearchId(30);
                Assert.True(john.HasSpecificHeadModel);
                Assert.True(john.CreateHead3D(xFile));
                Assert.NotEqual(2775, Player.s_Head3D.m_Face3DPart1.NVertex);
                Assert.True(john.DeleteHeadModel());
                Assert.False(john.HasSpecificHeadModel);
                // After DeleteHeadModel, GetHeadModel returns the generic head again, with 2775
                // face vertices.
                Assert.Equal(2775, john.GetHeadModel().m_Face3DPart1.NVertex);
                john.m_headtypecode = 9999;
                // For head code 9999, which the sample game lacks, CreateHead3D fails and s_Head3D
                // is set to null, so the previous head does not stay current.
                Assert.False(john.CreateHead3D(xFile));
                Assert.Null(Player.s_Head3D);
            }
        }
    }
}
